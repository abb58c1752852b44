/*
 * Edits and saves a single taxpayer profile through the stored procedure sendfactor_tax_kol_sp,
 * which the form calls in three modes chosen by @st. On load, mode 1 returns the tax-office and
 * province lists and, when exactly one profile row exists, the saved values that fill the
 * controls. Changing the province runs mode 2, which rebinds the city list for that province, so a
 * city code can only be selected after its province. The save button checks the required fields in
 * tab order and then sends every value with mode 3. Each call opens its own connection and closes
 * it in finally, and errors are shown to the user and written to the shared exception log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
namespace CYVELIN
{
    /// <summary>
    /// Form whose controls are built in InitializeComponent. Shared load, focus, settings and close
    /// behaviour is handed off to CYVELIN.myclass.s in the handlers below.
    /// </summary>
    public class send_tax_kol : CYVELIN.orginal1
    {
        //private types definition--------
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_tel;
        private System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_adr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_ecob;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_sh_sabt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_sh_mali;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbecon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_rah;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_post;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The selected index itself is what gets loaded and saved as the taxpayer type. Item order
        /// 0..2 set in InitializeComponent is therefore part of the stored data.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_noa;
        private Janus.Windows.EditControls.UIComboBox cb_ostan;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.EditControls.UIComboBox cb_shahr;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.EditControls.UIComboBox cb_adara;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.EditControls.UIComboBox cb_rah;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// rb1 and rb2 share groupBox1, so at most one is checked. They map to the saved band
        /// values 1 and 2.
        /// </summary>
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_cod_moadi;
        /// <summary>
        /// Holds designer-created components, if any, so that Dispose can release them. It stays
        /// null when none were added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls and event wiring must exist before Load runs, because every handler reads
        /// them.
        /// </summary>
        public send_tax_kol()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exit button. It closes the form, which runs FormClosing (save settings) and then
        /// FormClosed.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Mode 1 result set order is relied on: table 0 holds the tax offices, table 1 the
        /// provinces, table 2 the saved profile, and table 3 its province code.
        /// </summary>
        private void send_tax_kol_Load(object sender, EventArgs e)
        {
            // Runs the shared form setup before any data is bound.
            CYVELIN.myclass.s.frm_load(this);

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int st = 1;
            try
            {
                DataSet ds = new DataSet(); ds.Clear();
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "sendfactor_tax_kol_sp";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);

                // The value 17 is a default preselection, and it is replaced below when a saved
                // profile exists.
                cb_adara.DataSource = ds.Tables[0];
                cb_adara.ValueMember = "EdareKolCode";
                cb_adara.DisplayMember = "EdareKolName";
                cb_adara.SelectedValue = 17;

                // Binding and selecting a province changes cb_ostan's selection, which triggers
                // cb_ostan_SelectedIndexChanged and so fillsharh. The city list is therefore
                // filled from this province before any city is chosen.
                cb_ostan.DataSource = ds.Tables[1];
                cb_ostan.DisplayMember = "ostan";
                cb_ostan.ValueMember = "OstanCode";
                cb_ostan.SelectedValue = 17;

                // The saved values are copied only when exactly one profile row comes back. With
                // zero rows the form keeps its defaults and empty fields.
                if (ds.Tables[2].Rows.Count == 1)
                {
                    // The stored type is used directly as the combo index, so it must be 0, 1 or
                    // 2. An empty or non-numeric value throws FormatException, which the general
                    // catch only logs, leaving the rest of the fields unfilled.
                    cb_noa.SelectedIndex = Convert.ToInt32(ds.Tables[2].Rows[0]["taxPayerTypeField"].ToString()); //taxpayertypefield
                    tb_nam.Text = ds.Tables[2].Rows[0]["companyNameField"].ToString(); //companynamefield
                    tb_sh_mali.Text = ds.Tables[2].Rows[0]["nationalCodeField"].ToString();
                    tb_sh_sabt.Text = ds.Tables[2].Rows[0]["registrationNoField"].ToString();

                    cb_adara.SelectedValue = Convert.ToInt32(ds.Tables[2].Rows[0]["EdareKolCode"].ToString()); //EdareKolCode
                    // The province is read from table 3 rather than table 2. It is set before the
                    // city so that the province change first reloads cb_shahr; the city code at
                    // the next line can then match an item in the new list.
                    cb_ostan.SelectedValue = Convert.ToInt32(ds.Tables[3].Rows[0]["ostancode"].ToString()); //OstanCode
                    cb_shahr.SelectedValue = Convert.ToInt32(ds.Tables[2].Rows[0]["ShahrCode"].ToString()); //ShahrCode

                    tb_post.Text = ds.Tables[2].Rows[0]["postalCodeField"].ToString();  //postalCodeField
                    tb_tel.Text = ds.Tables[2].Rows[0]["telNoField"].ToString();  //telNoField
                    tb_ecob.Text = ds.Tables[2].Rows[0]["oldEconomicNoField"].ToString();  //oldEconomicNoField
                    tbecon.Text = ds.Tables[2].Rows[0]["newEconomicNoField"].ToString();  //newEconomicNoField
                    // The stored value becomes the cb_rah index, which in turn raises
                    // cb_rah_SelectedIndexChanged and updates label8's caption.
                    cb_rah.SelectedIndex = Convert.ToInt32(ds.Tables[2].Rows[0]["SabteNam"].ToString()); // SabteNam
                    tb_rah.Text = ds.Tables[2].Rows[0]["UserName"].ToString(); // UserName
                    tb_adr.Text = ds.Tables[2].Rows[0]["Address"].ToString(); // Address
                    // A band of 1 checks rb1 and 2 checks rb2. Any other value leaves both
                    // unchecked, and saving is then refused until one is picked.
                    int b =Convert.ToInt32( ds.Tables[2].Rows[0]["Band"].ToString());
                    if(b==1)
                    {
                        rb1.Checked = true;
                    }
                    if (b == 2)
                    {
                        rb2.Checked = true;
                    }

                }
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sendfactor_tax_kol_sp", extention.setlenformsg(sqlex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,load", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Rebinds cb_shahr with the cities of the current province, using mode 2 of the procedure.
        /// It is called from cb_ostan_SelectedIndexChanged, and so also during Load.
        /// </summary>
        public void fillsharh()
        {
            int st = 2;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                int ostancod = 0;
                // Convert.ToInt32 turns a null SelectedValue into 0. When no province is selected,
                // the procedure is therefore asked for province 0.
                ostancod = Convert.ToInt32(cb_ostan.SelectedValue);
                DataSet ds = new DataSet(); ds.Clear();
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "sendfactor_tax_kol_sp";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@ostancod", ostancod);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);
                // The old binding is cleared before the new table is attached. If the procedure
                // fails, the previous city list stays as it was.
                cb_shahr.DataSource = null;
                cb_shahr.DataSource = ds.Tables[0];
                cb_shahr.DisplayMember = "Shahr";
                cb_shahr.ValueMember = "ShahrCode";
                // The province with code 17 gets the fixed default city 1701000. Other provinces
                // leave the city selection to the binding, and Load may overwrite it afterwards
                // with the saved city.
                if (Convert.ToInt32(cb_ostan.SelectedValue) == 17)
                {
                    cb_shahr.SelectedValue = 1701000;
                }
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sendfactor_tax_kol_sp", extention.setlenformsg(sqlex.Message), st.ToString());
                
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillshahr", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }
        private void cb_ostan_SelectionChangeCommitted(object sender, EventArgs e)
        {          
        }
        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab so the user can move through the
        /// fields with Enter. Suppressing the key press stops the Enter from also reaching the
        /// focused control.
        /// </summary>
        private void send_tax_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Every province change reloads the city list, whether made by the user or by code in
        /// Load.
        /// </summary>
        private void cb_ostan_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillsharh();
        }
        /// <summary>
        /// The checks run in the same order as the tab order. The first empty field shows a
        /// message, gets the focus and stops the save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cb_noa.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع شخصیت مجموعه را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_noa.Focus();
                return;
            }
            if(tb_nam.Text.ToString().Trim().Length==0)
            {
                MessageBox.Show("لطفا نام را وارد کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_nam.Focus();
                return;
            }
            if(tb_sh_sabt.Text.ToString().Trim().Length==0)
            {
                MessageBox.Show("لطفا شماره ثبت یا شناسنامه را وارد کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh_sabt.Focus();
                return;
            }
            if (tb_sh_mali.Text.ToString().Trim().Length == 0)
            {
                MessageBox.Show("لطفا شماره ملی را وارد کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh_mali.Focus();
                return;
            }
            if (cb_adara.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام اداره را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_adara.Focus();
                return;
            }
            if(cb_ostan.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نام استان را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_ostan.Focus();
                return;
            }
            if (cb_shahr.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام شهرستان را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_shahr.Focus();
                return;
            }
            if(!rb1.Checked &&!rb2.Checked)
            {
                MessageBox.Show("لطفا نوع مشمولیت مالیاتی را مشخص  کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                rb1.Focus();
                return;
            }
            // A user name or tracking code is required unless index 2 is selected. For example,
            // cb_rah at index 0 with tb_rah set to blanks is rejected, while index 2 with an empty
            // tb_rah passes.
            if(cb_rah.SelectedIndex!=2 &&tb_rah.Text.ToString().Trim().Length==0)
            {
                MessageBox.Show("لطفا کد کاربری یا کد رهگیری را وارد کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_rah.Focus();
                return;
            }

            int noa_sh = cb_noa.SelectedIndex;
            string nam = tb_nam.Text.ToString();
            string shsabt = tb_sh_sabt.Text.ToString();
            string cod_mali = tb_sh_mali.Text.ToString();
            int mashmol = 0;
            if (rb1.Checked)
            {
                mashmol = 1;
            }
            if (rb2.Checked)
            {
                mashmol = 2;
            }
            //--------------------------------
            int adara = Convert.ToInt32(((cb_adara.SelectedValue)).ToString());
            int ostancod = Convert.ToInt32(((cb_ostan.SelectedValue)).ToString());
            int shahrcode = Convert.ToInt32(((cb_shahr.SelectedValue)).ToString());
            string code_posti = tb_post.Text.ToString();
            string tel = tb_tel.Text.ToString();
            string ecocode1 = tb_ecob.Text.ToString();
            string ecocod2 = tbecon.Text.ToString();
            int noa_rah = Convert.ToInt32(cb_rah.SelectedIndex);
            string codrah = tb_rah.Text.ToString();
            string adr = tb_adr.Text.ToString();
            //--------------------------------
            int xt=0 ;
            // Mode 3 writes the profile. Every collected value is passed as a parameter, and
            // nothing is read back.
            int st = 3;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet ds = new DataSet(); ds.Clear();
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "sendfactor_tax_kol_sp";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@ostancod", ostancod);
                cm.Parameters.AddWithValue("@noa_sh", noa_sh);
                    cm.Parameters.AddWithValue("@nam", nam);
                    cm.Parameters.AddWithValue("@shsabt", shsabt);
                    cm.Parameters.AddWithValue("@cod_mali", cod_mali);
                    cm.Parameters.AddWithValue("@mashmol", mashmol);
                    cm.Parameters.AddWithValue("@adara", adara);
                    cm.Parameters.AddWithValue("@shahrcode", shahrcode);
                    cm.Parameters.AddWithValue("@code_posti", code_posti);
                    cm.Parameters.AddWithValue("@tel", tel);
                    cm.Parameters.AddWithValue("@ecocode1", ecocode1);
                    cm.Parameters.AddWithValue("@ecocod2", ecocod2);
                    cm.Parameters.AddWithValue("@noa_rah", noa_rah);
                    cm.Parameters.AddWithValue("@codrah", codrah);
                    cm.Parameters.AddWithValue("@adr", adr);
                    cm.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sendfactor_tax_kol_sp", extention.setlenformsg(sqlex.Message), st.ToString());
                xt = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,fillshahr", extention.setlenformsg(ex.Message), "");
                xt = 0;
            }
            finally
            {
                cn.Close();
            }
            if (xt == 0)
            {
                MessageBox.Show("اطلاعات ثبت شد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        /// <summary>
        /// Sets label8's caption to match the kind of code expected in tb_rah. Only index 0 asks
        /// for a user name; index -1, 1 and 2 all use the tracking-code caption.
        /// </summary>
        private void cb_rah_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cb_rah.SelectedIndex==-1)
            {
                label8.Text = "کد رهگیری:";
            }
            if(cb_rah.SelectedIndex==0)
            {
                label8.Text = "نام کاربری:";
            }
            if(cb_rah.SelectedIndex==1)
            {
                label8.Text = "کد رهگیری:";
            }
            if(cb_rah.SelectedIndex==2)
            {
                label8.Text = "کد رهگیری:";
            }
        }

        /// <summary>
        /// The Leave and Enter handlers that follow all pass the control to the shared helpers in
        /// CYVELIN.myclass.s, so focus styling lives in one place.
        /// </summary>
        private void cb_noa_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sh_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sh_mali_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_adara_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_ostan_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_post_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_ecob_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_rah_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_adr_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_shahr_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tel_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tbecon_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_rah_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_noa_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sh_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sh_mali_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_adara_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_ostan_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_post_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ecob_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_rah_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_adr_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_shahr_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tel_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tbecon_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_rah_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Form settings are saved while the form is still open, before FormClosed runs the shared
        /// close handling.
        /// </summary>
        private void send_tax_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void send_tax_kol_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the shared help viewer for this form.
            CYVELIN.helpsaba.show(this);
        }

       

        /// <summary>
        /// Called on every resize of the form. It resumes layout through the form's ResumeLayout.
        /// </summary>
        private void send_tax_kol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Standard dispose pattern: the managed components are released only when disposing is
        /// true, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires its events. The cb_noa and cb_rah item lists
        /// are fixed here, and their order defines the index values that Load reads and
        /// button1_Click saves. Layout is suspended while the controls are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tel = new System.Windows.Forms.TextBox();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_adr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_ecob = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_sh_sabt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_sh_mali = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbecon = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_rah = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_post = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_noa = new Janus.Windows.EditControls.UIComboBox();
            this.cb_ostan = new Janus.Windows.EditControls.UIComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_shahr = new Janus.Windows.EditControls.UIComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_adara = new Janus.Windows.EditControls.UIComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cb_rah = new Janus.Windows.EditControls.UIComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_cod_moadi = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(623, 431);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 15;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button2.Location = new System.Drawing.Point(563, 431);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 16;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(539, 363);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "وضعیت ثبت نام کد اقتصادی:";
            // 
            // tb_tel
            // 
            this.tb_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tel.Location = new System.Drawing.Point(23, 282);
            this.tb_tel.MaxLength = 50;
            this.tb_tel.Name = "tb_tel";
            this.tb_tel.Size = new System.Drawing.Size(187, 22);
            this.tb_tel.TabIndex = 9;
            this.tb_tel.Tag = "label15,in";
            this.tb_tel.Enter += new System.EventHandler(this.tb_tel_Enter);
            this.tb_tel.Leave += new System.EventHandler(this.tb_tel_Leave);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new System.Drawing.Point(23, 96);
            this.tb_nam.MaxLength = 255;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(465, 22);
            this.tb_nam.TabIndex = 1;
            this.tb_nam.Tag = "label2,in";
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(494, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "نام شرکت حقوقی/شخص حقیقی:";
            // 
            // tb_adr
            // 
            this.tb_adr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_adr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr.Location = new System.Drawing.Point(23, 392);
            this.tb_adr.MaxLength = 70;
            this.tb_adr.Name = "tb_adr";
            this.tb_adr.Size = new System.Drawing.Size(505, 22);
            this.tb_adr.TabIndex = 14;
            this.tb_adr.Tag = "label3,in";
            this.tb_adr.Enter += new System.EventHandler(this.tb_adr_Enter);
            this.tb_adr.Leave += new System.EventHandler(this.tb_adr_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(648, 395);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "آدرس:";
            // 
            // tb_ecob
            // 
            this.tb_ecob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ecob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ecob.Location = new System.Drawing.Point(332, 323);
            this.tb_ecob.MaxLength = 16;
            this.tb_ecob.Name = "tb_ecob";
            this.tb_ecob.Size = new System.Drawing.Size(196, 22);
            this.tb_ecob.TabIndex = 10;
            this.tb_ecob.Tag = "label4,in";
            this.tb_ecob.Enter += new System.EventHandler(this.tb_ecob_Enter);
            this.tb_ecob.Leave += new System.EventHandler(this.tb_ecob_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(581, 326);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "کد اقتصادی پیشین:";
            // 
            // tb_sh_sabt
            // 
            this.tb_sh_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh_sabt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh_sabt.Location = new System.Drawing.Point(348, 129);
            this.tb_sh_sabt.MaxLength = 13;
            this.tb_sh_sabt.Name = "tb_sh_sabt";
            this.tb_sh_sabt.Size = new System.Drawing.Size(140, 22);
            this.tb_sh_sabt.TabIndex = 2;
            this.tb_sh_sabt.Tag = "label5,in";
            this.tb_sh_sabt.Enter += new System.EventHandler(this.tb_sh_sabt_Enter);
            this.tb_sh_sabt.Leave += new System.EventHandler(this.tb_sh_sabt_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(552, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "شماره ثبت/شناسنامه:";
            // 
            // tb_sh_mali
            // 
            this.tb_sh_mali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh_mali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh_mali.Location = new System.Drawing.Point(23, 129);
            this.tb_sh_mali.MaxLength = 11;
            this.tb_sh_mali.Name = "tb_sh_mali";
            this.tb_sh_mali.Size = new System.Drawing.Size(182, 22);
            this.tb_sh_mali.TabIndex = 3;
            this.tb_sh_mali.Tag = "label6,in";
            this.tb_sh_mali.Enter += new System.EventHandler(this.tb_sh_mali_Enter);
            this.tb_sh_mali.Leave += new System.EventHandler(this.tb_sh_mali_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "کد ملی/شناسه ملی:";
            // 
            // tbecon
            // 
            this.tbecon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbecon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbecon.Location = new System.Drawing.Point(23, 319);
            this.tbecon.MaxLength = 20;
            this.tbecon.Name = "tbecon";
            this.tbecon.Size = new System.Drawing.Size(187, 22);
            this.tbecon.TabIndex = 11;
            this.tbecon.Tag = "label7,in";
            this.tbecon.Enter += new System.EventHandler(this.tbecon_Enter);
            this.tbecon.Leave += new System.EventHandler(this.tbecon_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(220, 323);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "کد اقتصادی جدید:";
            // 
            // tb_rah
            // 
            this.tb_rah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rah.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_rah.Location = new System.Drawing.Point(23, 356);
            this.tb_rah.MaxLength = 20;
            this.tb_rah.Name = "tb_rah";
            this.tb_rah.Size = new System.Drawing.Size(187, 22);
            this.tb_rah.TabIndex = 13;
            this.tb_rah.Tag = "label8";
            this.tb_rah.Enter += new System.EventHandler(this.tb_rah_Enter);
            this.tb_rah.Leave += new System.EventHandler(this.tb_rah_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(253, 360);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "کد رهگیزی:";
            // 
            // tb_post
            // 
            this.tb_post.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_post.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_post.Location = new System.Drawing.Point(332, 286);
            this.tb_post.MaxLength = 10;
            this.tb_post.Name = "tb_post";
            this.tb_post.Size = new System.Drawing.Size(196, 22);
            this.tb_post.TabIndex = 8;
            this.tb_post.Tag = "label9,in";
            this.tb_post.Enter += new System.EventHandler(this.tb_post_Enter);
            this.tb_post.Leave += new System.EventHandler(this.tb_post_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(627, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 18;
            this.label9.Text = "کد پستی:";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(602, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 14);
            this.label10.TabIndex = 20;
            this.label10.Text = "نوع شخصیت:";
            // 
            // cb_noa
            // 
            this.cb_noa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_noa.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "حقیقی";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "حقوقی غیر دولتی";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "حقوقی دولتی";
            this.cb_noa.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cb_noa.Location = new System.Drawing.Point(366, 12);
            this.cb_noa.Name = "cb_noa";
            this.cb_noa.Size = new System.Drawing.Size(230, 22);
            this.cb_noa.TabIndex = 0;
            this.cb_noa.Tag = "label10,in";
            this.cb_noa.Enter += new System.EventHandler(this.cb_noa_Enter);
            this.cb_noa.Leave += new System.EventHandler(this.cb_noa_Leave);
            // 
            // cb_ostan
            // 
            this.cb_ostan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ostan.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_ostan.Location = new System.Drawing.Point(332, 249);
            this.cb_ostan.Name = "cb_ostan";
            this.cb_ostan.Size = new System.Drawing.Size(196, 22);
            this.cb_ostan.TabIndex = 6;
            this.cb_ostan.Tag = "label11,in";
            this.cb_ostan.SelectedIndexChanged += new System.EventHandler(this.cb_ostan_SelectedIndexChanged);
            this.cb_ostan.Enter += new System.EventHandler(this.cb_ostan_Enter);
            this.cb_ostan.Leave += new System.EventHandler(this.cb_ostan_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(632, 252);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 14);
            this.label11.TabIndex = 22;
            this.label11.Text = "استان:";
            // 
            // cb_shahr
            // 
            this.cb_shahr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_shahr.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_shahr.Location = new System.Drawing.Point(23, 245);
            this.cb_shahr.Name = "cb_shahr";
            this.cb_shahr.Size = new System.Drawing.Size(187, 22);
            this.cb_shahr.TabIndex = 7;
            this.cb_shahr.Tag = "label12,in";
            this.cb_shahr.Enter += new System.EventHandler(this.cb_shahr_Enter);
            this.cb_shahr.Leave += new System.EventHandler(this.cb_shahr_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(255, 249);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 24;
            this.label12.Text = "شهرستان:";
            // 
            // cb_adara
            // 
            this.cb_adara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_adara.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_adara.Location = new System.Drawing.Point(332, 212);
            this.cb_adara.Name = "cb_adara";
            this.cb_adara.Size = new System.Drawing.Size(196, 22);
            this.cb_adara.TabIndex = 5;
            this.cb_adara.Tag = "label14,in";
            this.cb_adara.Enter += new System.EventHandler(this.cb_adara_Enter);
            this.cb_adara.Leave += new System.EventHandler(this.cb_adara_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(562, 215);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 14);
            this.label14.TabIndex = 28;
            this.label14.Text = "اداره کل امور مالیاتی:";
            // 
            // cb_rah
            // 
            this.cb_rah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_rah.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "نام کاربری دارم";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "کد رهگیری دارم";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "پیش ثبت نام کداقتصادی نکرده ام";
            this.cb_rah.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cb_rah.Location = new System.Drawing.Point(332, 360);
            this.cb_rah.Name = "cb_rah";
            this.cb_rah.Size = new System.Drawing.Size(196, 22);
            this.cb_rah.TabIndex = 12;
            this.cb_rah.Tag = "label1,in";
            this.cb_rah.SelectedIndexChanged += new System.EventHandler(this.cb_rah_SelectedIndexChanged);
            this.cb_rah.Enter += new System.EventHandler(this.cb_rah_Enter);
            this.cb_rah.Leave += new System.EventHandler(this.cb_rah_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(248, 286);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 14);
            this.label15.TabIndex = 30;
            this.label15.Text = "شماره تلفن:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Location = new System.Drawing.Point(418, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 42);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشمول بند:";
            // 
            // rb2
            // 
            this.rb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(6, 18);
            this.rb2.Name = "rb2";
            this.rb2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb2.Size = new System.Drawing.Size(35, 18);
            this.rb2.TabIndex = 1;
            this.rb2.TabStop = true;
            this.rb2.Text = "ب";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1.AutoSize = true;
            this.rb1.Location = new System.Drawing.Point(105, 18);
            this.rb1.Name = "rb1";
            this.rb1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb1.Size = new System.Drawing.Size(42, 18);
            this.rb1.TabIndex = 0;
            this.rb1.TabStop = true;
            this.rb1.Text = "الف";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(23, 431);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(224, 175);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(151, 14);
            this.label13.TabIndex = 64;
            this.label13.Text = "کد یکتای سامانه موعدیان";
            // 
            // tb_cod_moadi
            // 
            this.tb_cod_moadi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_moadi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_moadi.Location = new System.Drawing.Point(23, 171);
            this.tb_cod_moadi.MaxLength = 50;
            this.tb_cod_moadi.Name = "tb_cod_moadi";
            this.tb_cod_moadi.Size = new System.Drawing.Size(187, 22);
            this.tb_cod_moadi.TabIndex = 63;
            this.tb_cod_moadi.Tag = "label15,in";
            // 
            // send_tax_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 497);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tb_cod_moadi);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cb_rah);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cb_adara);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cb_shahr);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cb_ostan);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cb_noa);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tb_post);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tb_rah);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbecon);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_sh_mali);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_sh_sabt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_ecob);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_adr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_tel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "send_tax_kol";
            this.Text = "اطلاعات کلی فایل دارایی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.send_tax_kol_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.send_tax_kol_FormClosed);
            this.Load += new System.EventHandler(this.send_tax_kol_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.send_tax_kol_KeyDown);
            this.Resize += new System.EventHandler(this.send_tax_kol_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
