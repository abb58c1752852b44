/*
 * Records a received guarantee cheque for a customer picked from a grid, and saves it through
 * run_sp. The grid is filled by fill_dgcast from a search pattern kept in the hidden cchar box.
 * Letters and digits typed on the grid build that pattern. Enter on a row copies the row's id into
 * the hidden tb_idcastchkdar and moves focus into the entry fields, where each Enter steps to the
 * next field and finally to the save button. bt_sabt_Click picks one of two paths from the hidden,
 * public tb_idtmpchk: at 0 it validates and calls run_sp.sabt_chk_dar_tz; otherwise it validates,
 * asks the owning sanad_eftetahiye form to refill its grid, and closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class chkdar_tz : Form
    {

        /// <summary>
        /// Owning form given to the one-argument constructor. It stays null when the parameterless
        /// constructor is used, and the second save path calls se.fill_dgdar, so that path needs
        /// this form opened with an owner.
        /// </summary>
        sanad_eftetahiye se;
        
        /// <summary>
        /// Characters typed on the grid since the last reset. It starts as null, which C# string
        /// concatenation treats as empty, and is cleared by Left/Right and after a successful save.
        /// </summary>
        string sstr_cast;

        /// <summary>
        /// Set to true by fillcmb_mahalechk once its stored procedure call completes without an
        /// exception.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Stores the caller before the controls are built. Use this constructor whenever the save
        /// path that refreshes the caller's grid may run.
        /// </summary>
        public chkdar_tz(sanad_eftetahiye se1)
        {
            se = se1;
            InitializeComponent();
        }
        /// <summary>
        /// Leaves se null, so without an owner only the path where tb_idtmpchk stays 0 can be used.
        /// </summary>
        public chkdar_tz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the closed form to the shared myclass.s helper; this pairs with frm_load in the
        /// Load handler.
        /// </summary>
        private void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs before FormClosed, so the form's settings are saved while the form is still open.
        /// </summary>
        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// A right click opens the grid settings form for dg_dar_tz without blocking this dialog;
        /// other mouse buttons do nothing.
        /// </summary>
        private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frg = new frmgridxsetting(dg_dar_tz);
                frg.Show();
            }
        }

        /// <summary>
        /// Load sets KeyPreview, so this handler sees keys before the focused control does, and
        /// Escape closes the dialog from any field.
        /// </summary>
        private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

            }
        }

        /// <summary>
        /// Reloads the customer grid from the pattern in cchar. Every search change writes cchar
        /// first and then calls this method, so the grid follows the latest pattern.
        /// </summary>
        private void fill_dgcast()
        {
            DataSet ds_cast = new DataSet();
            
            // The pattern passes through mainclass.uch before the search. The DataSet created on
            // the line above is replaced by the one returned.
            ds_cast = run_sp.search_cast_chk_dar_tz(mainclass.uch(cchar.Text));
            // Binds only the first returned table, so the search must return at least one table.
            dg_dar_tz.DataSource = ds_cast.Tables[0];
        }

        /// <summary>
        /// Shared form setup runs first. The saved grid layout is applied next, and the grid is
        /// loaded last.
        /// </summary>
        private void chkdar_eft_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            this.KeyPreview = true;
            rpti.userset();

            // The grid's stored settings are restored only when the global grid_setting switch is
            // on.
            if (globalvarable.grid_setting == true)
            {
                this.dg_dar_tz.LoadComponentSettings();
            }

          
       
           // "%%" has nothing between the wildcards. It is the same value Left/Right use to clear
           // the typed search, so the first load uses the cleared search.
           cchar.Text = "%%";
            fill_dgcast();

            
        }

       

      

        /// <summary>
        /// Handles keys on the customer grid; typed characters go through the KeyPress handler
        /// instead.
        /// </summary>
        private void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any column sorting the user applied. It is checked apart from the
            // switch, so it works alongside the cases below.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(this.dg_dar_tz);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    // Left or Right throws away the typed characters and reloads with the cleared
                    // pattern. This is the only way to shorten the search, because KeyPress
                    // accepts no deleting key.
                    sstr_cast = "";

                    cchar.Text = "%%";

                    fill_dgcast();
                    break;
                // Enter takes the current row as the customer. With an empty grid nothing is
                // chosen, and tb_idcastchkdar keeps its previous value.
                case Keys.Return:
                    if (dg_dar_tz.RowCount > 0)
                    {
                        // The row's id goes into the hidden box that bt_sabt_Click reads. "0" is
                        // the fallback given to Nz, matching the box's initial "0", which means no
                        // customer has been chosen.
                        tb_idcastchkdar.Text = mainclass.Nz(dg_dar_tz.GetRow().Cells["id"].Value.ToString(),"0");

                        // Starts the Enter-key chain: bank, cheque number, amount, account number,
                        // description, then save.
                        tb_bank_dar.Focus();

                    }
                    break;

                // Up is listed but does nothing here.
                case Keys.Up:
                    break;
            }
        }

       

       

        /// <summary>
        /// Builds an incremental search from keys typed on the grid and reloads after each accepted
        /// key.
        /// </summary>
        private void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128 to 254, and 1515 to 1740, which covers the
            // Arabic-script letters up to U+06CC. It also accepts codes 39 to 57 except '/', that
            // is the apostrophe, ( ) * + , - . and the digits. Other keys, including Backspace and
            // space, are ignored.
            if ((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) ||
          (e.KeyChar >= 128 && e.KeyChar <= 254) || (e.KeyChar >= 1515 && e.KeyChar <= 1740) || (e.KeyChar > 38 && e.KeyChar < 58 && e.KeyChar != 47))
                ///  00-07-1389 filter shodan key ha /
            {
                sstr_cast = sstr_cast + e.KeyChar;
                
                // Wraps the text in %. For example, typing "a" then "b" gives sstr_cast "ab" and
                // cchar "%ab%", and each keystroke runs a fresh query.
                cchar.Text = "%" + sstr_cast + "%";

                fill_dgcast();
            }
        }

      
        /// <summary>
        /// Enter moves on to the cheque number. SuppressKeyPress stops the same Enter from also
        /// reaching the text box as a character.
        /// </summary>
        private void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                tb_shcheck.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on to the amount box.
        /// </summary>
        private void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ntb_mab_dar.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on to the account number.
        /// </summary>
        private void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_shhesab_dar.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Makes the same move to the account number as the amount box's handler.
        /// </summary>
        private void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_shhesab_dar.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on to the multiline description box.
        /// </summary>
        private void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_tovzihat_dar.Focus();
                e.SuppressKeyPress = true;
            }
        }

     


      

        /// <summary>
        /// Both save paths run the same checks: permission for the period, a detail account from
        /// cod_taf_auto(29, 0), a chosen customer, a bank, a numeric cheque number, an amount, a
        /// duplicate-serial prompt, an account number and a non-zero amount. The hidden tb_idtmpchk
        /// picks the path; it starts at "0" and, being public, can be set by other code.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // A false result from chk_permis_sanad shows an error and stops; nothing is saved.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            
            // A result of 0 stops the save, with a message asking the user to link a detail
            // account for this kind of entry.
            if (run_sp.cod_taf_auto(29,0) == 0)
            {

                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تضمینی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصلهای حسابداری با ثبت اتوماتیک یک سرفصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;



            }
            

            // At 0 the cheque is saved here; any other value skips to the second path below.
            if (Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0")) == 0)
            {
                // A missing customer shows a message and moves focus to the grid. No return is
                // needed here, because the else-if chain ends and the return after it stops the
                // handler.
                if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0")) == 0)
                {
                    MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_dar_tz.Focus();
                }
                
                else if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام بانك را وارد كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_bank_dar.Focus();
                    return;
                }

                else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    tb_shcheck.Focus();
                    return;
                }
                else if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                {

                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shcheck.Focus();
                    tb_shcheck.SelectAll();
                    return;
                }

                else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Trim()))
                {
                    MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }

                else if (!mainclass.IsNumeric(ntb_mab_dar.Value.ToString(), "", 0, 1))
                {

                    MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    ntb_mab_dar.SelectAll();
                    return;
                }
                else
                {
                    // When chk_serial_tz returns false for this serial and customer, the user is
                    // asked to confirm. No stops the save; Yes continues.
                    if (run_sp.chk_serial_tz(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1) == false)
                    {

                        if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            return;
                    }


                    // The account number and zero-amount checks run only after the serial prompt.
                    // So an empty account number is reported after the user has already confirmed
                    // a duplicate.
                    if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shhesab_dar.Focus();
                        return;
                    }

                    else if (Convert.ToInt64(ntb_mab_dar.Value) == 0)
                    {
                        MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        return;
                    }
                   


                    // ctype is fixed at 1, and the date is today's date with no time part.
                    int idcast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")); 
                    int ctype = 1; 
                    string cbank = mainclass.Nz(tb_bank_dar.Text,""); 
                    // Commas are removed from the cheque and account numbers before saving,
                    // because the TextChanged handlers rewrite these boxes through num_format
                    // after every change.
                    string schecque= mainclass.Nz(tb_shcheck.Text.Replace(",", ""),""); 
                    string shhesab = mainclass.Nz(tb_shhesab_dar.Text.Replace(",", ""),""); 
                    // The amount comes from the edit box's Int64 Value rather than its Text, so
                    // display formatting does not reach the saved number.
                    decimal mabb= Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Value.ToString(),"0")); 
                    // tov puts a fixed label and a dash in front of the description, while tovch
                    // keeps the description alone. With an empty description, tov is just the
                    // label and the dash.
                    string tov = "چک دریافتی تضمینی -" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(),""); 
                    string tovch =mainclass.Nz(tb_tovzihat_dar.Text.Trim(),""); 
                    DateTime dater = System.DateTime.Now.Date;

                    // The first argument 1 and the values above go to run_sp.sabt_chk_dar_tz. A
                    // false result shows an error and leaves every field as typed, so the user can
                    // retry.
                    if (run_sp.sabt_chk_dar_tz(1,idcast, ctype, cbank, schecque, shhesab, mabb,
                        tov, tovch, dater) == false)
                    {
                        MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }

                    else
                    {
                        MessageBox.Show("ثبت چک انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                        // Clearing the fields readies the dialog for the next cheque; setting
                        // these Texts also runs the TextChanged handlers.
                        tb_bank_dar.Text = "";
                        tb_shcheck.Text = "";
                        ntb_mab_dar.Text = "";
                        tb_shhesab_dar.Text = "";

                        tb_tovzihat_dar.Text = "";
                        dg_dar_tz.Focus();
                        
                        // The search is reset, but fill_dgcast is not called here, so the grid
                        // keeps its rows until the next search key. tb_idcastchkdar also keeps the
                        // last customer.
                        sstr_cast = "";
                        cchar.Text = "%%";
                    }
                }
                // Ends the handler, so the second path never runs when tb_idtmpchk is 0.
                return;
            }

            // The second path, for a non-zero tb_idtmpchk, repeats the same checks in the same
            // order.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (run_sp.cod_taf_auto(29, 0) == 0)
            {

                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تضمینی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصلهای حسابداری با ثبت اتوماتیک یک سرفصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;



            }

            if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0")) == 0)
            {
                MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_dar_tz.Focus();
            }



            else if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bank_dar.Focus();
                return;
            }

            else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_shcheck.Focus();
                return;
            }

            else if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
            {

                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shcheck.Focus();
                tb_shcheck.SelectAll();
                return;
            }

            else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Trim()))
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab_dar.Focus();
                ntb_mab_dar.SelectAll();
                return;
            }

            else if (!mainclass.IsNumeric(ntb_mab_dar.Value.ToString(), "", 0, 1))
            {

                MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab_dar.Focus();
                ntb_mab_dar.SelectAll();
                return;
            }

            else
            {

                // The same duplicate-serial prompt as in the first path.
                if (run_sp.chk_serial_tz(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0")), 1) == false)
                {

                    if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                }


                if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shhesab_dar.Focus();
                    return;
                }

                else if (Convert.ToInt64(ntb_mab_dar.Value) == 0)
                {
                    MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab_dar.Focus();
                    return;
                }

                // These values are built as in the first path, except that commas are kept in the
                // cheque and account numbers, and idchk is read from tb_idtmpchk.
                int idcast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text,"0"));
                int ctype = 1;
                string cbank = mainclass.Nz(tb_bank_dar.Text,"");
                string schecque = mainclass.Nz(tb_shcheck.Text,"");
                string shhesab = mainclass.Nz(tb_shhesab_dar.Text,"");
                decimal mabb = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Value.ToString(),"0"));
                string tov = "چک دریافتی تضمینی -" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(),"");
                string tovch = mainclass.Nz(tb_tovzihat_dar.Text.Trim(),"");
                DateTime dater = System.DateTime.Now.Date;
                int idchk = Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text,"0"));

                // Asks the owning form to reload its grid, which needs se from the one-argument
                // constructor, and then closes this dialog.
                se.fill_dgdar();

                this.Close();
            }
        }

        /// <summary>
        /// Closes without saving; FormClosing still saves the form settings.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

      
        /// <summary>
        /// Enter in the multiline description moves to the save button instead of starting a new
        /// line, because the key press is suppressed.
        /// </summary>
        private void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                bt_sabt.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void fillcmb_mahalechk()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            // st selects the stored procedure's operation and is also logged with SQL errors.
            int st = 20;
            try
            {
                
               
              
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "sanad_eftetahiye_sp";
                comm.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);

                flag = true;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the procedure name and st.
                // Other exceptions are only logged, with no message to the user.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_mahalechk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The finally block closes the connection whether or not the call failed,
                // including when Open itself threw.
                conn.Close();
            }
        }

        private void filllist_mahalechk(int idmahalechk)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int st = 21;
            try
            {
                
               
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "sanad_eftetahiye_sp";
                comm.Parameters.AddWithValue("@st", st);
               
                comm.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);

               
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filllist_mahalechk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

      

        /// <summary>
        /// The Leave and Enter handlers below all pass the control to the shared myclass.s
        /// leave/enter helpers, so focus handling lives in one place.
        /// </summary>
        private void tb_bank_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shcheck_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mab_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shhesab_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tovzihat_dar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idtmpchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idcastchkdar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_bank_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shcheck_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mab_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shhesab_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tovzihat_dar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idtmpchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idcastchkdar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }





        /// <summary>
        /// Opens the shared help for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Rebuilds the displayed amount: commas are stripped and the text goes through num_format.
        /// The caret is then put at the end, because replacing Text would otherwise move it.
        /// </summary>
        private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
        {
            ntb_mab_dar.Text = mainclass.num_format(ntb_mab_dar.Text.Replace(",", ""));
            ntb_mab_dar.SelectionStart = ntb_mab_dar.Text.Length;
            ntb_mab_dar.SelectionLength = 0;
        }

        /// <summary>
        /// Applies the same reformatting to the cheque number.
        /// </summary>
        private void tb_shcheck_TextChanged(object sender, EventArgs e)
        {
            tb_shcheck.Text = mainclass.num_format(tb_shcheck.Text.Replace(",", ""));
            tb_shcheck.SelectionStart = tb_shcheck.Text.Length;
            tb_shcheck.SelectionLength = 0;
        }

        /// <summary>
        /// Applies the same reformatting to the account number, which is why the first save path
        /// removes commas before use.
        /// </summary>
        private void tb_shhesab_dar_TextChanged(object sender, EventArgs e)
        {
            tb_shhesab_dar.Text = mainclass.num_format(tb_shhesab_dar.Text.Replace(",", ""));
            tb_shhesab_dar.SelectionStart = tb_shhesab_dar.Text.Length;
            tb_shhesab_dar.SelectionLength = 0;
        }

       

        /// <summary>
        /// Calls ResumeLayout on each resize; the controls' anchors handle the repositioning.
        /// </summary>
        private void chkdar_tz_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

       
    }
}
