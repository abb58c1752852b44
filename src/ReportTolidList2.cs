/*
 * Fills a product combo and a grid from the stored procedure reporttolid_2 for a date range, then
 * prints or exports what the grid shows. When the form is shown, both date boxes get today's date
 * and sort_select binds cb_kala using @st 3. Then f is set to 1 and list_select fills
 * dg_Tolidlist2 using @st 1, or @st 2 when a combo item is selected. Leaving a date box normalises
 * its text with main.machdate, checks it, and reloads the combo and then the grid. bt_print_Click
 * loads the Stimulsoft file TolidListReport2.mrt and writes the date, sort and title texts into
 * it. It shows a print dialog when shiftstate was set by bt_print_PreviewKeyDown, and otherwise
 * prints directly.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class ReportTolidList2 : CYVELIN.orginal1
    {
        public ReportTolidList2()
        {
            InitializeComponent();
        }
        const int koli = 1;
        const int dat = 3;
        const int nam = 2;
        const int kalaGroup = 4;
        const int kala = 5;
        const int visitor = 6;
        const int pursant = 7; 


        /// <summary>
        /// Starts at 0. ReportTolidList_Shown sets it to 1 just before its own list_select call,
        /// and the two SelectedIndexChanged handlers below reload the grid only when it is 1.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Ctrl toggle state for ReportTotSales_KeyDown: 0 means the next Ctrl press jumps into the
        /// grid, and 1 means it returns focus to tb_az_sabt.
        /// </summary>
        long partstut = 0;

        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown while Shift is held. bt_print_Click reads it to
        /// choose the print dialog over direct printing and resets it to 0.
        /// </summary>
        int shiftstate = 0; 
        private void type_select()
        {
           
        }
        private void sort_select()
        {
            // If either box fails main.isdatep, nothing is queried and cb_kala keeps its previous
            // items.
            if (!main.isdatep(tb_az_sabt.Text))
                return;
            if (!main.isdatep(tb_ta_sabt.Text))
                return;
            string dat1, dat2;
            dat1 = mainclass.ToMiladiDate(tb_az_sabt.Text);
            dat2 = mainclass.ToMiladiDate(tb_ta_sabt.Text);
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cm = Conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 allows about 41.7 hours before the
                // command is abandoned.
                cm.CommandTimeout = 150000;
                cm.CommandText = "reporttolid_2";
                cm.Parameters.AddWithValue("@st", 3);
                cm.Parameters.AddWithValue("@dat1", dat1);
                cm.Parameters.AddWithValue("@dat2", dat2);
                
                SqlDataAdapter sda = new SqlDataAdapter(cm);
                sda.Fill(ds);

                if (ds != null)
                {
                    // If the procedure returns no result set, Tables[0] throws
                    // IndexOutOfRangeException. The general catch below only logs that exception,
                    // and the combo is left unchanged.
                    cb_kala.DataSource = ds.Tables[0];
                    cb_kala.DisplayMember = "nam";
                    cb_kala.ValueMember = "id"; 
                    ds.Dispose();
                }

            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and then logged through
                // run_sp.set_exception_log with the procedure name and the code "3".
                System.Windows.Forms.MessageBox.Show(
                        extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Error,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "reporttolid_2()", extention.setlenformsg(ex.Message), "3"); 
             
            }
            catch (Exception ex)
            {
                // Any other exception is only logged; the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,ReportTolidList2()", extention.setlenformsg(ex.Message),"");
               
            }
        } 
        private void list_select()
        {
            string dat1, dat2;
            dat1 = mainclass.ToMiladiDate(tb_az_sabt.Text);
            dat2 = mainclass.ToMiladiDate(tb_ta_sabt.Text);
            int type, no;
            if (cb_kala.SelectedIndex == -1)
            {
                type = 1;
                no = 0;
                
            }
            else
            {
                type = 2;
                // This conversion runs before the try block, so a selected value that cannot
                // convert to int throws to the calling event handler instead of being logged.
                no = Convert.ToInt32(cb_kala.SelectedValue);
                
            }
          
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cm = Conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "reporttolid_2";
                cm.Parameters.AddWithValue("@st", type);
                cm.Parameters.AddWithValue("@dat1", dat1);
                cm.Parameters.AddWithValue("@dat2", dat2);
                cm.Parameters.AddWithValue("@cod", no);
              
                SqlDataAdapter sda = new SqlDataAdapter(cm);
                sda.Fill(ds);

                if (ds != null)
                {
                    // Binding a new table replaces the rows the grid showed before. Both catches
                    // below leave the old rows in place.
                    dg_Tolidlist2.DataSource = ds.Tables[0];
                    ds.Dispose();
                }

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(
                        extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Error,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "reporttolid_2()", extention.setlenformsg(ex.Message), "3");
             
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,ReportTolidList2()", extention.setlenformsg(ex.Message),"");
               
            }
        }
        /// <summary>
        /// Builds a SQL text fragment from the two date boxes and the combo. It takes dat bounds
        /// from mainclass.ToSmalMiladiDate and appends an order-by on the combo's selected value.
        /// </summary>
        private string createsqltext()
        {
            string chksql = "";
            string sql = "";
            string sql1 = "";
            string sql2 = "";
            string codename = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                sql = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            // The final else belongs to this outer if. When the second date is invalid, sql is
            // reset to "" and any first-date condition is dropped. With both dates valid the
            // result reads "(dat>='A')and (dat<='B')".
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (sql.Length > 0)
                    sql += "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    sql = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            else
                sql = "";

           
            
            // This tests the combo's text, not its selection. Text typed without a matching item
            // leaves SelectedValue null, and ToString then throws NullReferenceException.
            if (!string.IsNullOrEmpty(cb_kala.Text))
                if (sql.Length > 0)
                    sql = sql + " order by (" + cb_kala.SelectedValue.ToString() + ")";
                else
                    sql = " order by (" + cb_kala.SelectedValue.ToString() + ")";


          
            return sql;


        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Form-level key handler. Ctrl alternates focus between the grid and tb_az_sabt. Escape
        /// closes the form, and Shift+F11 opens the calculator.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // With an empty grid it returns before flipping partstut, so the next Ctrl
                    // press tries the jump again.
                    if (dg_Tolidlist2.RowCount == 0) return; 
                    partstut = 1;
                    dg_Tolidlist2.Focus();
                    // Moves to the second-to-last row; with 10 rows, GetRow(8) is selected.
                    dg_Tolidlist2.MoveTo(dg_Tolidlist2.GetRow(dg_Tolidlist2.RowCount - 2));
                }
                else
                {
                    partstut = 0;
                    tb_az_sabt.Focus();
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // Escape returns without closing while a System.Windows.Forms.ComboBox is
                        // the active control; otherwise it closes the form.
                        if (this.ActiveControl is System.Windows.Forms.ComboBox ||
                            this.ActiveControl is System.Windows.Forms.ComboBox)
                            return; 
                        this.Close();
                        break;
                }
            }
           
                // Checked after both branches, so Ctrl+Shift+F11 both toggles partstut and opens
                // the calculator.
                if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
                    myclass.s.showcalculator();
                 
              
            }
           
         

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Collects header values (titles, both date texts and the combo text) and the grid rows,
        /// then fills and prints the Stimulsoft report.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            string az = "";
            string ta = "";
            string title1 = "";
            string title2 = "";
            string sort = "";
          
            // These steps, including main.get_data_with_sort, run before the try block, so their
            // exceptions reach the event caller instead of the message box below.
            RptClass rptc = new RptClass();
            DataTable dt3 = new DataTable();
            dt3 = rptc.Get_title();
            DataTable dtu = new DataTable();
           
            dtu = main.get_data_with_sort(dg_Tolidlist2);
            az = tb_az_sabt.Text;
            ta = tb_ta_sabt.Text;
            sort = cb_kala.Text; 
            // When Get_title returns no rows, title1 and title2 stay empty strings in the report.
            if (dt3.Rows.Count > 0)
            {
                title1 = dt3.Rows[0]["title1"].ToString();
                title2 = dt3.Rows[0]["title2"].ToString();

            }
            try
            {
                // If the report file is missing, a message is shown and nothing is loaded or
                // printed.
                if (!objstimal.isReportExists("TolidListReport2.mrt"))
                {
                    MessageBox.Show(
              "در مسیر موجود نیست TolidListReport2.mrt فایل" + "\n" + 
              "!!!!توقف عملیات چاپ",
               "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK,
               MessageBoxIcon.Hand,
               MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport osr = new Stimulsoft.Report.StiReport();
               
               
                  
                // The folder and file name are joined by plain concatenation, so the path from
                // main.getStimulReportsPath must end with a separator.
                string reportPath = main.getStimulReportsPath() +"TolidListReport2.mrt"; 

                osr.Load(reportPath);

                // Components are matched by Name and cast to StiText. A component with a matching
                // name but another type throws InvalidCastException, which the catch below shows
                // and logs.
                foreach (Stimulsoft.Report.Components.StiComponent tx in osr.GetComponents())
                {
                    if (tx.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiText)tx).Text = az;
                    else if (tx.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiText)tx).Text = ta;
                    else if (tx.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiText)tx).Text = sort;
                   
                    else if (tx.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)tx).Text = title1;
                    else if (tx.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)tx).Text = title2;
                   
                    else if (tx.Name == "txtnam")
                    {
                        ((Stimulsoft.Report.Components.StiText)tx).Text = dg_Tolidlist2.RootTable.Columns[0].Caption;


                    }
                }

               
                 
                // Data is registered only when main.get_data_with_sort returned a table.
                if (dtu != null)

                    osr.RegData(dtu);

                printer_Option.Set_Stimuls_printer_Option1(osr);

                // The flag is cleared before the dialog opens, so the next click prints directly
                // unless Shift is pressed on bt_print again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;

                    CYVELIN.frm_PrintDialog f5 = new frm_PrintDialog(osr);
                    myclass.s.showf(f5);

                }
                else
                {
                    // Without Shift, printing happens only when printer_Option.IPC() is positive.
                    // Otherwise the method ends with no output and no message.
                    if (printer_Option.IPC() > 0)
                    {
                        // Turning ShowDialog off makes Print send the job without asking for a
                        // printer.
                        osr.PrinterSettings.ShowDialog = false;
                        osr.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                             extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                              System.Windows.Forms.MessageBoxButtons.OK,
                              System.Windows.Forms.MessageBoxIcon.Error,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1,
                               System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message),"");
               
            }
             
        }

        /// <summary>
        /// An empty tb_az_sabt is rejected and focus is pulled back. Otherwise the text is
        /// normalised, written back and checked, and on success the combo and the grid are reloaded
        /// in that order.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            // Runs first, so the leave styling is applied even when validation then returns focus
            // to the box.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                        "لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا",
                         System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Information,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                              System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
                return;
            }
           
            // The box shows the normalised form of the date before it is checked.
            string x = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = x;
           
            if (!main.isdatep(tb_az_sabt.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                       "لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Information,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
                tb_az_sabt.SelectAll();
                return;
            }
         
            // sort_select rebinds the combo before list_select reads its selection to choose @st
            // and @cod.
            sort_select();
            list_select();
           
            myclass.s.tb_l(tb_az_sabt);
        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Unlike tb_az_sabt_Leave, an empty value is accepted here: the method returns without
        /// reloading. sort_select then skips its query on later calls until a valid date is
        /// entered.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string x = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = x;
            // On an invalid date focus returns to the box but, unlike tb_az_sabt_Leave, the text
            // is not selected.
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                       "لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Error,
                     System.Windows.Forms.MessageBoxDefaultButton.Button1,
                      System.Windows.Forms.MessageBoxOptions.RightAlign);

                tb_ta_sabt.Focus();
                return;
            }
            sort_select();
          
            list_select();
          
            myclass.s.tb_l(tb_ta_sabt);
        }

        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
          
            list_select();

           
        }

        /// <summary>
        /// Enter is turned into a Tab keystroke, moving focus to the next control in tab order.
        /// </summary>
        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == (char)Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                return;
            }
         
        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
          
            list_select();
          
        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void cb_sort_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_kala.Text))
            {
                if (cb_kala.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Exclamation,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_kala.Focus();
                    return;
                }
            }
            list_select();
          
            myclass.s.cmbu_l(cb_kala);
        }

        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
        { }

        private void cb_ash_Leave(object sender, EventArgs e)
        {
           
            list_select();
          
        }
        
        /// <summary>
        /// If mainclass.cup(78) returns false, a message is shown and the form closes before any
        /// other setup runs.
        /// </summary>
        private void ReportTotSales_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(78))
            {
                System.Windows.Forms.MessageBox.Show(
                        "شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                         System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Error,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            
            // Shared form setup runs before the grid options below, which depend on globalvarable.
            myclass.s.frm_load(this);

            if (globalvarable.vers == 6)
            {

                dg_Tolidlist2.GroupByBoxVisible = false; 
            }
            rpti.userset();
           
            if (globalvarable.grid_setting)
            {
                // Saved grid layout is applied only when globalvarable.grid_setting is true.
                dg_Tolidlist2.LoadComponentSettings();
            }
        }
        
        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }
       
        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            
        }
      
        /// <summary>
        /// Pause clears the grid's sorts. Tab or Enter moves focus to bt_exit, and SuppressKeyPress
        /// stops the grid from handling the key itself.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_Tolidlist2);
            if ((e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Return))
            {
                bt_exit.Focus();
               
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow on bt_exit moves focus to bt_print.
            if (e.KeyCode == Keys.Left)
            {
                
                bt_print.Focus();
                return;
            }
        }

        /// <summary>
        /// e.Shift is true for any key pressed with Shift held, including Shift itself. The flag is
        /// not cleared when Shift is released; it stays 1 until bt_print_Click consumes it.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
          
            // Right arrow on bt_print moves focus to bt_exit, mirroring bt_exit_KeyDown.
            if (e.KeyCode == Keys.Right)
            {

                bt_exit.Focus();
                return;
            }
        }

        private void g1_Click(object sender, EventArgs e)
        {

        }
       

        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
                return;
            }
           if (e.KeyCode == Keys.Delete)
            {
                cb_kala.SelectedIndex = -1;
                
            }
        }

        private void ReportTotSales_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the date-box setup from myclass.s.tb_date before the shared enter styling.
        /// </summary>
        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta_sabt);
            myclass.s.enter(sender);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_az_sabt);
            myclass.s.enter(sender);
        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(cb_kala);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_Tolidlist2);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_Tolidlist2);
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

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }
       
        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

      

        private void tb_az_sabt_TextChanged(object sender, EventArgs e)
        {

        }

        
        private void cb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        
        /// <summary>
        /// The grid reloads only after ReportTolidList_Shown has set f to 1.
        /// </summary>
        private void cb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            if (f == 1) list_select();
        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same check as cb_sort_Leave, but the reload is gated on f, so index changes before the
        /// form is shown do not query the database.
        /// </summary>
        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_kala.Text))
            {
                if (cb_kala.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا",
                        System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Exclamation,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_kala.Focus();
                    return;
                }
            }
            if (f == 1) list_select();
        }

        /// <summary>
        /// Switches the grid between the automatic filter row and no filter. Any exception from the
        /// switch is ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_Tolidlist2.FilterMode == FilterMode.Automatic)
                    dg_Tolidlist2.FilterMode = FilterMode.None;
                else
                    dg_Tolidlist2.FilterMode = FilterMode.Automatic;
            }
            catch { }
        }

        /// <summary>
        /// Runs after ReportTotSales_FormClosing has saved the form settings.
        /// </summary>
        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// Exports the grid's contents through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_Tolidlist2);
        }

        /// <summary>
        /// A right click opens the non-modal grid settings window for dg_Tolidlist2.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_Tolidlist2);
                f.Show();
            }
        }

        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this); 
        }

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both dates start as today, so the first list covers one day. Setting f after sort_select
        /// means the f-gated handlers skip any index change raised while the combo is first bound.
        /// </summary>
        private void ReportTolidList_Shown(object sender, EventArgs e)
        {
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            type_select();
            sort_select();

            f = 1;
            list_select();
            tb_az_sabt.Focus();
        }

        /// <summary>
        /// Not gated on f: every selection change, including one caused by rebinding the combo,
        /// runs a fresh grid query.
        /// </summary>
        private void cb_kala_SelectedValueChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void cb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        
        private void cb_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        
        /// <summary>
        /// Casts sender, so the settings window opens for whichever GridEX raised the click.
        /// </summary>
        private void dg_Tolidlist2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX temp_grd = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(temp_grd);
                f.Show();
            }
        }
        
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        
        /// <summary>
        /// ResumeLayout() with no argument also performs any pending layout; it runs on every
        /// resize.
        /// </summary>
        private void ReportTolidList2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter becomes Tab, and SuppressKeyPress keeps the Enter key from reaching the edit box.
        /// </summary>
        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
                return;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab handling for cb_kala.
        /// </summary>
        private void cb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
                return;
            }
        }

    }
}
