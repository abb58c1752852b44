/*
 * Shows an inventory-count grid loaded from the stored procedure pda_sp and lets the user delete
 * rows, save the count, or print it. Each database helper opens its own connection, selects an
 * action with the @st code, shows any error in a message box instead of throwing, and closes the
 * connection in finally. Code 19 loads the grid, 20 deletes one row by id, 21 runs a check that
 * reports through the @err output, and 22 saves. Saving runs in this order: two prerequisite
 * checks through run_sp, then the check, then the save, then a reload. The shiftstate field links
 * the KeyDown handler to the print handler and decides between a preview and a direct print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class anbargardani2 : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 when Shift is pressed on the form. The print handler reads it and resets it to
        /// 0, so a single Shift press gives a single preview instead of a print.
        /// </summary>
        private int shiftstate = 0;
         
    

        public anbargardani2()
        {
            InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region sp
        private void refresh_dg()
        {
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            SqlCommand mycommand = new SqlCommand();
            DataSet myDs = new DataSet();
            try
            {
                mycommand.Connection = myconnection;
                myconnection.Open();
                mycommand.CommandText = "pda_sp";
                mycommand.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 1,500,000 allows about 17 days (1,500,000 /
                // 86,400 ≈ 17.4) before the command times out.
                mycommand.CommandTimeout = 1500000;
                mycommand.Parameters.AddWithValue("@st", 19);
    
                SqlDataAdapter myAdapter = new SqlDataAdapter(mycommand);
                myAdapter.Fill(myDs);
                dg_anbarg_online.DataSource  = myDs.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(),"cyvelin");
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message.ToString(),"cyvelin");
            }
            finally
            {
                myconnection.Close();
            }
        }
        private void  sabt()
        {
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            SqlCommand mycommand = new SqlCommand();
            DataSet myDs = new DataSet();
            try
            {
                mycommand.Connection = myconnection;
                myconnection.Open();
                mycommand.CommandText = "pda_sp";
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.CommandTimeout = 1500000;
                mycommand.Parameters.AddWithValue("@st", 22);
       
                SqlDataAdapter myAdapter = new SqlDataAdapter(mycommand);
                myAdapter.Fill(myDs);
                dg_anbarg_online.DataSource  = myDs.Tables[0];

            }
            catch (SqlException ex)
            {
               MessageBox.Show(ex.Message.ToString(),"cyvelin");
            }
            catch (Exception ex)
            {
              MessageBox.Show(ex.Message.ToString(),"cyvelin");
            }
            finally
            {
                myconnection.Close();
            }
        }
        private bool chk_data()

        {
            bool b = true;
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            SqlCommand mycommand = new SqlCommand();
            DataSet myDs = new DataSet();
            int err = 0;
            try
            {
                
                mycommand.Connection = myconnection;
                myconnection.Open();
                mycommand.CommandText = "pda_sp";
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.CommandTimeout = 1500000;
                mycommand.Parameters.AddWithValue("@st", 21);
                // AddWithValue with 0 gives the parameter an int type. The Direction line below
                // turns it into an output that is read after ExecuteNonQuery.
                mycommand.Parameters.AddWithValue("@err", 0);
                mycommand.Parameters["@err"].Direction = ParameterDirection.Output;
                mycommand.ExecuteNonQuery();
                err = Convert.ToInt32(mycommand.Parameters["@err"].Value.ToString());
                if (err == 1)
                {
                    MessageBox.Show("موجودی برخی از کالاها پس از ثبت تغییر کرده است", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    b = false;
                }
               
            }
            catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "cyvelin");
                }
            catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "cyvelin");
                }
            finally
            {
                myconnection.Close();
            }
            return b;
        }
        private void  del_kala(int id)
        {
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            SqlCommand mycommand = new SqlCommand();
            DataSet myDs = new DataSet();
            try
             {
            
                mycommand.Connection = myconnection;
                myconnection.Open();
                mycommand.CommandText = "pda_sp";
                mycommand.CommandType = CommandType.StoredProcedure;
                mycommand.CommandTimeout = 1500000;
                mycommand.Parameters.AddWithValue("@st", 20);
                mycommand.Parameters.AddWithValue("@id", id);
                mycommand.ExecuteNonQuery();
            }
             catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "cyvelin");
            }
            finally
            {
                myconnection.Close();
            }
        }
        #endregion
        #region متد
        /// <summary>
        /// Delete handler, wired to bt_del. A Row below 0 means there is no current row, so nothing
        /// happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dg_anbarg_online.Row < 0)
                return;
            int id = Convert .ToInt32( dg_anbarg_online.GetValue("id").ToString());
            string s = dg_anbarg_online.GetValue("kala_nam").ToString();
            s = "آیا از حذف  " + s + "  مطمئن هستید";
            if (MessageBox.Show(s, "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            del_kala(id);
            // Stores the current row index before the reload so the selection can be put back.
            // Example: with 5 rows, deleting index 4 leaves 4 rows; since 4 < 5, i becomes 3 and
            // the new last row is selected. Deleting the only row makes i equal -1, so no row is
            // set.
            int i = dg_anbarg_online.Row;
            refresh_dg();
            if (dg_anbarg_online.RowCount < i+1 )
                i = i - 1;
            if (i >= 0)
                dg_anbarg_online.Row = i;
        }

        /// <summary>
        /// Stops with a message if either prerequisite fails. When chk_data fails, the grid is
        /// still reloaded so the user sees the current quantities.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_sarfasl_anbargardani())
            {
                MessageBox.Show("عملیات ثبت امکان پذیر نیست , سرفصل  تفضیلی مربوط به انبارگردانی تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A result of 0 from cod_taf_auto(2) blocks the save.
            if (run_sp.cod_taf_auto(2) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!chk_data())
            {
                refresh_dg();
            }
            else
            {
                sabt();
                refresh_dg();
            }
        }

        /// <summary>
        /// Loads the grid first, then passes the form to frm_load.
        /// </summary>
        private void anbargardani2_Load(object sender, EventArgs e)
        {
            refresh_dg();
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Print handler. Builds a Stimulsoft report from the table the grid currently shows. The
        /// header fields come from the first row of Get_title, or stay empty when that table has no
        /// rows.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            RptClass Rpt1 = new RptClass();
            DataTable dt_title;
            dt_title = Rpt1.Get_title();
            string datenow, title1, title2;
            datenow = "";
            title1 = "";
            title2 = "";
            datenow = mainclass.ShamsiDateNow();

            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }

            DataTable dt = new DataTable();
            // The new DataTable created on the line above is discarded. The report uses the same
            // table that refresh_dg bound to the grid.
            dt = (DataTable)dg_anbarg_online.DataSource;


            try
            {
                string s = rpti.Getpath();
                // The report file is found by adding this relative path to the folder returned by
                // rpti.Getpath().
                const string requiredReportPath = @"\stiReports\list_anbag_online.mrt";
                s = s + requiredReportPath;
                Stimulsoft.Report.StiReport SrRpt = new Stimulsoft.Report.StiReport();
                SrRpt.Load(s);
                SrRpt.RegData(dt);

                // Only the four components with these names get their text set. All other
                // components keep what the report file defines.
                foreach (Stimulsoft.Report.Components.StiComponent comp in SrRpt.GetComponents())
                {
                    if (comp.Name == "txt_date")
                    {
                        ((Stimulsoft.Report.Components.StiText)comp).Text = datenow;
                    }
                    else if (comp.Name == "txt_time")
                    {
                        // TimeOfDay.ToString() gives hh:mm:ss, followed by a fraction when there
                        // is one. Substring(0, 8) keeps only hh:mm:ss, for example
                        // "14:05:09.1234567" becomes "14:05:09".
                        string x = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                        ((Stimulsoft.Report.Components.StiText)comp).Text = x;
                    }
                    else if (comp.Name == "txt_title")
                    {
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    }
                    else if (comp.Name == "txt_address")
                    {
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                    }
                }
                // Printer options are applied before the report is either shown or printed.
                printer_Option.Set_Stimuls_printer_Option1(SrRpt);



                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    SrRpt.Show();
                }
                else
                {
                    // Direct printing skips the printer dialog and only runs when IPC() is above
                    // 0. Otherwise the button does nothing and shows no message.
                    if (printer_Option.IPC() > 0)
                    {
                        SrRpt.PrinterSettings.ShowDialog = false;
                        SrRpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs the failure under this form's name, in addition to showing the message.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message, "");
            }
        }

        /// <summary>
        /// Pressing Shift only sets the flag, and nothing clears it on key-up. Any Shift press
        /// before the next print therefore turns that print into a preview. Escape closes the form.
        /// </summary>
        private void anbargardani2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

    }
}
