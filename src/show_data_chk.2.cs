/*
 * Shows one cheque and the documents tied to it, and lets the user edit and save the cheque. Load
 * calls the stored procedure show_data_chk_sp with @st 1 and reads three result sets: grid rows,
 * the cheque's own fields, and a count that, when nonzero, locks every edit box and the save
 * button. The loaded values are also kept in the b-prefixed fields, so that after bt_sabt_Click
 * validates the input and update_chk sends it with @st 2, each field that differs from its
 * snapshot gets its own change note through run_sp.insert_yadfactor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Data;
using Janus.Windows.GridEX;
using System.Management;



namespace CYVELIN
{
    public partial class show_data_chk : CYVELIN.orginal1 
    {
        int idchk;
        /// <summary>
        /// bbank through bmab hold the values as loaded; update_chk compares the edited text
        /// against them to decide which change notes to write.
        /// </summary>
        string bbank;
        string bdat;
        string bsh;
        string bshhasab;
        string  byad;
        string  bmab;
        /// <summary>
        /// idcast and idtot come from the cheque row and are passed to every change note; idcast
        /// must parse as an int there or the note fails.
        /// </summary>
        string  idcast;
        string idtot;

        /// <summary>
        /// Only stores the key; the database is not read until the Load event, which fires after
        /// the constructor when the form is shown.
        /// </summary>
        public show_data_chk(int idchkt)
        {
            InitializeComponent();
            idchk = idchkt;
        }


        private void show_data_chk_Load(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "show_data_chk_sp";
                // CommandTimeout is in seconds.
                cm.CommandTimeout = 150000;
                cm.Parameters.AddWithValue("@st",1);
                cm.Parameters.AddWithValue("@idchk", idchk);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed here, unlike update_chk.
                da.Fill(ds);
                dg_listchk_details2.DataSource = ds.Tables[0];
                    // Every read below uses Rows[0] of tables 1 and 2; if the procedure returns no
                    // row, the resulting exception reaches the general catch, is only logged, and
                    // the boxes stay empty.
                    tb_bank.Text = ds.Tables[1].Rows[0]["bank"].ToString();
                    tb_dat.Text = mainclass.ToShamsiDate(ds.Tables[1].Rows[0]["paydate"].ToString());
                    tb_sh.Text = ds.Tables[1].Rows[0]["sh"].ToString();
                    tb_sh_hasab.Text = ds.Tables[1].Rows[0]["shhasab"].ToString();
                    tb_yad.Text = ds.Tables[1].Rows[0]["sharh"].ToString();
                    idcast = ds.Tables[1].Rows[0]["idcast"].ToString();
                    idtot = ds.Tables[1].Rows[0]["totid"].ToString();
                    tb_mab.Text = ds.Tables[1].Rows[0]["mab"].ToString();
                    // Drops the fractional part of the amount text, e.g. "1500000.0000" becomes
                    // "1500000"; text without a dot (IndexOf gives -1) or with a dot at index 0 is
                    // left unchanged.
                    if (tb_mab.Text.IndexOf('.') > 0)
                    {
                        tb_mab.Text = tb_mab.Text.Substring(0, tb_mab.Text.IndexOf('.'));
                    }

                    bbank = ds.Tables[1].Rows[0]["bank"].ToString();
                    // Stored in the same converted form as tb_dat.Text, so an unedited date
                    // compares equal in update_chk.
                    bdat = mainclass.ToShamsiDate(ds.Tables[1].Rows[0]["paydate"].ToString());
                    bsh = ds.Tables[1].Rows[0]["sh"].ToString();
                    bshhasab = ds.Tables[1].Rows[0]["shhasab"].ToString();
                    // Taken after the truncation above, so it matches what the user sees;
                    // update_chk compares it with the parsed decimal's ToString, e.g. text
                    // "1500000" gives decimal 1500000 and "1500000" again, so no note is written.
                    bmab = tb_mab.Text;
                    // Column c of the third result set; any nonzero value means some related
                    // documents are confirmed, and the cheque becomes read-only (tb_yad is already
                    // disabled by the designer).
                    int v = Convert.ToInt32(ds.Tables[2].Rows[0]["c"].ToString());
                    if (v != 0)
                    {
                        textBox1.Text = "بذلیل تایید برخی از اسناد مربوط به این چک امکان هیچگونه تغییری در این چک وجود ندارد این اسناد با رنگ سبز در لیست زیر نشان داده شذه است";
                        tb_bank.Enabled = false;
                        tb_dat.Enabled = false;
                        tb_sh.Enabled = false;
                        tb_sh_hasab.Enabled = false;
                        tb_yad.Enabled = false;
                        tb_mab.Enabled = false;
                        bt_sabt.Enabled = false;
               }
                
                
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with step "1"; any other error is
                // only logged, with no message.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "show_data_chk_sp", extention.setlenformsg(ex.Message), "1"); 
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,show_data_chk", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            // Runs after the try block, so saved grid settings and frm_load apply even when
            // loading failed.
            if (globalvarable.grid_setting)
            {
                dg_listchk_details2.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void tb_yad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without saving; nothing is compared or logged.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns false when the update or a change note throws; the conversions of the account
        /// number and amount happen before the try, so a value that does not parse, or an account
        /// number above 2147483647, throws out of this method instead of returning false.
        /// </summary>
        private bool update_chk()
        {
            bool isc=true;
             string sh= tb_sh.Text.ToString().Trim() ;
            DateTime reg_dat = System.DateTime.Now.Date;
            DateTime paydat =main.ptoe( tb_dat.Text);
            int sh_hasab = Convert.ToInt32(tb_sh_hasab.Text.Trim());
            string bank = tb_bank.Text.Trim();
            decimal mab = Convert.ToDecimal(tb_mab.Text);
            string sharh = tb_bank.Text.Trim();

          
            
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm= new SqlCommand();
         
            try
            {
                cm.Connection = cn;
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "show_data_chk_sp";
                cm.CommandTimeout = 150000;
                // Same procedure as Load, with @st 2 in place of 1.
                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@idchk",idchk);
                cm.Parameters.AddWithValue("@sh",sh);
                cm.Parameters.AddWithValue("@paydate", paydat);
                cm.Parameters.AddWithValue("sh_hasab", sh_hasab);
                cm.Parameters.AddWithValue("bank", bank);
                cm.Parameters.AddWithValue("mab", mab);
                cn.Open();
                cm.ExecuteNonQuery();
                // Notes are written only after ExecuteNonQuery succeeds, one per changed field;
                // txt is rebuilt each time, so every note stands alone.
                string txt = "";
                if (sh != bsh)
                {
                    txt = "تغییر شماره سریال چک  از  :" + bsh + "به  :" + sh + " در ثبت شماره " + idtot + " چک " + bank + " با شماره حساب" + tb_sh_hasab.Text ;
                    run_sp.insert_yadfactor(txt, idtot, Convert.ToInt32(idcast));
                }
                // Compares the parsed number's text, so a loaded value "0123" turns into "123"
                // after parsing and is recorded as a change even if the user did not edit it.
                if (sh_hasab.ToString() != bshhasab)
                {
                    txt = "تغییر شماره حساب چک  از  :" + bshhasab + "به  :" + sh_hasab + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(txt, idtot, Convert.ToInt32(idcast));
                }
                if (bank.ToString() != bbank)
                {
                    txt = "تغییر نام بانک از  :" + bbank + "به  :" + bank + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh; 
                    run_sp.insert_yadfactor(txt, idtot, Convert.ToInt32(idcast));
                }
                if (mab.ToString() != bmab)
                {
                    txt = "تغییر مبلغ چک از  :" + bmab + "به  :" + mab + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh; 
                    run_sp.insert_yadfactor(txt, idtot, Convert.ToInt32(idcast));
                }
                // Compares the raw box text, so any change in how the date is typed, even for the
                // same day, is recorded.
                if (tb_dat.Text != bdat)
                {
                    txt = "تغییر تاریخ سررسید چک از  :" + bdat + "به  :" + tb_dat.Text + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh; 
                    run_sp.insert_yadfactor(txt, idtot, Convert.ToInt32(idcast));
                }
               
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "show_data_chk_sp", extention.setlenformsg(ex.Message), "2"); 
                isc=false ;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,show_data_chk", extention.setlenformsg(ex.Message), "");
                isc = false;

            }
            finally
            {
                cn.Close();
            }
            return (isc);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which focuses and selects the
        /// offending box: bank, serial present, serial numeric, date, account number, permission,
        /// then amount.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_bank.Text.Trim())==true )
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bank.Focus();
                tb_bank.SelectAll();

            }else if (String.IsNullOrEmpty(tb_sh.Text.Trim()) == true)
            {
            MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            tb_sh.Focus();
            tb_sh.SelectAll();

            }else if(!mainclass.IsNumeric(tb_sh.Text.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll() ;
            }
            else
            {
                // The normalized string s is only checked here; update_chk parses tb_dat.Text
                // itself.
                string s = main.machdate(tb_dat.Text.Trim());
                if (!main.isdatep(s)) 
                {
                    MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dat.Focus();
                    tb_dat.SelectAll();

                }else if (String.IsNullOrEmpty(tb_sh_hasab.Text.Trim()) == true)
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sh_hasab.Focus();
                    tb_sh_hasab.SelectAll();

                }
                else if (!(CYVELIN.mainclass.cup2(5, 2, 1, 0)))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // An empty amount becomes "0", which the zero check below then rejects, e.g.
                    // "" → "0" → "amount zero cannot be saved".
                    if (tb_mab.Text.Trim() == "")
                    {
                        tb_mab.Text = "0";
                    }
                    if (!mainclass.IsNumeric(tb_mab.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                        tb_mab.Focus();
                        tb_mab.SelectAll();
                    }
                    else if (tb_mab.Text.Trim() == "0")
                    {
                        MessageBox.Show("مبلغ صفر قابل ثبت نیست");
                        tb_mab.Focus();
                        tb_mab.SelectAll();
                    }
                    else
                    {
                        // update_chk shows its own SQL error message; the form closes after the
                        // call either way.
                        update_chk();
                        Close();
                    }
                
                }
            
            }
            
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Right-click opens a non-modal settings form bound to this grid.
        /// </summary>
        private void dg_listchk_details2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting myfrm = new frmgridxsetting(dg_listchk_details2);
                myfrm.Show();
            }
        }




    }
}
