/*
 * Lets the user load barcode and quantity pairs from a fixed text file, review them in a grid, and
 * push them to purchases or sales for an account number. Every database step calls the stored
 * procedure get_text_file_sp, and its @st value picks the action: 1 adds one barcode pair, 2
 * returns the rows for the grid, 3 and 4 transfer the rows using the account number typed in
 * tb_idcast2. After each receive, purchase or sales action, fillgrid_comp reloads the grid so it
 * shows what mode 2 now returns. Cancelling the form empties the get_text_file table before
 * closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class compare_sabt_2 : Form
    {
        bool flag = false;

        public compare_sabt_2()
        {
            // Creates the grid, buttons and text boxes and attaches every handler below, including
            // Load, which fills the grid; tb_idcast starts hidden while tb_idcast2 is the visible
            // account box.
            InitializeComponent();
        }

        /// <summary>
        /// Asks for confirmation with OK and Cancel. Cancel leaves everything as it is, while OK
        /// empties the get_text_file table and then closes the form, which in turn raises
        /// FormClosing and FormClosed.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("انصراف موجب حذف اطلاعات وارد شده می گردد", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The truncation runs before Close, so the rows read from the file are discarded even
            // though FormClosing still saves the form's settings afterwards.
            mainclass.runsql("truncate table get_text_file");
            this.Close();
        }

        private void compare_sabt_Load(object sender, EventArgs e)
        {
            #region page setup
            // Order matters here: user settings are applied first, the saved grid layout is loaded
            // only when the global grid_setting flag is true, the grid is then filled from the
            // database, and frm_load runs last on the populated form.
            rpti.userset();
            //for grid
            if (globalvarable.grid_setting == true)
            {
                dg_comparesabt_2.LoadComponentSettings();
                
            }
            //fill grid
            fillgrid_comp();
            
            myclass.s.frm_load(this);
            #endregion
        }

        private void compare_sabt_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hands the form to the shared myclass.s helper on close, pairing with the frm_load
            // call made during Load.
            myclass.s.frm_close(this);
        }

        private void btn_compare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            if (mainclass.IsNumeric(tb_idcast2.Text.ToString()) == false)
            {
                MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            int a = 0;
            // Convert.ToInt32 runs only after IsNumeric has accepted the text, and the status it
            // returns decides whether the account may take the rows.
            a=mainclass.get_stut(Convert.ToInt32(tb_idcast2.Text));
            if (a == -1)
            {
                MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return ;
            }
            if (a == 3)
            {
                MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // A new connection is opened for each call and closed in finally, whether the
            // procedure succeeds or throws. @err is declared as an output parameter, but its value
            // is not read in this mode.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 3;
                conn.Open();
                SqlCommand drd;
                drd = conn.CreateCommand();
                drd.CommandType = System.Data.CommandType.StoredProcedure;
                drd.CommandText = "get_text_file_sp";
                drd.Parameters.AddWithValue("@st", st);
                drd.Parameters.AddWithValue("@numb", tb_idcast2.Text.ToString());
                drd.Parameters.AddWithValue("@err", 0);
                drd.Parameters["@err"].Direction = ParameterDirection.Output;
                drd.ExecuteNonQuery();
            }
            catch (SqlException sqltMessage)
            {
                // SQL errors are shown to the user and also logged with the form name, the
                // procedure name and the shortened message; other exceptions in the next block are
                // handled the same way under a different label.
                MessageBox.Show(extention.setlenformsg(sqltMessage.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "get_text_file_sp", extention.setlenformsg(sqltMessage.Message), "2");
            }
            catch (Exception exeptMessage)
            {
                MessageBox.Show(extention.setlenformsg(exeptMessage.Message), "نرم افزار حسابداري صبا",
                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,fillgrid_comp()_2", extention.setlenformsg(exeptMessage.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Reached after the finally block in every case, so the grid is then reloaded with
            // whatever mode 2 of get_text_file_sp returns.
            MessageBox.Show("منتقل شد به جدول خرید");
            fillgrid_comp();
        }
        public void fillgrid_comp()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                int st = 2;
                ds.Clear();
                conn.Open();
                SqlCommand drd;
                drd = conn.CreateCommand();
                drd.CommandType = System.Data.CommandType.StoredProcedure;
                drd.CommandText = "get_text_file_sp";
                drd.Parameters.AddWithValue("@st", st);
                drd.Parameters.AddWithValue("@err", 0);
                drd.Parameters["@err"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(drd);
                da.Fill(ds);
               
            }
            catch (SqlException sqltMessage)
            {
                MessageBox.Show(extention.setlenformsg(sqltMessage.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "get_text_file_sp", extention.setlenformsg(sqltMessage.Message), "2");
            }
            catch (Exception exeptMessage)
            {
                MessageBox.Show(extention.setlenformsg(exeptMessage.Message), "نرم افزار حسابداري صبا",
                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,fillgrid_comp()_2", extention.setlenformsg(exeptMessage.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // If the call failed or returned no result set, ds has no tables; indexing Tables[0]
            // would then throw, so the grid keeps its previous data source instead.
            if (ds.Tables.Count > 0)
            {

                dg_comparesabt_2.DataSource = ds.Tables[0];
            }

        }
        private bool compare(int idca, int cod)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                int st = 2;
                ds.Clear();
                conn.Open();
                SqlCommand drd;
                drd = conn.CreateCommand();
                drd.CommandType = System.Data.CommandType.StoredProcedure;
                drd.CommandText = "compar_sabt";
                drd.Parameters.AddWithValue("@st", st);
                drd.Parameters.AddWithValue("@idcast", idca);
                drd.Parameters.AddWithValue("@cod", cod);
                SqlDataAdapter da = new SqlDataAdapter(drd);
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // For example, c = 2 gives true and c = 0 gives false.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) != 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (SqlException sqltMessage)
            {
                MessageBox.Show(extention.setlenformsg(sqltMessage.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "compar_sabt", extention.setlenformsg(sqltMessage.Message), "2");
            }
            catch (Exception exeptMessage)
            {
                // General exceptions are only logged here, not shown, unlike the SQL case above.
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,compare()", extention.setlenformsg(exeptMessage.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return false;
        }
        private void dg_comparesabt_KeyDown(object sender, KeyEventArgs e)
        {
       

        }

        /// <summary>
        /// Transfers rows to sales for the account in tb_idcast2. It does nothing when the grid has
        /// no rows, and otherwise repeats the same text and get_stut checks as the purchase button.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            if (dg_comparesabt_2.RowCount <= 0)
                return;
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            if (mainclass.IsNumeric(tb_idcast2.Text.ToString()) == false)
            {
                MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            int a = 0;
            a = mainclass.get_stut(Convert.ToInt32(tb_idcast2.Text));
            if (a == -1)
            {
                MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (a == 3)
            {
                MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // send_for_seal repeats the empty and numeric checks itself but not the get_stut
            // check, which is done only here.
            send_for_seal();
        }

        private void dg_comparesabt_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a settings window bound to this grid so its layout can be
            // changed; other buttons are ignored.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_comparesabt_2);
                f.Show();
            }
        }

        private void compare_sabt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so the settings are saved before frm_close is
            // called.
            myclass.s.save_form_setting(this);
        }

        private void get_file()
        {
            if (!(System.IO.File.Exists("c:\\cyvelin_tmp.txt")))
            {
                MessageBox.Show("فایل cyvelin_tmp.txt در درایوc پیدا نشد ", "",
                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            #region علامت زوج بودن سطر ها
            // The first pass only counts lines, so that an odd count stops the import before any
            // pair is sent; for example, 6 lines pass as 3 pairs, while 7 lines stop here.
            int i = 0;
            string line = null;
            System.IO.StreamReader file = new System.IO.StreamReader("c:\\cyvelin_tmp.txt");
            while ((line = file.ReadLine()) != null)
            {
                i = i + 1;
            }
            file.Close();

            if (i % 2 != 0)
            {
                MessageBox.Show("توقف عملیات به دلیل تعداد فرد ردیفهای فایل", "");
                return;

            }
            #endregion
            #region کنترلهای لازم روی اطلاعات فایل
            System.IO.StreamReader sr = new System.IO.StreamReader("c:\\cyvelin_tmp.txt");
            for (int k = 1; k <= i / 2; k++)
            {
                //خواندن بارکد و تعداد
                 line = sr.ReadLine();
                 string line2 = sr.ReadLine();
            
                //عدم خالی بودن بارکد
                if (string.IsNullOrEmpty(line))
                {
                    MessageBox.Show("به دلیل وجود بارکد خالی عملیات متوقف شد ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    sr.Close();
                    return;
                }
                if (string.IsNullOrEmpty(line2))
                {
                    MessageBox.Show("به دلیل وجود تعداد خالی عملیات متوقف شد ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    sr.Close();
                    return;
                }
                //خواندن تعداد  وبودن آن 
                if (mainclass.IsNumeric(line2) == false)
                {
                    MessageBox.Show("تعداد وارد شده بدون ارزش است ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    sr.Close();
                    return;
                }
                //خواندن تعداد  وبودن آن     
                long tedad=Convert.ToInt64(line2);
                // Quantities up to 3000 pass, while 3001 or more stops the import and closes the
                // reader. Because the check runs per pair, earlier pairs stay in the database.
                if (tedad > 3000)
                {
                    MessageBox.Show("  تعداد وارد شده بزرگتر از 3000 است عملیات متوقف شد", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    sr.Close();
                    return;
                }

                #endregion

                #region جستجوی بارکد در جدول کالا و اضافه کردن ان به جدول اتصال
                // res stays 0 if the call throws, so a failed call shows no barcode message and
                // the loop moves on to the next pair.
                int res = 0;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 1;
                    conn.Open();
                    SqlCommand drd;
                    drd = conn.CreateCommand();
                    drd.CommandType = System.Data.CommandType.StoredProcedure;
                    drd.CommandText = "get_text_file_sp";
                    drd.Parameters.AddWithValue("@st", st);
                    drd.Parameters.AddWithValue("@barcod", line);
                    drd.Parameters.AddWithValue("@numb", line2);
                    drd.Parameters.AddWithValue("@err", 0);
                    drd.Parameters["@err"].Direction = ParameterDirection.Output;
                    drd.ExecuteNonQuery();
                    // The procedure reports the outcome for this barcode through @err: 0 shows
                    // nothing, 1 means the barcode is not in the goods list, and 2 means it is
                    // defined more than once there, as the messages below state.
                    res = Convert.ToInt32(drd.Parameters["@err"].Value.ToString());
                }
                catch (SqlException sqltMessage)
                {
                    MessageBox.Show(extention.setlenformsg(sqltMessage.Message), "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name.ToString(), "get_text_file_sp", extention.setlenformsg(sqltMessage.Message), "1");
                }
                catch (Exception exeptMessage)
                {
                    // Non-SQL errors in this step are logged but not shown.
                    run_sp.set_exception_log(this.Name.ToString(), "no_sp,compare()_2", extention.setlenformsg(exeptMessage.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                #region نگارش پیغام
                switch (res)
                {
                    case 0:
                        break;
                    case 1:
                        {
                            string s = "در لیست کالا بارکد " + line + "وجود ندارد  ";
                            MessageBox.Show(s);

                        }
                        break;
                    case 2:
                        {
                            string s = "در لیست کالا بارکد " + line + " بیش از یک بار تعریف شده است ";
                            MessageBox.Show(s);

                        }
                        break;
                }
                #endregion
                #endregion
            }
            // Reached only when every pair passed the checks; the grid is then reloaded from mode
            // 2.
            sr.Close();
            fillgrid_comp();
        }

        private void btn_daryaft_Click(object sender, EventArgs e)
        {
            
            // The grid is refreshed inside get_file, and only when the whole file has been
            // processed.
            get_file();
        }

        private void send_for_seal()
        {
            if (string.IsNullOrEmpty(tb_idcast2.Text.ToString()))
            {
                MessageBox.Show("لطفا شماره حساب را وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            if (mainclass.IsNumeric(tb_idcast2.Text.ToString()) == false)
            {
                MessageBox.Show("لطفا شماره حساب را با دقت وارد کنید");
                tb_idcast2.Focus();
                return;
            }
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 4;
                conn.Open();
                SqlCommand drd;
                drd = conn.CreateCommand();
                drd.CommandType = System.Data.CommandType.StoredProcedure;
                drd.CommandText = "get_text_file_sp";
                drd.Parameters.AddWithValue("@st", st);
                drd.Parameters.AddWithValue("@numb", tb_idcast2.Text.ToString());
                drd.Parameters.AddWithValue("@err", 0);
                drd.Parameters["@err"].Direction = ParameterDirection.Output;
                drd.ExecuteNonQuery();
            }
            catch (SqlException sqltMessage)
            {
                MessageBox.Show(extention.setlenformsg(sqltMessage.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "get_text_file_sp", extention.setlenformsg(sqltMessage.Message), "2");
            }
            catch (Exception exeptMessage)
            {
                MessageBox.Show(extention.setlenformsg(exeptMessage.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,fillgrid_comp()_2", extention.setlenformsg(exeptMessage.Message), "");
            }
            finally
            {
                conn.Close();
            }
            MessageBox.Show("منتقل شد به جدول فروش");
            fillgrid_comp();
        }

        private void tb_idcast2_Enter(object sender, EventArgs e)
        {
            // The Enter and Leave handlers for both text boxes pass the box, as sender, to the
            // shared myclass.s helper.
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
            // Opens help for this form through helpsaba, passing the form itself.
            helpsaba.show(this);
        }

        private void compare_sabt_2_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize, so any pending layout of the anchored controls
            // is performed.
            this.ResumeLayout();
        }
    }
}
