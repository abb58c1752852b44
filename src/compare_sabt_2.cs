/*
 * Loads barcode and quantity pairs from a text file into a staging table through the stored
 * procedure get_text_file_sp, shows the staged rows in a grid, and runs transfers against an
 * account number typed into tb_idcast2. The procedure's @st argument selects the operation: 1
 * stages one pair, 2 returns the staged rows, and 3 and 4 are the transfers started by btn_compare
 * and btn_send. Each database step opens its own connection and closes it in a finally block.
 * After a fully read file or a transfer, fillgrid_comp reloads the grid. Both transfers first ask
 * mainclass.get_stut about the account and do not proceed on status -1 or 3.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using System.IO;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using CYVELIN;

namespace CYVELIN
{
    public partial class compare_sabt_2 : Form
    {
        bool flag = false;
        public compare_sabt_2()
        {
            this.InitializeComponent();
        }
      
         


        /// <summary>
        /// Asks for OK/Cancel confirmation. On Cancel the form stays open and the staging table is
        /// left as it is.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        { if (MessageBox.Show("انصراف موجب حذف اطلاعات وارد شده می گردد", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
              return;
          // Empties the get_text_file table with a single statement before the form closes.
          mainclass.runsql("truncate table get_text_file");
          this.Close();
        }

        /// <summary>
        /// Setup runs in a fixed order. rpti.userset runs first. The saved grid layout is loaded
        /// only when globalvarable.grid_setting is set. The grid is then filled from the staging
        /// table, and finally the form is passed to myclass.s.frm_load.
        /// </summary>
        private void compare_sabt_Load(object sender, EventArgs e)
        {   
            rpti.userset();
            if(globalvarable.grid_setting)
                dg_comparesabt_2.LoadComponentSettings(); 
            fillgrid_comp();
            myclass.s.frm_load(this);
        }

        private void compare_sabt_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Validates tb_idcast2 before the database is touched. Empty text, or text rejected by
        /// mainclass.IsNumeric, shows a warning and puts focus back in the box.
        /// </summary>
        private void btn_compare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
            }
            else if (!mainclass.IsNumeric(tb_idcast2.Text.ToString(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
            }
            else
            {
                int status = 0;
                // Convert.ToInt32 runs only after IsNumeric has accepted the text. The returned
                // status decides whether the transfer goes ahead.
                status = mainclass.get_stut(Convert.ToInt32(tb_idcast2.Text));

                // Status -1 and status 3 each stop with an informational message. Any other value,
                // including 0, falls through to the transfer.
                if (status == -1)
                {
                    MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (status == 3)
                {
                    MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    SqlConnection ocn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        // Mode 3 of get_text_file_sp, with the account number passed as @numb.
                        int st = 3;
                        ocn.Open();
                        SqlCommand cmd = ocn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "get_text_file_sp";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@numb", tb_idcast2.Text.ToString());
                        cmd.Parameters.AddWithValue("@err", 0);
                        cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                        // Runs with ExecuteNonQuery, so any result set the procedure produces is
                        // discarded.
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        // SQL errors are shown to the user and logged under the procedure name.
                        // Other errors are shown and logged under a generic tag.
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "get_text_file_sp", extention.setlenformsg(ex.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,fillgrid_comp()_2", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        // Closing in finally releases the connection whether the call succeeded or
                        // threw.
                        ocn.Close();
                    }
                    // After the message, the grid is reloaded through fillgrid_comp so it shows
                    // the staging table's current contents.
                    MessageBox.Show("منتقل شد به جدول خرید");
                    fillgrid_comp();
                }
            }
        }

        /// <summary>
        /// Fills the grid with what get_text_file_sp returns in mode 2. This is the reload path
        /// used on form load, after a file is staged, and after both transfers.
        /// </summary>
        public void fillgrid_comp()
        {
            SqlConnection ocn = new SqlConnection(mainclass.ConString());
            
            DataSet ds = new DataSet();
            try
            {
                int st = 2;
                ds.Clear();
                ocn.Open();
                SqlCommand cmd = ocn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "get_text_file_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@err", 0);
                
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
               
                // SqlDataAdapter.Fill executes the command and adds one DataTable to ds for each
                // result set.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "get_text_file_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,fillgrid_comp()_2", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                ocn.Close();
            }
            // On an error ds has no tables, so the grid keeps its previous DataSource instead of
            // being blanked.
            if (ds.Tables.Count > 0)
            {
                dg_comparesabt_2.DataSource = ds.Tables[0];
              }
        }
        /// <summary>
        /// Calls compar_sabt in mode 2 with idca and cod, and turns column c of the first returned
        /// row into a bool: nonzero gives true, zero gives false.
        /// </summary>
        private Boolean compare(int idca,int cod)
        {
             SqlConnection ocn = new SqlConnection(mainclass.ConString());
            
            DataSet ds = new DataSet();
            try
            {
                int st = 2;
                ds.Clear();
                ocn.Open();
                SqlCommand cmd = ocn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idca);
                cmd.Parameters.AddWithValue("@cod", cod);
               
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                // With no rows, the method falls through to return false. With no result table at
                // all, Tables[0] throws, the general catch handles it, and the method also falls
                // through to return false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A DBNull in column c makes Convert.ToInt32 throw. That exception is caught
                    // below and also ends in false.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) != 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                // Unlike the SQL branch, a general failure here is only logged, with no message
                // box.
                run_sp.set_exception_log(this.Name, "no_sp,compare()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                ocn.Close();
            }
             // Shared fallback, reached when no rows come back and after any caught exception.
             return false;
        }
        private void dg_comparesabt_KeyDown(object sender, KeyEventArgs e)
        {
              
        }
       

        /// <summary>
        /// Sending needs a non-empty grid. With zero rows the click does nothing and shows no
        /// message.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
           if (dg_comparesabt_2.RowCount <= 0)
                return;
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
            }
            else if (!mainclass.IsNumeric(tb_idcast2.Text.ToString(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
            }
            else
            {   int flag=0;
            // Same status check as btn_compare: -1 and 3 stop with a message. Every other status
            // calls send_for_seal, which validates the text box again and runs mode 4.
            flag=  mainclass.get_stut(Convert.ToInt32(tb_idcast2.Text));
                          
                    if (flag ==-1)
                    {
                        MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (flag == 3)
                    {
                        MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
          
                else
                send_for_seal(); 

                
            }
        
        }
        

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window. Other mouse
        /// buttons are ignored.
        /// </summary>
        private void dg_comparesabt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {frmgridxsetting gridsetting = new frmgridxsetting(dg_comparesabt_2);



                gridsetting.Show(); 
            }
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so myclass.s.save_form_setting runs before
        /// myclass.s.frm_close.
        /// </summary>
        private void compare_sabt_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// Reads c:\cyvelin_tmp.txt as alternating lines, barcode then quantity, and stages each
        /// pair through get_text_file_sp mode 1. The file is read twice: once to count its lines,
        /// then again to consume them in pairs.
        /// </summary>
        private void get_file()
        {
           
            int u, num, count;
            String barcod,unit_numb;


            SqlConnection ocn = new SqlConnection(mainclass.ConString());
         
            // A missing file stops the method with a message before any reader is opened.
            if (!File.Exists("c:\\cyvelin_tmp.txt"))
            {
                MessageBox.Show("فایل cyvelin_tmp.txt در درایوc پیدا نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            count = 0;
            StreamReader str1 = new StreamReader("c:\\cyvelin_tmp.txt");         
            // The first pass only counts lines. barcod serves as a throwaway buffer here.
            while ((barcod = str1.ReadLine()) != null)
            {
                count++;
            }

            str1.Close();
            decimal  dcount=(decimal) (count/2); 
            // An odd line count means the last barcode has no quantity, so nothing is staged.
            // Example: 7 lines gives 7 % 2 = 1 and the load is refused; 6 lines gives three pairs.
            if (count % 2 != 0)
            {
                MessageBox.Show("توقف عملیات به دلیل تعداد فرد ردیفهای فایل", "");
                return;
            }
            StreamReader str = new StreamReader("c:\\cyvelin_tmp.txt");
            // Pairs are checked one at a time inside the loop. A bad pair therefore stops the load
            // only after the earlier pairs were staged. Example: if the third quantity is 3500,
            // pairs one and two stay in the table, and the grid is not refreshed because the
            // method returns early.
            for (int i = 1; i <= count / 2; i++)
            {
                barcod = str.ReadLine();
                unit_numb = str.ReadLine();
                // IsNullOrEmpty catches both a blank line and a missing line.
                if (string.IsNullOrEmpty(barcod))
                {
                    MessageBox.Show("به دلیل وجود بارکد خالی عملیات متوقف شد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    str.Close();
                    return;
                }
                if (string.IsNullOrEmpty(unit_numb))
                {
                    MessageBox.Show("به دلیل وجود تعداد خالی عملیات متوقف شد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    str.Close();
                    return;
                }
                // The quantity must pass mainclass.IsNumeric before Convert.ToInt64 is applied for
                // the limit check.
                if (!mainclass.IsNumeric(unit_numb, "", 0, 1))
                {
                    MessageBox.Show("تعداد وارد شده بدون ارزش است ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    str.Close();
                    return;
                }
                // The limit is inclusive: 3000 is accepted and 3001 stops the load.
                if (Convert.ToInt64(unit_numb) > 3000)
                {
                    MessageBox.Show("  تعداد وارد شده بزرگتر از 3000 است عملیات متوقف شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    str.Close();
                    return;
                }
                
                // u is reset for each pair, so a call that throws leaves it at 0 and no barcode
                // message is shown for that pair.
                u = 0;
                try{
                int UST= 1;              
                // The same SqlConnection object is reopened for every pair. The Close in finally
                // is what lets the next iteration call Open again.
                ocn.Open();
                SqlCommand cmd = ocn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "get_text_file_sp";
                cmd.Parameters.AddWithValue("@st", UST);
                cmd.Parameters.AddWithValue("@barcod", barcod);
                cmd.Parameters.AddWithValue("@numb", unit_numb);
                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
              
                cmd.ExecuteNonQuery();
                // @err is read only after ExecuteNonQuery, once the procedure has set the output
                // value for this barcode.
                u = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                
            
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "get_text_file_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,compare()_2", extention.setlenformsg(ex.Message), "");
             }
            finally
            {
                ocn.Close();
            }

                // 0 is silent. 1 and 2 each show a message naming the barcode, and the loop then
                // continues with the next pair. Any other value is ignored.
                switch (u)
                  {
                case 0:
                    break;
                case 1:
                    string error = "در لیست کالا بارکد " + barcod.ToString() + "وجود ندارد  ";
                    MessageBox.Show(error);
                    break;
                case 2:
                    error = "در لیست کالا بارکد " + barcod.ToString() + " بیش از یک بار تعریف شده است ";
                     MessageBox.Show(error);
                    break;
                
                }
            }
        // Reached only when every pair was read. The reader is closed and the grid is reloaded.
        str.Close();
        fillgrid_comp();
        }

        private void btn_daryaft_Click(object sender, EventArgs e)
        {
            // get_file shows its own messages for every stopping case.
            get_file();
              
        }
        /// <summary>
        /// Mode 4 counterpart of btn_compare's transfer. It repeats the account-number checks, so
        /// those checks hold for any caller.
        /// </summary>
        private void send_for_seal()
        {
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
            }
            else if (!mainclass.IsNumeric(tb_idcast2.Text.ToString(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
            }
            else
            {
                SqlConnection ocn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 4;
                    ocn.Open();
                    SqlCommand cmd = ocn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "get_text_file_sp";
                    cmd.Parameters.AddWithValue("@st",st);                  
                      // The account number is sent as text in @numb, the same way as in mode 3.
                      cmd.Parameters.AddWithValue("@numb", tb_idcast2.Text.ToString());                   
                    cmd.Parameters.AddWithValue("@err", 0);
                    cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();                    
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "get_text_file_sp", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,fillgrid_comp()_2", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    ocn.Close();
                }
               // As in btn_compare, the message and the grid reload follow the try block.
               MessageBox.Show("منتقل شد به جدول فروش");
                fillgrid_comp();
            }
        }
        
    
        private void tb_idcast2_Enter(object sender, EventArgs e)
        {
            // Both text boxes forward their Enter and Leave events to myclass.s.enter and
            // myclass.s.leave, passing the box itself as sender.
            myclass.s.enter(sender);
        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_idcast2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // helpsaba.show receives the form itself.
            helpsaba.show(this);
        }

        private void compare_sabt_2_Resize(object sender, EventArgs e)
        { 
            this.ResumeLayout();
        }
       

        
    }
}
