/*
 * Shows one check's stored data in a dialog, lets the user edit it and saves the changes back. On
 * Load, show_data_chk_per_sp with @st 1 fills the grid from the first result table and the text
 * boxes from the first row of the second, and keeps the loaded values in the b* fields; a nonzero
 * count in the third table locks the form. The save button validates the fields in a fixed order,
 * then update_chk calls the same procedure with @st 2. For each field whose new value differs from
 * its loaded copy, update_chk writes a separate note through run_sp.insert_yadfactor. idchk must
 * be set by the constructor before Load runs, and idtot and idcast are filled only by Load.
 */
namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class show_data_chk_par : orginal1
    {
        private int idchk;
        /// <summary>
        /// Loaded values kept so update_chk can tell which fields the user changed. bdat holds the
        /// Shamsi text produced by ToShamsiDate, so it compares directly with tb_dat.Text.
        /// </summary>
        private string bbank;
        private string bdat;
        private string bsh;
        private string bshhasab;
        private string byad;
        /// <summary>
        /// Holds the amount text after Load has cut off any decimal part, the same form the user
        /// sees in tb_mab.
        /// </summary>
        private string bmab;
        /// <summary>
        /// Both are read from the loaded row and attached to every change note; idcast is parsed
        /// with Convert.ToInt32 each time a note is written.
        /// </summary>
        private string idcast;
        private string idtot;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private IContainer components = null;
        private GridEX dg_listchk_details3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_bank;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.TextBox tb_mab;
        private System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.TextBox tb_sh_hasab;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.TextBox textBox1;

        public show_data_chk_par(int idchkt)
        {
            this.InitializeComponent();
            this.idchk = idchkt;
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in order: bank, serial present, serial numeric, date, account number,
        /// permission, then amount. The first failure shows a message and, except for the
        /// permission check, focuses and selects the offending box, leaving the form open.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_bank.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_bank.Focus();
                this.tb_bank.SelectAll();
            }
            else if (string.IsNullOrEmpty(this.tb_sh.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_sh.Focus();
                this.tb_sh.SelectAll();
            }
            else if (!mainclass.IsNumeric(this.tb_sh.Text.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_sh.Focus();
                this.tb_sh.SelectAll();
            }
            else
            {
                // The date text is normalised with main.machdate and checked with main.isdatep.
                // update_chk converts the raw tb_dat.Text, not this normalised string.
                string dateString = main.machdate(this.tb_dat.Text.Trim());
                if (!main.isdatep(dateString))
                {
                    MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_dat.Focus();
                    this.tb_dat.SelectAll();
                }
                else if (string.IsNullOrEmpty(this.tb_sh_hasab.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_sh_hasab.Focus();
                    this.tb_sh_hasab.SelectAll();
                }
                else if (!mainclass.cup2(5, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // An empty amount becomes "0", so it is rejected by the zero check below
                    // rather than the numeric check.
                    if (this.tb_mab.Text.Trim() == "")
                    {
                        this.tb_mab.Text = "0";
                    }
                    if (!mainclass.IsNumeric(this.tb_mab.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                        this.tb_mab.Focus();
                        this.tb_mab.SelectAll();
                    }
                    else if (this.tb_mab.Text.Trim() == "0")
                    {
                        MessageBox.Show("مبلغ صفر قابل ثبت نیست");
                        this.tb_mab.Focus();
                        this.tb_mab.SelectAll();
                    }
                    else
                    {
                        // The form closes once update_chk returns, whatever it returns; update_chk
                        // reports its own errors before this.
                        this.update_chk();
                        this.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A right click opens frmgridxsetting non-modally for this grid; other buttons do nothing
        /// here.
        /// </summary>
        private void dg_listchk_details3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_listchk_details3).Show();
            }
        }

        /// <summary>
        /// Builds the controls. tb_bank, tb_sh_hasab and tb_yad start disabled, so only the serial,
        /// date and amount boxes can be edited. The grid layout is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(show_data_chk_par));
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
            base.SuspendLayout();
            this.dg_listchk_details3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk_details3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_listchk_details3.AutomaticSort = false;
            this.dg_listchk_details3.BackColor = Color.WhiteSmoke;
            layout.LayoutString = manager.GetString("dg_listchk_details3_DesignTimeLayout.LayoutString");
            this.dg_listchk_details3.DesignTimeLayout = layout;
            this.dg_listchk_details3.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listchk_details3.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listchk_details3.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listchk_details3.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listchk_details3.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listchk_details3.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listchk_details3.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_listchk_details3.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_listchk_details3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_listchk_details3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listchk_details3.GroupByBoxVisible = false;
            this.dg_listchk_details3.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listchk_details3.Location = new Point(2, 0x43);
            this.dg_listchk_details3.Name = "dg_listchk_details3";
            this.dg_listchk_details3.RecordNavigator = true;
            this.dg_listchk_details3.RightToLeft = RightToLeft.Yes;
            this.dg_listchk_details3.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_listchk_details3.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_listchk_details3.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listchk_details3.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_listchk_details3.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_listchk_details3.Size = new Size(0x34a, 160);
            this.dg_listchk_details3.TabIndex = 7;
            this.dg_listchk_details3.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchk_details3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk_details3.MouseClick += new MouseEventHandler(this.dg_listchk_details3_MouseClick);
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.ForeColor = Color.RoyalBlue;
            this.textBox1.Location = new Point(2, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(0x34a, 0x3a);
            this.textBox1.TabIndex = 10;
            this.textBox1.Text = manager.GetString("textBox1.Text");
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.tb_bank.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_bank.Enabled = false;
            this.tb_bank.Location = new Point(0x264, 250);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new Size(0x87, 0x16);
            this.tb_bank.TabIndex = 11;
            this.tb_sh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_sh.Location = new Point(0x264, 0x114);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new Size(0x87, 0x16);
            this.tb_sh.TabIndex = 12;
            this.tb_dat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_dat.Location = new Point(0x264, 0x12e);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new Size(0x87, 0x16);
            this.tb_dat.TabIndex = 13;
            this.tb_sh_hasab.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_sh_hasab.Enabled = false;
            this.tb_sh_hasab.Location = new Point(0x264, 0x14a);
            this.tb_sh_hasab.Name = "tb_sh_hasab";
            this.tb_sh_hasab.Size = new Size(0x87, 0x16);
            this.tb_sh_hasab.TabIndex = 14;
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x311, 0xfe);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "نام بانک";
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x2f4, 280);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4c, 14);
            this.label2.TabIndex = 0x10;
            this.label2.Text = "شماره سریال";
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2ef, 0x132);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x51, 14);
            this.label3.TabIndex = 0x11;
            this.label3.Text = "تاریخ سر رسید";
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2f1, 0x14e);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4f, 14);
            this.label4.TabIndex = 0x12;
            this.label4.Text = "شماره حساب";
            this.bt_enseraf.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_enseraf.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new Point(0x2cf, 0x18d);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new Size(0x37, 0x37);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 0x17;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new EventHandler(this.bt_enseraf_Click);
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.FlatBorderColor = SystemColors.ControlDark;
            this.bt_sabt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new Point(0x30b, 0x18d);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.RightToLeft = RightToLeft.Yes;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(0x37, 0x37);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 0x16;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت  F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            this.tb_yad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_yad.Enabled = false;
            this.tb_yad.Location = new Point(0x56, 250);
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new Size(0x1d1, 0x6f);
            this.tb_yad.TabIndex = 0x18;
            this.tb_yad.TextChanged += new EventHandler(this.tb_yad_TextChanged);
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x22d, 0xfd);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2e, 14);
            this.label5.TabIndex = 0x19;
            this.label5.Text = "یاداشت";
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x324, 0x16c);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1c, 14);
            this.label6.TabIndex = 0x1b;
            this.label6.Text = "مبلغ";
            this.tb_mab.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_mab.Location = new Point(0x264, 360);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new Size(0x87, 0x16);
            this.tb_mab.TabIndex = 0x1a;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x34e, 464);
            base.ControlBox = false;
            base.Controls.Add(this.label6);
            base.Controls.Add(this.tb_mab);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.tb_yad);
            base.Controls.Add(this.bt_enseraf);
            base.Controls.Add(this.bt_sabt);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.tb_sh_hasab);
            base.Controls.Add(this.tb_dat);
            base.Controls.Add(this.tb_sh);
            base.Controls.Add(this.tb_bank);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.dg_listchk_details3);
            base.Name = "show_data_chk_par";
            this.Text = "مشاهده اطلاعات چک";
            base.Load += new EventHandler(this.show_data_chk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details3)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void show_data_chk_Load(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand selectCommand = new SqlCommand();
            DataSet dataSet = new DataSet();
            try
            {
                selectCommand.Connection = connection;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "show_data_chk_per_sp";
                selectCommand.CommandTimeout = 0x249f0;
                selectCommand.Parameters.AddWithValue("@st", 1);
                selectCommand.Parameters.AddWithValue("@idchk", this.idchk);
                // SqlDataAdapter.Fill opens and closes the connection itself, which is why
                // connection.Open is not called here.
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                this.dg_listchk_details3.DataSource = dataSet.Tables[0];
                this.tb_bank.Text = dataSet.Tables[1].Rows[0]["bank"].ToString();
                this.tb_dat.Text = mainclass.ToShamsiDate(dataSet.Tables[1].Rows[0]["paydate"].ToString());
                this.tb_sh.Text = dataSet.Tables[1].Rows[0]["sh"].ToString();
                this.tb_sh_hasab.Text = dataSet.Tables[1].Rows[0]["shhasab"].ToString();
                this.tb_yad.Text = dataSet.Tables[1].Rows[0]["sharh"].ToString();
                this.idcast = dataSet.Tables[1].Rows[0]["idcast"].ToString();
                this.idtot = dataSet.Tables[1].Rows[0]["totid"].ToString();
                this.tb_mab.Text = dataSet.Tables[1].Rows[0]["mab"].ToString();
                // Cuts the amount at its first dot. For example, "1500.0000" becomes "1500". A dot
                // at index 0 is left as it is, because the test is > 0.
                if (this.tb_mab.Text.IndexOf('.') > 0)
                {
                    this.tb_mab.Text = this.tb_mab.Text.Substring(0, this.tb_mab.Text.IndexOf('.'));
                }
                this.bbank = dataSet.Tables[1].Rows[0]["bank"].ToString();
                this.bdat = mainclass.ToShamsiDate(dataSet.Tables[1].Rows[0]["paydate"].ToString());
                this.bsh = dataSet.Tables[1].Rows[0]["sh"].ToString();
                this.bshhasab = dataSet.Tables[1].Rows[0]["shhasab"].ToString();
                // bmab is taken from the box after truncation, so an unchanged amount compares
                // equal in update_chk.
                this.bmab = this.tb_mab.Text;
                // A nonzero count disables every edit box and the save button, and textBox1 shows
                // an explanation.
                if (Convert.ToInt32(dataSet.Tables[2].Rows[0]["c"].ToString()) != 0)
                {
                    this.textBox1.Text = "بذلیل تایید برخی از اسناد مربوط به این چک امکان هیچگونه تغییری در این چک وجود ندارد این اسناد با رنگ سبز در لیست زیر نشان داده شذه است";
                    this.tb_bank.Enabled = false;
                    this.tb_dat.Enabled = false;
                    this.tb_sh.Enabled = false;
                    this.tb_sh_hasab.Enabled = false;
                    this.tb_yad.Enabled = false;
                    this.tb_mab.Enabled = false;
                    this.bt_sabt.Enabled = false;
                }
            }
            catch (SqlException exception)
            {
                // SQL errors are shown and logged with "1". Other exceptions are only logged, so
                // the user sees no message.
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(exception.Message), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                connection.Close();
            }
            // Runs whether or not the load succeeded, because it follows the try block.
            if (globalvarable.grid_setting)
            {
                this.dg_listchk_details3.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void tb_yad_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private bool update_chk()
        {
            bool flag = true;
            string sh = this.tb_sh.Text.ToString().Trim();
            DateTime now = DateTime.Now.Date;
            DateTime paydate = main.ptoe(this.tb_dat.Text);
            // These conversions run before the try block, so a failing Convert.ToInt32 or
            // Convert.ToDecimal is not handled by the catches below.
            int sh_hasab = Convert.ToInt32(this.tb_sh_hasab.Text.Trim());
            string bank = this.tb_bank.Text.Trim();
            decimal mab = Convert.ToDecimal(this.tb_mab.Text);
            string str2 = this.tb_bank.Text.Trim();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            try
            {
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "show_data_chk_per_sp";
                command.CommandTimeout = 0x249f0;
                command.Parameters.AddWithValue("@st", 2);
                command.Parameters.AddWithValue("@idchk", this.idchk);
                command.Parameters.AddWithValue("@sh", sh);
                command.Parameters.AddWithValue("@paydate", paydate);
                command.Parameters.AddWithValue("sh_hasab", sh_hasab);
                command.Parameters.AddWithValue("bank", bank);
                command.Parameters.AddWithValue("mab", mab);
                // ExecuteNonQuery needs an open connection, unlike the Fill used on load.
                connection.Open();
                command.ExecuteNonQuery();
                // The change notes are written only after ExecuteNonQuery succeeds; an exception
                // skips all of them. Each changed field adds its own note, so editing the serial
                // and the amount writes two notes.
                string yadtext = "";
                if (sh != this.bsh)
                {
                    yadtext = "تغییر شماره سریال چک  از  :" + this.bsh + "به  :" + sh + " در ثبت شماره " + this.idtot + " چک " + bank + " با شماره حساب" + this.tb_sh_hasab.Text;
                    run_sp.insert_yadfactor(yadtext, this.idtot, Convert.ToInt32(this.idcast));
                }
                // The parsed number is compared as text. For example, a loaded value "0123" parses
                // to 123, so "123" differs from "0123" and a note is written even with no edit.
                if (sh_hasab.ToString() != this.bshhasab)
                {
                    yadtext = "تغییر شماره حساب چک  از  :" + this.bshhasab + "به  :" + sh_hasab + " در ثبت شماره " + this.idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(yadtext, this.idtot, Convert.ToInt32(this.idcast));
                }
                if (bank.ToString() != this.bbank)
                {
                    yadtext = "تغییر نام بانک از  :" + this.bbank + "به  :" + bank + " در ثبت شماره " + this.idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(yadtext, this.idtot, Convert.ToInt32(this.idcast));
                }
                // mab is the decimal parsed from the box. For example, "1500" parses to 1500 and
                // gives "1500", which equals bmab, so no note is written.
                if (mab.ToString() != this.bmab)
                {
                    yadtext = "تغییر مبلغ چک از  :" + this.bmab + "به  :" + mab.ToString() + " در ثبت شماره " + this.idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(yadtext, this.idtot, Convert.ToInt32(this.idcast));
                }
                // Both sides are Shamsi text, so any difference in formatting also counts as a
                // change.
                if (this.tb_dat.Text != this.bdat)
                {
                    yadtext = "تغییر تاریخ سررسید چک از  :" + this.bdat + "به  :" + this.tb_dat.Text + " در ثبت شماره " + this.idtot + " چک " + bank + " با شماره سریال" + sh;
                    run_sp.insert_yadfactor(yadtext, this.idtot, Convert.ToInt32(this.idcast));
                }
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with "2", matching @st, while the load path logs with "1".
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(exception.Message), "2");
                flag = false;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(exception2.Message), "");
                flag = false;
            }
            finally
            {
                connection.Close();
            }
            return flag;
        }
    }
}
