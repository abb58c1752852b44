/*
 * Lists the records of the idcasttmp table, joined to tafseal and pcs, in the upper grid, and
 * shows the detail rows of the selected record in the lower grid by calling the cur_fish_sp
 * procedure with @st = 2. The user, invoice-type and pc combo boxes narrow the upper list. Load
 * has to fill the combos before the first refresh_list, because refresh_list builds its WHERE
 * clause from their selections. Every query shares the single conn field, opening it and closing
 * it again in a finally block. The shiftstate flag is set by the Shift key and read by the print
 * methods, which then show a preview instead of printing directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frm_current_fish : Form
    {
         /// <summary>
         /// Shared by refresh_list, fill_cmb and the selection handler. Each one opens it inside
         /// try and closes it in finally, so these methods must not run nested while the connection
         /// is open.
         /// </summary>
         SqlConnection conn = new SqlConnection(mainclass.ConString());
         /// <summary>
         /// Set to 1 when Shift is pressed and put back to 0 only by a print that takes the preview
         /// path. A Shift press therefore stays pending until the next print, however much later
         /// that print comes.
         /// </summary>
         int shiftstate = 0;
         public frm_current_fish()
        {
            InitializeComponent();
        }
         private void select_dg()
         { 
          
         
         }
        /// <summary>
        /// Runs in a fixed order: user setup, optional saved grid layouts, combo filling, the first
        /// list query, and then the shared form-load hook.
        /// </summary>
        private void frmclose_sandogh_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_idcasttmp_close3.LoadComponentSettings();
                dg_prctmp_close3.LoadComponentSettings();
            }          
            KeyPreview = true;
            // Must come before refresh_list. fill_cmb leaves both combos at index -1, so the first
            // list is filtered neither by user nor by pc.
            fill_cmb();
            refresh_list();
            myclass.s.frm_load(this);
         
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Prints the rows of the upper grid, in their current sort order, through the
        /// close_sandogh_rep.mrt template with landscape printer options.
        /// </summary>
        private void print_list()
        {
            
            RptClass rpt = new RptClass();
            DataTable dt_title = rpt.Get_title();
            string title1 = "";
            string title2 = "";
            string dat = "";
            string time="";
            string pc = "";
            string usernam="";

            // If Get_title returns no rows, both titles stay empty strings and the report shows
            // blank title boxes.
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }
            try
            {
                // اجرای گزارش
                DataTable dt = main.get_data_with_sort(dg_idcasttmp_close3);
       
                    // Checks that the template exists before trying to load it, so the user sees a
                    // message and nothing is printed instead of hitting a load exception.
                    if (!objstimal.isReportExists("close_sandogh_rep.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست close_sandogh_rep.mrt فایل" + "\n" +
                        "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }
                    string st = main.getStimulReportsPath() + "close_sandogh_rep.mrt";
                    Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                    rep.Load(st);

                    // Matches report components by name. A name that is missing from the template
                    // is simply left unset. The cast assumes each matched component is an StiText.
                    foreach (Stimulsoft.Report.Components.StiComponent S in rep.GetComponents())
                    {
                        if (S.Name == "txt_title1")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = title1;
                        }
                        if (S.Name == "txt_title2")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = title2;
                        }
                        if (S.Name == "txt_dat")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = dat;
                        }
                        if (S.Name == "txt_time")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = time;
                        }
                        if (S.Name == "txt_user")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = usernam;
                        }
                        if (S.Name == "txt_pc")
                        {
                            ((Stimulsoft.Report.Components.StiText)S).Text = pc;
                        } 
                    }

                    // The data is registered before the printer options are applied, and both
                    // happen before the preview or print call below.
                    rep.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1_landscape(rep);

                    // Prints the report without dialog
                    if (shiftstate==1)
                    {
                        // The Shift path clears the flag first, so only this one print becomes a
                        // preview and the next print goes straight to the printer.
                        shiftstate=0;
                        rep.Show();
                    }
                    else
                    {
                        // Prints silently, with no dialog, only when IPC() is greater than zero.
                        // When it is not, the method ends without printing anything and without a
                        // message.
                        if (printer_Option.IPC() > 0)
                        {
                            rep.PrinterSettings.ShowDialog = false;
                            rep.Print();
                        }
                    }
               
            }
            catch (Exception ex)
            {
                // Any failure, including a missing column or a printer error, is shown to the user
                // and written to the exception log under the name of this form.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
   
            }
        }
        private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
              myclass.s.frm_close(this);
        }
        /// <summary>
        /// Because KeyPreview is true, this handler sees keys before the focused control does.
        /// Shift arms preview mode for the next print, and Escape closes the form.
        /// </summary>
        private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                
                case Keys.ShiftKey:
                    shiftstate = 1;
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        
        }
        /// <summary>
        /// Enter is turned into Tab, which moves focus to the next control. Pause clears whatever
        /// sort the user has applied to this grid.
        /// </summary>
        private void dg_idcasttmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_idcasttmp_close3);
        }
        private void dg_prctmp_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_prctmp_close3);
        }
        private void dg_close_sandogh_rep_SelectionChanged(object sender, EventArgs e)
        {
  }

        /// <summary>
        /// Reloads the lower grid each time the selected upper row changes. It returns early when
        /// the grid is empty or when no data row is current, so the lower grid then keeps its
        /// previous contents.
        /// </summary>
        private void dg_idcasttmp_close_SelectionChanged(object sender, EventArgs e)
        {
            if (!(dg_idcasttmp_close3.RowCount > 0))
                return;
            if (dg_idcasttmp_close3.Row < 0) return;
            DataSet ds = new DataSet();

            // The id cell of the current row is the key passed to the procedure. A null cell
            // becomes 0 through Convert.ToInt32.
            int searchvla = Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                // Mode @st = 2 returns the detail rows for one record, and the first result set is
                // bound below.
                cmd.CommandText = "cur_fish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", searchvla);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                conn.Close();
            }

            // The grid takes the first table of the DataSet. The DataSet itself is disposed right
            // after binding.
            dg_prctmp_close3.DataSource = ds.Tables[0];

            ds.Dispose();
          
           
        }
        /// <summary>
        /// A right-click opens the layout settings window for this grid without blocking the form.
        /// </summary>
        private void dg_idcasttmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmx = new frmgridxsetting(this.dg_idcasttmp_close3);
                frmx.Show();
            }
        }
        private void dg_prctmp_close_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmx = new frmgridxsetting(this.dg_prctmp_close3);
                frmx.Show();
            }
        }
        private void bt_print_list_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads five key columns from the selected upper row and passes them to print_fish.
        /// Nothing happens when the grid is empty or no row is current.
        /// </summary>
        private void bt_print_fish_Click(object sender, EventArgs e)
        {
            if (!(dg_idcasttmp_close3.RowCount > 0))
            {
                return;
            }
            if (dg_idcasttmp_close3.Row < 0)
            {
                return;
            }
            int tnff2 =Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["tnff2"].Value);
            int idcast = Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["idcast"].Value);
            int ashtrak = Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["ashtrak"].Value);
            int id = Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["id"].Value);
            int idpc= Convert.ToInt32(dg_idcasttmp_close3.GetRow().Cells["idpc"].Value);
            print_fish(idcast, tnff2, ashtrak, id, idpc);

 }
        /// <summary>
        /// Prints the upper list through cur_fish_list.mrt, stamping the report with the titles,
        /// today's date and the current filter texts.
        /// </summary>
        private void print_list2()
        {
            try
            {
                Stimulsoft.Report.StiReport st_rep = new Stimulsoft.Report.StiReport();
                System.Data.DataTable dt_tmp = new System.Data.DataTable();
                if (!objstimal.isReportExists(@"cur_fish_list.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست cur_fish_list.mrt فایل" + "\n" +
                        "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;

                }
                string s = main.getStimulReportsPath() + "cur_fish_list.mrt";
                st_rep.Load(s);
                DataTable dt = new DataTable();
                // get_data_with_sort returns the grid data in the order shown on screen, so the
                // printout follows the user's sort.
                dt = main.get_data_with_sort(dg_idcasttmp_close3);
                st_rep.RegData(dt);
                string title1 = "";
                string title2 = "";
                
                RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();

                }
                foreach (Stimulsoft.Report.Components.StiComponent S in st_rep.GetComponents())
                {
                    if (S.Name == "txt_title1")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = title1;
                    }
                    if (S.Name == "txt_title2")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = title2;
                    }
                    // The date box receives the current Shamsi date, computed at print time.
                    if (S.Name == "txt_dat")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = mainclass.ShamsiDateNow();
                    }
                    // The user, pc and invoice-type boxes receive the visible combo texts, so the
                    // report shows which filters produced the list. An unselected combo gives
                    // whatever text the combo holds at that moment.
                    if (S.Name == "usernam")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = cmb_user.Text;
                    }
                    if (S.Name == "pc_nam")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = cmb_pc.Text;
                    }
                    if (S.Name == "factor_type")
                    {
                        ((Stimulsoft.Report.Components.StiText)S).Text = cmb_ftype.Text;
                    }
                }

                // Works the same way as in print_list: the Shift flag gives a one-time preview,
                // otherwise the report prints only when IPC() is greater than zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    st_rep.Show();
                }
                else
                {

                    if (printer_Option.IPC() > 0)
                    {

                        st_rep.Print();
                    }

                }
                
            }
            catch (Exception ex)
            {
                // Whatever the exception, the user sees one fixed message asking them to check the
                // printer settings. The real message goes only to the exception log.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }

        }
        /// <summary>
        /// Catches Shift while the print button has focus, so a Shift press just before clicking
        /// still switches the print to preview.
        /// </summary>
        private void bt_print_fish_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }
        private void bt_print_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }
        private void ntb_az_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Saves the form settings on closing, before FormClosed runs the shared close hook.
        /// </summary>
        private void frmclose_sandogh_report_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void dg_prctmp_close_FormattingRow(object sender, RowLoadEventArgs e)
        {
  
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }
        private void tb_dat_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
        /// <summary>
        /// Enter suppresses its own keypress and moves focus to the upper grid.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                
                dg_idcasttmp_close3.Focus();
            }
    
        }
      
        
        /// <summary>
        /// Rebuilds the upper list. The base query is always restricted to pcs with sandogh = 1,
        /// and extra AND clauses are added for each filter that is set.
        /// </summary>
        private void refresh_list()
        {
            DataSet ds = new DataSet();
            // Runs dbo.set_pay_idcasttmp before the SELECT and outside the try block, so an
            // exception thrown here is not caught by this method.
            mainclass.runsql("exec dbo.set_pay_idcasttmp");
             try
            {
                conn.Open();
                string st;
                string st1;
                // mand is the unpaid remainder, computed as sumf minus the cash, bank, discount
                // and bon payments. For example, sumf 1000 with paynaghd 600 and paybank 300, and
                // the other terms at zero, gives mand = 100.
                st = "SELECT     idcasttmp.id, idcasttmp.ashtrak, tafseal.nam, idcasttmp.idpc, idcasttmp.tnff2, idcasttmp.usernam, idcasttmp.paybon, "
                     + "idcasttmp.idsaz, idcasttmp.salbon, idcasttmp.paybank, idcasttmp.paynaghd, idcasttmp.takh, idcasttmp.mandcheck, " 
                     + "idcasttmp.printcount, idcasttmp.mar, CONVERT(varchar(50), f_time, 108) AS  f_time,idcasttmp.mab_av_ma, idcasttmp.sumf, "
                     + "idcasttmp.takh_factor, idcasttmp.per_takh_factor, idcasttmp.secnam, idcasttmp.takh_kala, pcs.pcs, pcs.pc_nam,"
                     + "idcasttmp.idcast, pcs.sandogh,sumf-paynaghd-paybank-takh-takh_kala-takh_factor-paybon as mand "
                     + "FROM         idcasttmp INNER JOIN "  
                     +" tafseal ON idcasttmp.ashtrak = tafseal.id INNER JOIN"
                     +" pcs ON idcasttmp.idpc = pcs.database_user_id ";
                st1 = " WHERE     (pcs.sandogh = 1) ";
                if (cmb_user.SelectedIndex!=-1)
                {
                    st1 = st1 + " and  idcasttmp.uid=@uid";
                
                }
                // Index 1 keeps rows with mar = 0 and index 2 keeps rows with mar = 1. Index 0 or
                // -1 adds no clause, so every type is listed.
                if (cmb_ftype.SelectedIndex==1)
                {
                    st1 = st1 +" and  idcasttmp.mar=0";
                
                }
                if (cmb_ftype.SelectedIndex == 2)
                {
                    st1 = st1 + " and  idcasttmp.mar=1";

                }
                if (cmb_pc.SelectedIndex != -1)
                {
                    st1 = st1 + " and  idcasttmp.idpc=@idpc";

                }
                st = st + st1;
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = st;
                // Parameters are added only under the same conditions that added their
                // placeholders above. Both checks must change together, or the command will have a
                // placeholder with no parameter, or the reverse.
                if (cmb_user.SelectedIndex != -1)
                {
                    cmd.Parameters.AddWithValue("@uid", cmb_user.SelectedValue);
                }
                if (cmb_pc.SelectedIndex != -1)
                {
                    cmd.Parameters.AddWithValue("@idpc", cmb_pc.SelectedValue);
                }
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {
                conn.Close();
            }
            dg_idcasttmp_close3.DataSource = ds.Tables[0];
            ds.Dispose();
          }
        private void fill_cmb()
        {
            DataSet ds = new DataSet();
              try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "cur_fish_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st",3);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {
                conn.Close();
            }
              cmb_pc.DataSource = ds.Tables[0];
              cmb_pc.ValueMember = "id";
              cmb_pc.DisplayMember = "nam";
              cmb_user.DataSource = ds.Tables[1];
              cmb_user.ValueMember = "id";
              cmb_user.DisplayMember = "usernam";
              // Clearing both selections after binding means no user or pc filter is applied until
              // the user picks one.
              cmb_user.SelectedIndex = -1;
              cmb_pc.SelectedIndex = -1;
           }

        /// <summary>
        /// Reruns the list query so the upper grid reflects the newly committed filter.
        /// </summary>
        private void cmb_user_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void cmb_ftype_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void cmb_pc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refresh_list();
        }

        /// <summary>
        /// Enter and Leave on every input are handed to the shared enter and leave helpers, with
        /// the sender as the control.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender );
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_pc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_ftype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_ftype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cmb_pc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_current_fish_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            print_list2();
        }

        /// <summary>
        /// Enter is suppressed and turned into Tab, so pressing Enter in any of these inputs moves
        /// focus on to the next control.
        /// </summary>
        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        private void cmb_ftype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        private void cmb_pc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        private void ntb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        private void ntb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

    }
}
