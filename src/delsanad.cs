/*
 * Windows Forms screen for bulk deletion of entries. The user filters rows from the viewsanad view
 * by number range, registration date range and entry date range, ticks rows in the grid, and
 * deletes them. Each filter box's Leave handler validates its text. Date handlers also normalise
 * the text and keep a converted copy in a hidden box (t1 to t4), then call searchsanad, which
 * builds a WHERE clause and hands it to select_sanad to rebind the grid. The OK button walks the
 * grid, passes each ticked row's number through the hidden tb_shsanad to deletesanad, then
 * requeries the grid and runs a stored procedure.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class delsanad : orginal1
    {
        /// <summary>
        /// Hidden, read-only box that carries the number of the entry being deleted. tb_ok_Click
        /// writes it and deletesanad reads it, so it must be filled before each deletesanad call.
        /// </summary>
        private TextBox tb_shsanad;
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private System.Data.DataSet ds = new System.Data.DataSet();
        private GroupBox groupBox1;
        /// <summary>
        /// t1 to t4 are hidden boxes holding the output of mainclass.ToSmalMiladiDate for the four
        /// date boxes: t1/t2 for tb_az_date/tb_ta_date and t3/t4 for
        /// txt_sabt_azDate/txt_sabt_ToDate. searchsanad puts these values, not the visible text,
        /// into the query.
        /// </summary>
        private TextBox t3;
        private TextBox t4;
        private TextBox t1;
        private TextBox t2;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private Label label1;
        private Janus.Windows.EditControls.UIButton tb_ok;
        private Janus.Windows.EditControls.UIButton bt_cancel;
        private Janus.Windows.EditControls.UIButton btn_help;
        private GridEX dg_del_sanad;
        private Label label12;
        private Label label13;
        private TextBox txt_sabt_azDate;
        private TextBox txt_sabt_ToDate;
        private Label label2;
        private Label label5;
        private TextBox ntb_az_sanad;
        private TextBox ntb_ta_sanad;
        private Label label3;
        private Label label4;
        private TextBox tb_az_date;
        private TextBox tb_ta_date;
        private System.ComponentModel.IContainer components = null;

        public delsanad()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless stored procedure asl_all_cast_sp on a connection of its own, with
        /// a 150000-second timeout. A SqlException is shown to the user and logged. Any other
        /// exception is only logged. The finally block closes the connection on every path,
        /// including the early returns.
        /// </summary>
        private void asl_all_cast()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            try
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "asl_all_cast_sp";
                command.CommandTimeout = 150000;
                command.ExecuteNonQuery();
                return;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delsanad", extention.setlenformsg(exception.Message), "");
                return;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,delsanad", extention.setlenformsg(exception2.Message), "");
                return;
            }
            finally
            {
                connection.Close();
            }
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_cancel_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_cancel);
        }

        private void bt_cancel_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_cancel);
        }

        /// <summary>
        /// Left arrow moves focus to tb_shsanad and Right arrow to tb_ok. IsInputKey is set so the
        /// arrow is treated as an input key for this button rather than as a navigation key.
        /// </summary>
        private void bt_cancel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.tb_shsanad.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.tb_ok.Focus();
                e.IsInputKey = true;
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Deletes the entry whose number is in tb_shsanad and colours grid row ro by the outcome.
        /// Number "1" is checked first: if the efte value looked up for idsanad=1 is 1, the user is
        /// told the entry cannot be deleted and the row colour is left unchanged. Otherwise
        /// main.deletesanad decides the colour: LightSeaGreen when it returns true, LightPink when
        /// it returns false.
        /// </summary>
        private void deletesanad(int ro)
        {
            string str = this.tb_shsanad.Text.Trim();
            if (str.Trim() == "1")
            {
                string str2 = mainclass.DLookup("efte", "sanad()", "idsanad=1").Trim();
                if (Convert.ToInt32(str2) == 1)
                {
                    MessageBox.Show("امکان حذف سند افتتاحیه وجود ندارد");
                    return;
                }
            }
            if (main.deletesanad(str, base.Name.ToString()))
            {
                this.setRowColor(ro, Color.LightSeaGreen);
            }
            else
            {
                this.setRowColor(ro, Color.LightPink);
            }
        }

        private void delsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form settings are saved while the form is closing; frm_close runs afterwards from
        /// FormClosed.
        /// </summary>
        private void delsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void delsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void delsanad_Leave(object sender, EventArgs e)
        {
        }

        private void delsanad_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void delsanad_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Permission 30 is checked only once the form is visible. When it is denied, the form is
        /// closed, but the Focus call below still executes.
        /// </summary>
        private void delsanad_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(30))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            this.tb_shsanad.Focus();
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
        /// Builds the controls. The grid's column layout comes from the resource string
        /// dg_del_sanad_DesignTimeLayout.LayoutString. tb_shsanad, label1 and t1 to t4 are created
        /// invisible because they only carry values between handlers. The number boxes accept at
        /// most 9 characters and the date boxes at most 10.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(delsanad));
            this.tb_shsanad = new TextBox();
            this.label1 = new Label();
            this.tb_ok = new Janus.Windows.EditControls.UIButton();
            this.bt_cancel = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.dg_del_sanad = new GridEX();
            this.groupBox5 = new GroupBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.txt_sabt_azDate = new TextBox();
            this.txt_sabt_ToDate = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.tb_az_date = new TextBox();
            this.tb_ta_date = new TextBox();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.label5 = new Label();
            this.ntb_az_sanad = new TextBox();
            this.ntb_ta_sanad = new TextBox();
            this.t3 = new TextBox();
            this.t4 = new TextBox();
            this.t1 = new TextBox();
            this.t2 = new TextBox();
            ((ISupportInitialize) this.dg_del_sanad).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.tb_shsanad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_shsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad.Location = new Point(0x144, 0x1e2);
            this.tb_shsanad.MaxLength = 10;
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.ReadOnly = true;
            this.tb_shsanad.Size = new Size(130, 0x16);
            this.tb_shsanad.TabIndex = 1;
            this.tb_shsanad.Tag = "label1,in";
            this.tb_shsanad.Visible = false;
            this.tb_shsanad.Enter += new EventHandler(this.tb_shsanad_Enter);
            this.tb_shsanad.KeyDown += new KeyEventHandler(this.tb_shsanad_KeyDown);
            this.tb_shsanad.KeyPress += new KeyPressEventHandler(this.tb_shsanad_KeyPress);
            this.tb_shsanad.Leave += new EventHandler(this.tb_shsanad_Leave);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x1cf, 0x1e5);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(180, 0x10);
            this.label1.TabIndex = 1;
            this.label1.Text = "لطفا شماره پیگیری را وارد كنيد:";
            this.label1.Visible = false;
            this.tb_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_ok.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_ok.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.tb_ok.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.tb_ok.Location = new Point(0x2cf, 0x1c8);
            this.tb_ok.Margin = new Padding(3, 4, 3, 4);
            this.tb_ok.Name = "tb_ok";
            this.tb_ok.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.tb_ok.Office2007CustomColor = Color.SteelBlue;
            this.tb_ok.ShowFocusRectangle = false;
            this.tb_ok.Size = new Size(60, 60);
            this.tb_ok.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.tb_ok.TabIndex = 4;
            this.tb_ok.Tag = "ac";
            this.tb_ok.Text = "تاييد";
            this.tb_ok.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_ok.Click += new EventHandler(this.tb_ok_Click);
            this.tb_ok.Enter += new EventHandler(this.tb_ok_Enter);
            this.tb_ok.Leave += new EventHandler(this.tb_ok_Leave);
            this.bt_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_cancel.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.bt_cancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_cancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_cancel.Location = new Point(0x293, 0x1c8);
            this.bt_cancel.Margin = new Padding(3, 4, 3, 4);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_cancel.Office2007CustomColor = Color.SteelBlue;
            this.bt_cancel.ShowFocusRectangle = false;
            this.bt_cancel.Size = new Size(60, 60);
            this.bt_cancel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Tag = "ca";
            this.bt_cancel.Text = "انصراف";
            this.bt_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new EventHandler(this.bt_cancel_Enter);
            this.bt_cancel.Leave += new EventHandler(this.bt_cancel_Leave);
            this.bt_cancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_cancel_PreviewKeyDown);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new Point(12, 0x1c8);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.dg_del_sanad.AllowEdit = InheritableBoolean.False;
            this.dg_del_sanad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layout.LayoutString = manager.GetString("dg_del_sanad_DesignTimeLayout.LayoutString");
            this.dg_del_sanad.DesignTimeLayout = layout;
            this.dg_del_sanad.EditorsControlStyle.ButtonAppearance = ButtonAppearance.Regular;
            this.dg_del_sanad.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_del_sanad.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_del_sanad.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_del_sanad.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_del_sanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_del_sanad.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_del_sanad.GridLines = GridLines.Both;
            this.dg_del_sanad.GridLineStyle = GridLineStyle.Dark;
            this.dg_del_sanad.GroupByBoxVisible = false;
            this.dg_del_sanad.HideSelection = HideSelection.Highlight;
            this.dg_del_sanad.Location = new Point(-2, 0x69);
            this.dg_del_sanad.Name = "dg_del_sanad";
            this.dg_del_sanad.RecordNavigator = true;
            this.dg_del_sanad.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_del_sanad.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_del_sanad.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_del_sanad.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_del_sanad.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_del_sanad.Size = new Size(0x30d, 0x14e);
            this.dg_del_sanad.TabIndex = 8;
            this.dg_del_sanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.txt_sabt_azDate);
            this.groupBox5.Controls.Add(this.txt_sabt_ToDate);
            this.groupBox5.Location = new Point(0x149, 13);
            this.groupBox5.Margin = new Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(3, 4, 3, 4);
            this.groupBox5.Size = new Size(0x9b, 0x55);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تاریخ ورود اطلاعات";
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0x6a, 0x38);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x2c, 14);
            this.label12.TabIndex = 5;
            this.label12.Text = "تا تاريخ:";
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x6a, 20);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x30, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = " از تاريخ:";
            this.txt_sabt_azDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_sabt_azDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sabt_azDate.Location = new Point(6, 0x10);
            this.txt_sabt_azDate.MaxLength = 10;
            this.txt_sabt_azDate.Name = "txt_sabt_azDate";
            this.txt_sabt_azDate.Size = new Size(0x60, 0x16);
            this.txt_sabt_azDate.TabIndex = 0;
            this.txt_sabt_azDate.Tag = "label13,se";
            this.txt_sabt_azDate.Enter += new EventHandler(this.txt_sabt_azDate_Enter);
            this.txt_sabt_azDate.KeyDown += new KeyEventHandler(this.txt_sabt_azDate_KeyDown);
            this.txt_sabt_azDate.Leave += new EventHandler(this.txt_sabt_azDate_Leave);
            this.txt_sabt_ToDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_sabt_ToDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sabt_ToDate.Location = new Point(6, 50);
            this.txt_sabt_ToDate.MaxLength = 10;
            this.txt_sabt_ToDate.Name = "txt_sabt_ToDate";
            this.txt_sabt_ToDate.Size = new Size(0x60, 0x16);
            this.txt_sabt_ToDate.TabIndex = 0;
            this.txt_sabt_ToDate.Tag = "label12,se";
            this.txt_sabt_ToDate.Enter += new EventHandler(this.txt_sabt_ToDate_Enter);
            this.txt_sabt_ToDate.KeyDown += new KeyEventHandler(this.txt_sabt_ToDate_KeyDown);
            this.txt_sabt_ToDate.Leave += new EventHandler(this.txt_sabt_ToDate_Leave);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tb_az_date);
            this.groupBox2.Controls.Add(this.tb_ta_date);
            this.groupBox2.Location = new Point(0x1ea, 13);
            this.groupBox2.Margin = new Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 4, 3, 4);
            this.groupBox2.Size = new Size(0x9f, 0x55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاریخ ثبت";
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x6d, 0x35);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2c, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ:";
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x69, 0x12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x30, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = " از تاريخ:";
            this.tb_az_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new Point(6, 15);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new Size(0x5f, 0x16);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new EventHandler(this.tb_az_date_Leave);
            this.tb_ta_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new Point(6, 50);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new Size(0x5f, 0x16);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new EventHandler(this.tb_ta_date_Leave);
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Location = new Point(0x28b, 13);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(0x79, 0x55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره پیگیری";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x3b, 0x35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x37, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x3b, 0x12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3b, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = " از شماره:";
            this.ntb_az_sanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Location = new Point(2, 16);
            this.ntb_az_sanad.MaxLength = 9;
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new Size(0x36, 0x16);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.Enter += new EventHandler(this.ntb_az_sanad_Enter);
            this.ntb_az_sanad.KeyDown += new KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.Leave += new EventHandler(this.ntb_az_sanad_Leave);
            this.ntb_ta_sanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Location = new Point(2, 50);
            this.ntb_ta_sanad.MaxLength = 9;
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new Size(0x36, 0x16);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.Enter += new EventHandler(this.ntb_ta_sanad_Enter);
            this.ntb_ta_sanad.KeyDown += new KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.Leave += new EventHandler(this.ntb_ta_sanad_Leave);
            this.t3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.t3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t3.Location = new Point(0x80, 0x1e2);
            this.t3.Name = "t3";
            this.t3.Size = new Size(0x20, 0x16);
            this.t3.TabIndex = 0x47;
            this.t3.Visible = false;
            this.t4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.t4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t4.Location = new Point(0xa6, 0x1e2);
            this.t4.Name = "t4";
            this.t4.Size = new Size(40, 0x16);
            this.t4.TabIndex = 70;
            this.t4.Visible = false;
            this.t1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new Point(130, 0x1d8);
            this.t1.Name = "t1";
            this.t1.Size = new Size(0x20, 0x16);
            this.t1.TabIndex = 0x45;
            this.t1.Visible = false;
            this.t2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new Point(0xa8, 0x1d8);
            this.t2.Name = "t2";
            this.t2.Size = new Size(40, 0x16);
            this.t2.TabIndex = 0x44;
            this.t2.Visible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x310, 0x232);
            base.Controls.Add(this.tb_shsanad);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.t3);
            base.Controls.Add(this.t4);
            base.Controls.Add(this.t1);
            base.Controls.Add(this.t2);
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.dg_del_sanad);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.bt_cancel);
            base.Controls.Add(this.tb_ok);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Name = "delsanad";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "حذف ثبت موقت";
            base.FormClosing += new FormClosingEventHandler(this.delsanad_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.delsanad_FormClosed);
            base.Load += new EventHandler(this.delsanad_Load);
            base.Shown += new EventHandler(this.delsanad_Shown);
            base.KeyDown += new KeyEventHandler(this.delsanad_KeyDown);
            base.Leave += new EventHandler(this.delsanad_Leave);
            base.Resize += new EventHandler(this.delsanad_Resize);
            ((ISupportInitialize) this.dg_del_sanad).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Warns when the text is not an integer but leaves focus where it is. With a valid number
        /// it searches only when mainclass.isint also accepts ntb_ta_sanad's text; otherwise the
        /// search waits for the upper box's Leave.
        /// </summary>
        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.ntb_az_sanad.Text.Trim()))
            {
                if (!mainclass.isint(this.ntb_az_sanad.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (mainclass.isint(this.ntb_ta_sanad.Text))
                {
                    this.searchsanad();
                }
            }
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Unlike the lower bound, a bad value here pulls focus back and selects the text. A valid
        /// value searches at once, whatever the lower box holds.
        /// </summary>
        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.ntb_ta_sanad.Text.Trim()))
            {
                if (!mainclass.isint(this.ntb_ta_sanad.Text))
                {
                    MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.ntb_ta_sanad.Focus();
                    this.ntb_ta_sanad.SelectAll();
                }
                else
                {
                    this.searchsanad();
                }
            }
        }

        /// <summary>
        /// Rechecks both number boxes with IsNumeric, because the date handlers also call this
        /// method. It then appends each active bound: the first one starts the string and later
        /// ones are joined with " and ". For example, numbers 5 and 20 with no dates give
        /// "(idsanad&gt;=5 and idsanad&lt;=20)". If no bound applies, an empty string reaches
        /// select_sanad, which then loads every row.
        /// </summary>
        private void searchsanad()
        {
            string str = "";
            if (!string.IsNullOrEmpty(this.ntb_az_sanad.Text.Trim()) && !mainclass.IsNumeric(this.ntb_az_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_az_sanad.Focus();
                this.ntb_az_sanad.SelectAll();
            }
            else if (!string.IsNullOrEmpty(this.ntb_ta_sanad.Text.Trim()) && !mainclass.IsNumeric(this.ntb_ta_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_ta_sanad.Focus();
                this.ntb_ta_sanad.SelectAll();
            }
            else
            {
                // A number of 0 adds no bound, because only values above zero are used. Nz is
                // given "0" as the default for each box's text.
                decimal num = Convert.ToDecimal(mainclass.Nz(this.ntb_az_sanad.Text, "0"));
                decimal num2 = Convert.ToDecimal(mainclass.Nz(this.ntb_ta_sanad.Text, "0"));
                if (num > 0M)
                {
                    str = "idsanad>=" + num;
                }
                if (str.Length == 0)
                {
                    if (num2 > 0M)
                    {
                        str = "idsanad<=" + num2;
                    }
                }
                else if (num2 > 0M)
                {
                    str = str + " and idsanad<=" + num2;
                }
                // Each date bound is included only if the visible box passes isdatep, but the
                // value written into the clause is the converted text in the matching hidden box
                // t1 to t4.
                if (str.Length == 0)
                {
                    if (main.isdatep(this.tb_az_date.Text))
                    {
                        str = "dat1 >='" + this.t1.Text + "' ";
                    }
                }
                else if (main.isdatep(this.tb_az_date.Text))
                {
                    str = str + " and dat1 >='" + this.t1.Text + "' ";
                }
                if (str.Length == 0)
                {
                    if (main.isdatep(this.tb_ta_date.Text))
                    {
                        str = "dat1 <='" + this.t2.Text + "' ";
                    }
                }
                else if (main.isdatep(this.tb_ta_date.Text))
                {
                    str = str + " and dat1 <='" + this.t2.Text + "' ";
                }
                if (str.Length == 0)
                {
                    if (main.isdatep(this.txt_sabt_azDate.Text))
                    {
                        str = "now_date >='" + this.t3.Text + "' ";
                    }
                }
                else if (main.isdatep(this.txt_sabt_azDate.Text))
                {
                    str = str + " and now_date >='" + this.t3.Text + "' ";
                }
                if (str.Length == 0)
                {
                    if (main.isdatep(this.txt_sabt_ToDate.Text))
                    {
                        str = "now_date <='" + this.t4.Text + "' ";
                    }
                }
                else if (main.isdatep(this.txt_sabt_ToDate.Text))
                {
                    str = str + " and now_date <='" + this.t4.Text + "' ";
                }
                // The combined conditions are wrapped in parentheses before being placed after
                // "where".
                if (str.Length > 0)
                {
                    str = "(" + str + ")";
                }
                this.select_sanad(str);
            }
        }

        /// <summary>
        /// Clears the grid binding first so the old rows disappear even if the query returns
        /// nothing. It then loads viewsanad, filtered by b when b is non-empty, highest id first.
        /// It binds the first table when a DataSet comes back and moves to the first row if there
        /// is one.
        /// </summary>
        private void select_sanad(string b)
        {
            this.dg_del_sanad.DataSource = null;
            System.Data.DataSet set = new System.Data.DataSet();
            if (b.Trim().Length > 0)
            {
                set = mainclass.selsql(" select * from viewsanad where " + b + " order by id desc");
            }
            else
            {
                set = mainclass.selsql(" select * from viewsanad order by id desc ");
            }
            if (set != null)
            {
                this.dg_del_sanad.DataSource = set.Tables[0];
            }
            set.Dispose();
            if (this.dg_del_sanad.RowCount > 0)
            {
                this.dg_del_sanad.MoveFirst();
            }
        }

        /// <summary>
        /// Gives one grid row its own background colour. Application.DoEvents lets the grid repaint
        /// while the tb_ok_Click loop is still running, so each row's colour shows as soon as it is
        /// processed.
        /// </summary>
        private void setRowColor(int rowId, Color color)
        {
            GridEXRow row = this.dg_del_sanad.GetRow(rowId);
            GridEXFormatStyle style = new GridEXFormatStyle();
            style.BackColor = color;
            row.RowStyle = style;
            Application.DoEvents();
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Normalises the typed text with main.machdate and validates it with isdatep. On failure
        /// t1 is cleared and the visible text is left as typed. On success the box shows the
        /// normalised date and t1 gets the converted form. The search runs only when the upper
        /// registration date is also valid. An emptied box leaves t1 untouched, but searchsanad
        /// still drops the bound because it tests the visible text.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.tb_az_date.Text.Trim()))
            {
                string date = main.machdate(this.tb_az_date.Text);
                if (!main.isdatep(date))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t1.Text = "";
                }
                else
                {
                    this.t1.Text = mainclass.ToSmalMiladiDate(date);
                    this.tb_az_date.Text = date;
                    if (main.isdatep(this.tb_ta_date.Text))
                    {
                        this.searchsanad();
                    }
                }
            }
        }

        /// <summary>
        /// Stops if run_sp.chk_permis_sanad reports the period as inactive. Otherwise it walks
        /// every row of the bound table by index and reads each row's sel cell. Ticked rows are
        /// deleted and coloured by result; unticked rows are painted WhiteSmoke. After the loop,
        /// the grid is requeried so deleted entries drop out, asl_all_cast runs, and a completion
        /// message is shown.
        /// </summary>
        private void tb_ok_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show(" این دوره غیر فعال است وامکان تغییر  در اطلاعات این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                DataTable dataSource = (DataTable) this.dg_del_sanad.DataSource;
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    this.dg_del_sanad.Row = i;
                    // The cell value is turned into a string and parsed with Convert.ToBoolean, so
                    // it must read as "True" or "False".
                    bool flag = Convert.ToBoolean(this.dg_del_sanad.GetRow(i).Cells["sel"].Value.ToString());
                    if (flag)
                    {
                        // The row's idsanad is passed to deletesanad through tb_shsanad rather
                        // than as an argument.
                        this.tb_shsanad.Text = this.dg_del_sanad.GetRow(i).Cells["idsanad"].Value.ToString();
                        this.deletesanad(i);
                    }
                    else
                    {
                        this.setRowColor(i, Color.WhiteSmoke);
                    }
                }
                this.searchsanad();
                this.asl_all_cast();
                MessageBox.Show(" حذف اطلاعات درخواست شده پایان یافت");
            }
        }

        private void tb_ok_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.tb_ok);
        }

        private void tb_ok_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.tb_ok);
        }

        /// <summary>
        /// Mirrors bt_cancel_PreviewKeyDown: Left moves focus to bt_cancel and Right to tb_shsanad.
        /// </summary>
        private void tb_ok_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_cancel.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.tb_shsanad.Focus();
                e.IsInputKey = true;
            }
        }

        private void tb_shsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_shsanad);
        }

        private void tb_shsanad_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_shsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in this box is turned into a Tab keystroke to move to the next control.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_shsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_shsanad);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Same validation as the lower bound, writing to t2. A valid upper date triggers a search
        /// at once, without waiting for the lower date.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.tb_ta_date.Text.Trim()))
            {
                string date = main.machdate(this.tb_ta_date.Text);
                if (!main.isdatep(date))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t2.Text = "";
                }
                else
                {
                    this.t2.Text = mainclass.ToSmalMiladiDate(date);
                    this.tb_ta_date.Text = date;
                    this.searchsanad();
                }
            }
        }

        private void txt_sabt_azDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sabt_azDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Entry-date counterpart of tb_az_date_Leave, writing to t3. It searches only when
        /// txt_sabt_ToDate also holds a valid date.
        /// </summary>
        private void txt_sabt_azDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.txt_sabt_azDate.Text.Trim()))
            {
                string date = main.machdate(this.txt_sabt_azDate.Text);
                if (!main.isdatep(date))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t3.Text = "";
                }
                else
                {
                    this.t3.Text = mainclass.ToSmalMiladiDate(date);
                    this.txt_sabt_azDate.Text = date;
                    if (main.isdatep(this.txt_sabt_ToDate.Text))
                    {
                        this.searchsanad();
                    }
                }
            }
        }

        private void txt_sabt_ToDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sabt_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Entry-date counterpart of tb_ta_date_Leave, writing to t4 and searching as soon as the
        /// date is valid.
        /// </summary>
        private void txt_sabt_ToDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.txt_sabt_ToDate.Text.Trim()))
            {
                string date = main.machdate(this.txt_sabt_ToDate.Text);
                if (!main.isdatep(date))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.t4.Text = "";
                }
                else
                {
                    this.t4.Text = mainclass.ToSmalMiladiDate(date);
                    this.txt_sabt_ToDate.Text = date;
                    this.searchsanad();
                }
            }
        }
    }
}
