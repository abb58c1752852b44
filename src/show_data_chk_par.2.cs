/*
 * Shows one cheque's data for viewing or editing, identified by the id given to the constructor.
 * On load it runs the stored procedure show_data_chk_per_sp with @st = 1 and reads three result
 * tables: the first fills the grid, the first row of the second fills the text boxes and the
 * baseline fields, and the count in the third decides whether editing is locked. Saving validates
 * the inputs and then calls update_chk. That method runs the same procedure with @st = 2 and
 * writes one note per field that differs from its baseline. Load must therefore have run before
 * saving, because the baselines, idcast and idtot are only set there.
 */
using Janus.Windows.EditControls;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Form shown for a single cheque; it inherits from orginal1.
    /// </summary>
    public class show_data_chk_par : orginal1
    {
        private int idchk;
        /// <summary>
        /// Values as they were loaded. update_chk compares the edited text against them to decide
        /// which change notes to write, and idcast and idtot are passed with every note.
        /// </summary>
        private string bbank, bdat, bsh, bshhasab, byad, bmab, idcast, idtot;
        private Janus.Windows.GridEX.GridEX dg_listchk_details3;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tb_bank;
        private System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.TextBox tb_sh_hasab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_mab;

        /// <summary>
        /// Only stores the id; nothing touches the database until the Load event fires.
        /// </summary>
        public show_data_chk_par(int idchkt)
        {
            InitializeComponent();

            idchk = idchkt;
        }

        private void show_data_chk_Load(object sender, System.EventArgs e)
        {
            // The connection is never opened here, because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();

            try
            {
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "show_data_chk_per_sp";
                // CommandTimeout is in seconds.
                com.CommandTimeout = 150000;
                com.Parameters.AddWithValue("@st", 1);
                com.Parameters.AddWithValue("@idchk",idchk);

                SqlDataAdapter da = new SqlDataAdapter(com);
                // The code after this expects at least three tables, with a row in the second and
                // third. A missing table or row throws and lands in the general catch, which logs
                // the error without showing a message.
                da.Fill(ds);
                dg_listchk_details3.DataSource = ds.Tables[0];
                tb_bank.Text = ds.Tables[1].Rows[0]["bank"].ToString();
                // The converted date text is also stored in bdat, so the later comparison in
                // update_chk is made against this same converted form.
                tb_dat.Text = mainclass.ToShamsiDate(ds.Tables[1].Rows[0]["paydate"].ToString());
                tb_sh.Text = ds.Tables[1].Rows[0]["sh"].ToString();
                tb_sh_hasab.Text = ds.Tables[1].Rows[0]["shhasab"].ToString();
                tb_yad.Text = ds.Tables[1].Rows[0]["sharh"].ToString();
                idcast = ds.Tables[1].Rows[0]["idcast"].ToString();
                idtot = ds.Tables[1].Rows[0]["totid"].ToString();
                tb_mab.Text = ds.Tables[1].Rows[0]["mab"].ToString();
                // Cuts the amount at the first dot without rounding, for example "1500.0000"
                // becomes "1500" and "12.75" becomes "12".
                if (tb_mab.Text.IndexOf('.') != -1)
                {
                    tb_mab.Text = tb_mab.Text.Substring(0, tb_mab.Text.IndexOf('.'));
                  
                }
                bbank = ds.Tables[1].Rows[0]["bank"].ToString();
                bdat = mainclass.ToShamsiDate(ds.Tables[1].Rows[0]["paydate"].ToString());
                bsh = ds.Tables[1].Rows[0]["sh"].ToString();
                bshhasab = ds.Tables[1].Rows[0]["shhasab"].ToString();
                // The baseline takes the cut text, so an untouched amount such as "1500" is parsed
                // back to 1500 and its ToString matches bmab.
                bmab = tb_mab.Text;
                // Any nonzero count locks every input and the save button; only cancel stays
                // usable. A zero count leaves the designer's enabled states unchanged.
                int jj = System.Convert.ToInt32(ds.Tables[2].Rows[0]["c"].ToString());
                if (jj != 0)
                {
                    // Replaces the designer text with a notice explaining why editing is locked.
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
            catch (SqlException errsql)
            {
                // SQL errors are shown to the user and logged with marker "1". Other exceptions
                // are only logged.
                MessageBox.Show(extention.setlenformsg(errsql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(errsql.Message), "1");

            }
            catch (System.Exception errg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(errg.Message), "");
            }
            finally
            {
                con.Close();
            }
            // setup grids
            if (globalvarable.grid_setting)
            {
                dg_listchk_details3.LoadComponentSettings();
            }
            // add to  window menu
            myclass.s.frm_load(this);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container before the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Empty handler that the designer wires to tb_yad.TextChanged.
        /// </summary>
        private void tb_yad_TextChanged(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns true unless one of its catch blocks runs. The update runs first and the change
        /// notes after it, so a failure while writing a note still leaves the update applied while
        /// the method returns false.
        /// </summary>
        private bool update_chk()
        {
            bool bl = true;
            string sh = tb_sh.Text.ToString().Trim();
            DateTime dat = System.DateTime.Now.Date;
            // main.ptoe turns the date text into the DateTime sent as @paydate.
            DateTime dat1 = main.ptoe(tb_dat.Text);
            // These conversions sit before the try block. A non-numeric or out-of-range account
            // number or amount therefore throws out of update_chk to the caller instead of being
            // logged.
            int sh_hasab = System.Convert.ToInt32(tb_sh_hasab.Text.Trim());
            string bank = tb_bank.Text.Trim();
            decimal mab = System.Convert.ToDecimal(tb_mab.Text);
            string yad = tb_bank.Text.Trim();
            SqlConnection Conns = new SqlConnection(mainclass.ConString());
            SqlCommand chkpec = new SqlCommand();
            try
            {
                chkpec.Connection = Conns;
                chkpec.CommandType = CommandType.StoredProcedure;
                chkpec.CommandText = "show_data_chk_per_sp";
                chkpec.CommandTimeout = 150000;
                // Same procedure as Load, but with @st = 2 and the edited values added as
                // parameters.
                chkpec.Parameters.AddWithValue("@st", 2);
                chkpec.Parameters.AddWithValue("@idchk", idchk);
                chkpec.Parameters.AddWithValue("@sh", sh);
                chkpec.Parameters.AddWithValue("@paydate", dat1);
                chkpec.Parameters.AddWithValue("sh_hasab", sh_hasab);
                chkpec.Parameters.AddWithValue("bank", bank);
                chkpec.Parameters.AddWithValue("mab", mab);
                // Opened explicitly because ExecuteNonQuery, unlike Fill, requires an open
                // connection.
                Conns.Open();
                chkpec.ExecuteNonQuery();
                // The five checks are independent, so editing two fields writes two notes. Each
                // note reuses ss and passes idcast converted to int; an empty or non-numeric
                // idcast throws into the general catch.
                string ss = "";
                if (sh != bsh)
                {
                    ss = "تغییر شماره سریال چک  از  :" + bsh + "به  :" + sh + " در ثبت شماره " + idtot + " چک " + bank + " با شماره حساب" + tb_sh_hasab.Text;
                    run_sp.insert_yadfactor(ss, idtot, System.Convert.ToInt32(idcast));
                }
                // The account number is compared through its parsed int's text, not the raw box
                // text.
                if (sh_hasab.ToString() != bshhasab)
                {
                    ss = "تغییر شماره حساب چک  از  :" + bshhasab + "به  :" + sh_hasab + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(ss, idtot, System.Convert.ToInt32(idcast));
                }
                if (bank.ToString() != bbank)
                {
                    ss = "تغییر نام بانک از  :" + bbank + "به  :" + bank + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(ss, idtot, System.Convert.ToInt32(idcast));
                }
                // For example, a loaded "1500" kept as "1500" parses to 1500 and matches, so no
                // note is written. Typing "1600" writes one note.
                if (mab.ToString() != bmab)
                {
                    ss = "تغییر مبلغ چک از  :" + bmab + "به  :" + mab.ToString() + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(ss, idtot, System.Convert.ToInt32(idcast));
                }
                // The date is compared as typed text against the converted text stored at load.
                if (tb_dat.Text != bdat)
                {
                    ss = "تغییر تاریخ سررسید چک از  :" + bdat + "به  :" + tb_dat.Text + " در ثبت شماره " + idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(ss, idtot, System.Convert.ToInt32(idcast));
                }
            }
            catch (SqlException errcss)
            {
                MessageBox.Show(extention.setlenformsg(errcss.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Marker "2" separates update failures from load failures, which use "1".
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(errcss.Message), "2");
                bl = false;
            }
            catch (System.Exception errcs)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(errcs.Message), "");
                bl = false;
            }
            finally
            {
                Conns.Close();
            }
            return bl;
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing one message and
        /// focusing the field concerned. The order is bank, serial, numeric serial, date, account
        /// number, the permission check through mainclass.cup2, then the amount.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_bank.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bank.Focus();
                tb_bank.SelectAll();
            }
            else if (string.IsNullOrEmpty(tb_sh.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_sh.Text.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
            }
            else if (!main.isdatep(main.machdate(tb_dat.Text.Trim())))
            {
                MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                tb_dat.SelectAll();
            }
            else if (string.IsNullOrEmpty(tb_sh_hasab.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh_hasab.Focus();
                tb_sh_hasab.SelectAll();
            }

            else if (!mainclass.cup2(5, 2, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // A blank amount becomes "0" so that the numeric and zero checks below handle it
                // instead of a conversion in update_chk.
                if (tb_mab.Text.Trim() == "")
                {
                    tb_mab.Text = "0";
                }
               if(!mainclass.IsNumeric(tb_mab.Text, "", 0,0))
                {
                    MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                    tb_mab.Focus();
                    tb_mab.SelectAll();
                    return;
                }
              else  if (tb_mab.Text.Trim() == "0")
                {
                    MessageBox.Show("مبلغ صفر قابل ثبت نیست");
                    tb_mab.Focus();
                    tb_mab.SelectAll();
                    return;
                }
                //پس از انجام اطمینان از وجود عدد در مبلغ و صفر نبودن آن
                update_chk();
                // Closes whatever update_chk returned; its own handlers already showed or logged
                // any error.
                this.Close();
            }
        }

        /// <summary>
        /// Empty handler that the designer wires to textBox1.TextChanged.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void dg_listchk_details3_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal settings form bound to this grid; each click creates
            // a new instance.
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frmgridx = new CYVELIN.frmgridxsetting(dg_listchk_details3);
                frmgridx.Show();

            }
 
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listchk_details3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.show_data_chk_par));
            this.dg_listchk_details3 = new Janus.Windows.GridEX.GridEX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.tb_sh_hasab = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_mab = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details3)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listchk_details3
            // 
            this.dg_listchk_details3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk_details3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchk_details3.AutomaticSort = false;
            this.dg_listchk_details3.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_listchk_details3_DesignTimeLayout.LayoutString = resources.GetString("dg_listchk_details3_DesignTimeLayout.LayoutString");
            this.dg_listchk_details3.DesignTimeLayout = dg_listchk_details3_DesignTimeLayout;
            this.dg_listchk_details3.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Upward;
            this.dg_listchk_details3.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Upward;
            this.dg_listchk_details3.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details3.FocusStyle = Janus.Windows.GridEX.FocusStyle.ShadedDotted;
            this.dg_listchk_details3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dg_listchk_details3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listchk_details3.GroupByBoxVisible = false;
            this.dg_listchk_details3.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listchk_details3.Location = new System.Drawing.Point(2, 67);
            this.dg_listchk_details3.Name = "dg_listchk_details3";
            this.dg_listchk_details3.RecordNavigator = true;
            this.dg_listchk_details3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_listchk_details3.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details3.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Upward;
            this.dg_listchk_details3.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details3.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchk_details3.Size = new System.Drawing.Size(842, 160);
            this.dg_listchk_details3.TabIndex = 7;
            this.dg_listchk_details3.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchk_details3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk_details3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listchk_details3_MouseClick);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox1.Location = new System.Drawing.Point(2, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(842, 58);
            this.textBox1.TabIndex = 10;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tb_bank
            // 
            this.tb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank.Enabled = false;
            this.tb_bank.Location = new System.Drawing.Point(612, 250);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(135, 22);
            this.tb_bank.TabIndex = 11;
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.Location = new System.Drawing.Point(612, 276);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new System.Drawing.Size(135, 22);
            this.tb_sh.TabIndex = 12;
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.Location = new System.Drawing.Point(612, 302);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(135, 22);
            this.tb_dat.TabIndex = 13;
            // 
            // tb_sh_hasab
            // 
            this.tb_sh_hasab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh_hasab.Enabled = false;
            this.tb_sh_hasab.Location = new System.Drawing.Point(612, 330);
            this.tb_sh_hasab.Name = "tb_sh_hasab";
            this.tb_sh_hasab.Size = new System.Drawing.Size(135, 22);
            this.tb_sh_hasab.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(785, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "نام بانک";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(756, 280);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "شماره سریال";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(751, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "تاریخ سر رسید";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(753, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "شماره حساب";
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(719, 397);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(55, 55);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 23;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(779, 397);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(55, 55);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 22;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت  F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.Enabled = false;
            this.tb_yad.Location = new System.Drawing.Point(86, 250);
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(465, 111);
            this.tb_yad.TabIndex = 24;
            this.tb_yad.TextChanged += new System.EventHandler(this.tb_yad_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(557, 253);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 14);
            this.label5.TabIndex = 25;
            this.label5.Text = "یاداشت";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(804, 364);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "مبلغ";
            // 
            // tb_mab
            // 
            this.tb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab.Location = new System.Drawing.Point(612, 360);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(135, 22);
            this.tb_mab.TabIndex = 26;
            // 
            // show_data_chk_par
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 464);
            this.ControlBox = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_mab);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_yad);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_sh_hasab);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.tb_sh);
            this.Controls.Add(this.tb_bank);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dg_listchk_details3);
            this.Name = "show_data_chk_par";
            this.Text = "مشاهده اطلاعات چک";
            this.Load += new System.EventHandler(this.show_data_chk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
