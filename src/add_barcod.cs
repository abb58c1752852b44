/*
 * Runs a barcode screen for one item: the constructor takes the item id, its main barcode and a
 * form_bay flag, and every database step calls the stored procedure prc_s_sp, with the @st
 * parameter choosing the step. Single barcodes typed into barcod_group are checked and stored when
 * Return is pressed, and they appear in dg_barcod_group. Box barcodes, each with a count and a
 * price, are entered in three text boxes, saved by uiButton4 and listed in dg_barcod_group_box. On
 * load, set_barcod_tmp runs when form_bay is 1, and then both grids are filled. On exit,
 * save_barcod runs when form_bay is 1. Each call opens and closes its own connection, and it
 * reports failures in a message box and through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class add_barcod : CYVELIN.orginal1
    {
        /// <summary>
        /// Set once from the constructor. A value of 1 makes Load call set_barcod_tmp and makes the
        /// exit button call save_barcod; any other value skips both.
        /// </summary>
        int form_bay;
        public add_barcod(int idprc, String barcodt,int form_bayt)
        {
            InitializeComponent();
            tb_idprc.Text = idprc.ToString();
            tb_barcod_prc.Text = barcodt;
            form_bay = form_bayt;
        }
        
       

     
        #region enter filed
        /// <summary>
        /// The three entry handlers form an Enter-key chain: box barcode, then count, then price.
        /// SuppressKeyPress keeps the Return key from reaching the TextBox.
        /// </summary>
        private void tb_barcod_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_box_barcod.Focus();
                e.SuppressKeyPress = true;
            }

        }
        private void tb_box_barcod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_price_box.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// The last field in the chain only swallows Return and does not move focus, so saving
        /// still needs a click on uiButton4.
        /// </summary>
        private void tb_price_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }

        }

        #endregion enter filed

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure with a message,
        /// leaving focus on the box at fault. It then runs two prc_s_sp calls and returns true only
        /// if both succeed.
        /// </summary>
        private Boolean sabt_barcod_box()
        {
            if (tb_barcod_box.Text.Trim() == "")
            {
                MessageBox.Show("لطفا بارکد بسته را مشخص کنید", "cyvelin");
                tb_barcod_box.Focus();
                return false;
            }
            // The length check uses the trimmed text, so a 19-character barcode is rejected but 18
            // characters pass.
            if (tb_barcod_box.Text.Trim().Length > 18)
            {
                MessageBox.Show("حد اکثر طول بارکد میتواند 18 رقم باشد", "cyvelin");
                tb_barcod_box.Focus();
                tb_barcod_box.SelectAll();
                return false;
            }
            if (tb_box_barcod.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا تعداد هر بسته را مشخص کنید", "cyvelin");
                tb_box_barcod.Focus();
                tb_box_barcod.SelectAll();
                return false;
            }           
            if (!(mainclass.IsNumeric(tb_box_barcod.Text, "", 0, 0)))
            {
                MessageBox.Show("تعداد هر بسته باید عدد باشد", "cyvelin");
                tb_box_barcod.Focus();
                tb_box_barcod.SelectAll();
                return false;
            }
            // Thousands separators are stripped before the empty and numeric checks, so "1,500" is
            // tested as "1500" and passes.
            if (tb_price_box.Text.Replace(",", "").Trim().Length == 0)
            {
                MessageBox.Show("لطفا قیمت هر بسته را مشخص کنید", "cyvelin");
                tb_price_box.Focus();
                tb_price_box.SelectAll();
                return false;
            }
            if (!(mainclass.IsNumeric(tb_price_box.Text.Replace(",", ""), "", 0, 0)))
            {
                MessageBox.Show("قیمت هر بسته باید عدد باشد", "cyvelin");
                tb_price_box.Focus();
                tb_price_box.SelectAll();
                return false;
            }

             // A single SqlConnection serves both calls below. Each finally block closes it, so
             // the second try can open it again, and a return from inside a try still closes it.
             SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 1;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@barcod", tb_barcod_box.Text.Replace(",", "").Trim());
                // AddWithValue with 0 types the parameter as int. Switching the direction to
                // Output lets the procedure write @outvar back.
                var returnParameter = cmd.Parameters.AddWithValue("@outvar", 0);
                returnParameter.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // Any @outvar above zero stops the save before the second call, with focus
                // returned to the barcode box.
                if (Convert.ToInt32(cmd.Parameters["@outvar"].Value) > 0)
                {
                    MessageBox.Show("اين باركد تكراري است");
                    tb_barcod_box.Focus();
                    return false;
                }



            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
                return false;

            }
            finally
            {
                con.Close();
            }







            // The second call sends tb_id as @id. That is "0" unless a row was double-clicked, in
            // which case it holds that row's id (see dg_barcod_group_box_DoubleClick).
            st = 8;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", tb_id.Text);
                cmd.Parameters.AddWithValue("@barcod", tb_barcod_box.Text.Trim());
                cmd.Parameters.AddWithValue("@box_barcod", tb_box_barcod.Text.Trim());
                cmd.Parameters.AddWithValue("@price_box", tb_price_box.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "no_sp,timer1_Tick()", extention.setlenformsg(exp.Message), "");
                return false;

            }
            finally
            {
                con.Close();
            }

            // The box grid is reloaded only after a successful write; each failure path above
            // returns false before this point.
            refresh_dg_barcod_box();
            return true;
        }
        private void refresh_dg_barcod_box()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
           
            DataSet myDS_r1 = new DataSet();
            int st = 9;

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                myDA.Fill(myDS_r1);

            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }

            dg_barcod_group_box.DataSource = myDS_r1.Tables[0];
        }
        private void set_barcod_tmp()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet myDS_r1 = new DataSet();
            int st = 11;

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkala", tb_idprc.Text);
                cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                // The last argument, "11", tags this log entry with the @st value used.
                run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "11");
                return;
            }
            finally
            {
                con.Close();
            }

            
        }
        private void refresh_dg_barcod()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet myDS_r1 = new DataSet();
            int st = 10;

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                myDA.Fill(myDS_r1);

            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "10");
                return;
            }
            finally
            {
                con.Close();
            }

            dg_barcod_group.DataSource = myDS_r1.Tables[0];
        }

        private void button5_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Builds a synthetic Delete key event and routes it through dg_barcod_group_KeyDown, so
        /// the button and the key share one code path. That handler ignores sender, so passing the
        /// button is harmless.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            KeyEventArgs ev = new KeyEventArgs(Keys.Delete);
            dg_barcod_group_KeyDown(sender, ev);
        }

        /// <summary>
        /// Only Delete is handled. With no rows, or no current row (Row below zero), it returns
        /// before any database work.
        /// </summary>
        private void dg_barcod_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                   SqlConnection con = new SqlConnection(mainclass.ConString());

                 DataSet myDS_r1 = new DataSet();
              
                    if (dg_barcod_group.RowCount == 0)
                    {
                        return;
                    }
                    if (dg_barcod_group.Row < 0)
                    {
                        return;
                    }

                    // The current row's "id" column is sent as @barcod to the @st 6 call.
                    int barcod=Convert.ToInt32(dg_barcod_group.GetValue("id"));

                    int st = 6;
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "prc_s_sp";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@barcod", barcod);
                        SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                        myDA.Fill(myDS_r1);

                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(extention.setlenformsg(exp.Message));
                        run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "");
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }

                    // The result set of the @st 6 call replaces the grid's contents directly, with
                    // no separate refresh.
                    dg_barcod_group.DataSource = myDS_r1.Tables[0];
               
            }
        }

        private void barcod_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return  )
            {
                e.SuppressKeyPress = true;

                if (barcod_group.Text.Trim().Length == 0)
                {
                    return;
                }
                if (barcod_group.Text.Trim().Length > 18)
                {
                    MessageBox.Show("طول بارکد نمی تواند بیش از 18 رقم باشد");
                    return;
                }
                if (!(mainclass.IsNumeric(barcod_group.Text , "", 0, 0)))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد");
                    return;
                }
                SqlConnection con = new SqlConnection(mainclass.ConString());

                DataSet myDS_r1 = new DataSet();

                int st = 4;
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "prc_s_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@barcod", barcod_group.Text.Trim());
                      cmd.Parameters.AddWithValue("@idkala", tb_idprc.Text);
                    SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                    myDA.Fill(myDS_r1);
                    // The first result set of the @st 4 lookup is read. Any row in it stops the
                    // save, and the message names the item from its "nam" column.
                    if (myDS_r1.Tables.Count > 0)
                    {
                        if (myDS_r1.Tables[0].Rows.Count != 0)
                        {
                            String nam = myDS_r1.Tables[0].Rows[0]["nam"].ToString();
                            String msg = "این بارکد در کالایی با نام " + nam + "  قبلا ثبت شده است ";
                            MessageBox.Show(msg, "صبا");
                            barcod_group.Focus();
                            return;

                        }
                    }
                      // A second result set with any row also stops the save, with a different
                      // message.
                      if (myDS_r1.Tables.Count > 1)
                    {
                        if (myDS_r1.Tables[1].Rows.Count != 0)
                        {
                            MessageBox.Show("این بارکد قبلا در همبن کالا وارد شده است", "صبا");
                            barcod_group.Focus();
                            return;

                        }
                    }
                      // Compares the untrimmed text with the item's main barcode from the
                      // constructor, so it matches only when the entry equals that barcode
                      // exactly; " 123" does not match "123".
                      if (barcod_group.Text == tb_barcod_prc.Text)
                      {
                          MessageBox.Show("این بارکد قبلا در همبن کالا وارد شده است", "صبا");
                          barcod_group.Focus();
                          return;
                      }

                }
                catch (Exception exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message));
                    run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "");
                    return;
                }
                finally
                {
                    con.Close();
                }


                // myDS_r1 is reused here, so the adapter fills the same DataSet that the @st 4
                // lookup already filled.
                st = 5;
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "prc_s_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@barcod", barcod_group.Text.Trim());
                 
                    SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                    myDA.Fill(myDS_r1);

                }
                catch (Exception exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message));
                    run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "");
                    return;
                }
                finally
                {
                    con.Close();
                }
                // On success, the box is cleared and refocused so the next barcode can be typed
                // straight away.
                dg_barcod_group.DataSource = myDS_r1.Tables[0];
                barcod_group.Text = "";
                barcod_group.Focus();


            }
        }

        /// <summary>
        /// Close is called first; the handler then continues and, when form_bay is 1, runs
        /// save_barcod.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
            if (form_bay == 1)
                save_barcod();

        }

        private void save_barcod()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet myDS_r1 = new DataSet();
         
            int st = 12;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkala", tb_idprc.Text);
                cmd.Parameters.AddWithValue("@barcod", tb_barcod_prc.Text.Trim());
                cmd.ExecuteNonQuery();

            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "11");
                return;
            }
            finally
            {
                con.Close();
            }
        }

      
       


        private void uiButton1_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet myDS_r1 = new DataSet();
            if (dg_barcod_group_box.RowCount == 0)
            {
                return;
            }
            if (dg_barcod_group_box.Row < 0)
            {
                return;
            }

            int barcod = Convert.ToInt32(dg_barcod_group_box.GetValue("id"));

            int st = 6;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prc_s_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@barcod", barcod);
                SqlDataAdapter myDA = new SqlDataAdapter(cmd);
                myDA.Fill(myDS_r1);

            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message));
                run_sp.set_exception_log(Name, "prc_s_q", extention.setlenformsg(exp.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }

            refresh_dg_barcod_box();
        }

        /// <summary>
        /// The order matters: set_barcod_tmp, when form_bay is 1, runs before both grids are
        /// loaded. The box grid is filled before the single-barcode grid.
        /// </summary>
        private void add_barcod_Load(object sender, EventArgs e)
        {
            if(form_bay==1 )
            set_barcod_tmp();
            refresh_dg_barcod_box();
            refresh_dg_barcod();

        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            bool result = sabt_barcod_box();
            if (result == true)
            {
                tb_barcod_box.Text = "";
                tb_price_box.Text = "";
                tb_box_barcod.Text = "";
                tb_box_barcod.Focus();
                tb_id.Text = "0";
            }
            refresh_dg_barcod_box();
        }

        private void dg_barcod_group_box_DoubleClick(object sender, EventArgs e)
        {
            if (dg_barcod_group_box.Row < 0)
            {
                return;
            }
            tb_barcod_box.Text = dg_barcod_group_box.GetRow().Cells["barcod"].Value.ToString(); ;
            tb_price_box.Text = dg_barcod_group_box.GetRow().Cells["price_box"].Value.ToString(); ;
            tb_box_barcod.Text = dg_barcod_group_box.GetRow().Cells["box_barcod"].Value.ToString(); ;
            tb_id.Text = dg_barcod_group_box.GetRow().Cells["id"].Value.ToString(); 
        }
    
    }
    
}
