/*
 * A dialog that adds a cheque-book serial range for a bank chosen from a combo box. On load it
 * fills the combo box from the stored procedure etp_nchk_sp, run in mode 1. On save it validates
 * the inputs and calls the same procedure in mode 3 with the bank id and the start and end
 * serials. It then reports the result from the procedure's output parameter. Both calls share one
 * connection field, which each handler opens and closes itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The form inherits from orginal1. Designer wiring in InitializeComponent binds every handler
    /// below to its control or form event.
    /// </summary>
    public class @add : orginal1
    {
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az_add;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta_add;
        private Janus.Windows.EditControls.UIButton bt_enseraf_add;
        private Janus.Windows.EditControls.UIButton bt_sabt_add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIComboBox cb_nam_add;
        private PictureBox pictureBox1;
        private int st = 0;
        int count = 0;
        private System.ComponentModel.IContainer components = null;
        public add()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This one connection is shared by add_Load and bt_sabt_add_Click, and each closes it in
        /// its finally block. Because the two run one after the other on the UI thread, the
        /// connection is never opened twice at once.
        /// </summary>
        SqlConnection conn1 = new SqlConnection(mainclass.ConString());
        #region اتصال به پایگاه داده
        /// <summary>
        /// If mainclass.cup(87) returns false, an error is shown and the form closes. Otherwise
        /// mode 1 of etp_nchk_sp fills the bank list.
        /// </summary>
        private void add_Load(object sender, EventArgs e)
        {
            #region امنیت
            if (!mainclass.cup(87))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            #endregion
            else
            {
                try
                {
                    // Mode 1 of the procedure returns the rows that fill the combo box.
                    st = 1;
                    DataSet ds_add = new DataSet();
                    ds_add.Clear();

                    conn1.Open();
                    SqlCommand cmd_add = conn1.CreateCommand();
                    cmd_add.CommandType = CommandType.StoredProcedure;
                    cmd_add.CommandText = "etp_nchk_sp"; cmd_add.CommandTimeout = 15000;
                    cmd_add.Parameters.Add("@st", SqlDbType.Int); cmd_add.Parameters["@st"].Value = st;
                    SqlDataAdapter da_add = new SqlDataAdapter(cmd_add);
                    da_add.Fill(ds_add);
                    // The first result table is bound with column "nam" as the visible text and
                    // column "id" as SelectedValue. The save handler later reads that id back as
                    // the bank.
                    mainclass.fillcombobox1_j(ds_add, cb_nam_add, "nam", "id");
                    cb_nam_add.DataSource = ds_add.Tables[0];
                    cb_nam_add.DisplayMember = "nam";
                    cb_nam_add.ValueMember = "id";
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The final argument "1" matches the @st mode that failed, so the log entry
                    // can be tied to the load call.
                    run_sp.set_exception_log(this.Name, "etp_nchk_sp", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex)
                {
                    // Errors that are not SQL errors are only logged, and the user sees no
                    // message.
                    run_sp.set_exception_log(this.Name, "no_sp,add_Load()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // Closing here runs on success and on failure, so the save handler can call
                    // Open again later.
                    conn1.Close();
                }
            }
            // This is called whether or not the check above closed the form.
            myclass.s.frm_load(this);

        }
        private void bt_enseraf_add_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing the control at fault. A
        /// bank, both serials and a start no greater than the end must be given before the
        /// procedure is called.
        /// </summary>
        private void bt_sabt_add_Click(object sender, EventArgs e)
        {
            int ids_bank = 0;
            #region بررسي درستی ورودی ها
            // Text is typed in the combo box but matches no list item, so there is no selected
            // row.
            if (cb_nam_add.Text.Trim() != "" & cb_nam_add.SelectedIndex == -1)
            {
                #region پیام خطای بانک
                MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_nam_add.Focus();
                #endregion
            }
            else if (Convert.ToInt32(cb_nam_add.SelectedValue) == 0)
            {
                #region پیام خطای بانک
                MessageBox.Show("لطفا نام بانک را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_nam_add.Focus();
                #endregion
            }
            else if (string.IsNullOrEmpty(ntb_az_add.Text.Trim()))
            {
                MessageBox.Show("لطفا سریال شروع دسته چک را  وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_add.Focus();
                ntb_az_add.SelectAll();
            }
            else if (string.IsNullOrEmpty(ntb_ta_add.Text.Trim()))
            {
                MessageBox.Show("لطفا سریال پایان دسته چک را  وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_add.Focus();
                ntb_ta_add.SelectAll();
            }
            else if (string.IsNullOrEmpty(cb_nam_add.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را درست وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_nam_add.Focus();
            }
            else if (!mainclass.IsNumeric(Convert.ToString(ntb_az_add.Value), "", 0, 1))
            {
                MessageBox.Show("شماره سريال شروع ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_add.Focus(); ntb_az_add.SelectAll();
            }
            else if (!mainclass.IsNumeric(Convert.ToString(ntb_ta_add.Value), "", 0, 1))
            {
                MessageBox.Show("شماره سريال پايان ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_add.Focus(); ntb_ta_add.SelectAll();
            }
            else if (Convert.ToDecimal(ntb_az_add.Value) > Convert.ToDecimal(ntb_ta_add.Value))
            {
                MessageBox.Show("شماره پايان بايد بزرگتر از شماره شروع باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_add.SelectAll(); ntb_ta_add.Focus();
            }
            #endregion
            else
            {
                #region سریال های انتخاب شده
                // The cast unboxes SelectedValue, so it relies on the bound "id" column holding
                // Int32 values.
                if (cb_nam_add.SelectedValue != null) ids_bank = (int)cb_nam_add.SelectedValue;
                // Both boxes use ValueType Int64 with MaxLength 15. A value of up to 15 digits, at
                // most 999,999,999,999,999, fits in a long.
                long serial1 = Convert.ToInt64(ntb_az_add.Value.ToString());
                long serial2 = Convert.ToInt64(ntb_ta_add.Value.ToString());
                #endregion
                // Mode 3 tells the procedure to insert the range and report back through @outvar.
                st = 3;
                int ret = 0;
                try
                {
                    #region اجرای دستور اضافه کردن دسته چک جدید
                    conn1.Open();
                    SqlCommand cmd_add = conn1.CreateCommand();
                    cmd_add.CommandType = CommandType.StoredProcedure;
                    cmd_add.CommandText = "etp_nchk_sp"; cmd_add.CommandTimeout = 15000;
                    cmd_add.Parameters.AddWithValue("@st", st);
                    cmd_add.Parameters.AddWithValue("@idb", ids_bank);
                    cmd_add.Parameters.AddWithValue("@serial1", serial1);
                    cmd_add.Parameters.AddWithValue("@serial2", serial2);
                    // @outvar is declared as an output parameter, so the procedure's verdict can
                    // be read after ExecuteNonQuery.
                    SqlParameter outvar = cmd_add.Parameters.Add("@outvar", SqlDbType.Int); outvar.Direction = ParameterDirection.Output;
                    cmd_add.ExecuteNonQuery();
                    // This reads @outvar after the command has run. If any exception is thrown
                    // first, ret keeps its starting value of 0.
                    ret = (int)cmd_add.Parameters["@outvar"].Value;
                    #endregion
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The final argument "3" matches the @st mode used for the save call.
                    run_sp.set_exception_log(this.Name, "etp_nchk_sp", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_add_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn1.Close();
                }
                #region پیام های برگشت دسته چک
                // A positive return value means the new range overlaps an existing cheque book. In
                // that case both serial boxes keep their values so the user can correct them.
                if (ret > 0)
                {
                    MessageBox.Show("تداخل شماره سريال با ديگر دسته چكها", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // A return of 0 shows the success message, and any negative value shows the
                    // failure message.
                    if (ret == 0) MessageBox.Show("دسته چک جدید ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else MessageBox.Show("دسته چک جدید ثبت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Clearing both boxes and focusing the bank list readies the form for the next
                    // entry. This runs after both success and failure, but not after an overlap.
                    ntb_az_add.Text = ""; ntb_ta_add.Text = ""; cb_nam_add.Focus();
                }
                #endregion
            }
        }

        #endregion

        /// <summary>
        /// Shift+F11 calls showcalculator, and Escape closes the form. The Up and Right cases do
        /// nothing.
        /// </summary>
        private void add_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) CYVELIN.myclass.s.showcalculator();
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Up:
                    // بالا
                    break;
                case Keys.Right:
                    break;
                // Enter is turned into Tab, so focus moves to the next control in tab order. That
                // order goes from the start serial to the end serial to the save button.
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// This repeats the mainclass.cup(87) check from add_Load when the form is first shown.
        /// </summary>
        private void add_Shown(object sender, EventArgs e)
        {
            #region امنیت
            if (!mainclass.cup(87))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            #endregion
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void cb_nam_add_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_nam_add_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Besides the shared enter call, both serial boxes pass themselves to tb_num when they
        /// gain focus.
        /// </summary>
        private void ntb_ta_add_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_ta_add);

        }

        private void ntb_ta_add_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_sabt_add_Enter(object sender, EventArgs e)
        {

            myclass.s.btn_e(bt_sabt_add);
        }

        private void bt_sabt_add_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt_add);
        }

        private void bt_enseraf_add_Enter(object sender, EventArgs e)
        {

            myclass.s.btn_e(bt_enseraf_add);
        }

        private void bt_enseraf_add_Leave(object sender, EventArgs e)
        {

            myclass.s.btn_l(bt_enseraf_add);
        }

        private void add_Leave(object sender, EventArgs e)
        {

        }

        private void label1_Enter(object sender, EventArgs e)
        {

            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {

            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {

            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {

            myclass.s.lb_l(label3);
        }

        private void cb_nam_add_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void ntb_az_add_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_az_add);

        }

        private void ntb_az_add_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The settings save in add_FormClosing runs before this close call, because FormClosing is
        /// raised before FormClosed.
        /// </summary>
        private void add_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void add_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Every resize calls ResumeLayout on the form.
        /// </summary>
        private void add_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, and then only when it
        /// was created.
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
        /// This builds and places the controls and hooks up their events. Both serial boxes start
        /// at Value 0, use Int64 values and are limited to 15 characters. Each Tag pairs a control
        /// with a label name and a short code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(add));
            this.ntb_az_add = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_ta_add = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_enseraf_add = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_add = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_nam_add = new Janus.Windows.EditControls.UIComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ntb_az_add
            // 
            this.ntb_az_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_add.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az_add.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ntb_az_add.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.ntb_az_add.FormatString = "#";
            this.ntb_az_add.Location = new System.Drawing.Point(94, 9);
            this.ntb_az_add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ntb_az_add.MaxLength = 15;
            this.ntb_az_add.Name = "ntb_az_add";
            this.ntb_az_add.Size = new System.Drawing.Size(243, 24);
            this.ntb_az_add.TabIndex = 0;
            this.ntb_az_add.Tag = "label2,in";
            this.ntb_az_add.Value = 0;
            this.ntb_az_add.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az_add.Leave += new System.EventHandler(this.ntb_az_add_Leave);
            this.ntb_az_add.Enter += new System.EventHandler(this.ntb_az_add_Enter);
            // 
            // ntb_ta_add
            // 
            this.ntb_ta_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_add.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta_add.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ntb_ta_add.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.ntb_ta_add.FormatString = "#";
            this.ntb_ta_add.Location = new System.Drawing.Point(94, 46);
            this.ntb_ta_add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ntb_ta_add.MaxLength = 15;
            this.ntb_ta_add.Name = "ntb_ta_add";
            this.ntb_ta_add.Size = new System.Drawing.Size(243, 24);
            this.ntb_ta_add.TabIndex = 1;
            this.ntb_ta_add.Tag = "label3,in";
            this.ntb_ta_add.Value = 0;
            this.ntb_ta_add.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta_add.Leave += new System.EventHandler(this.ntb_ta_add_Leave);
            this.ntb_ta_add.Enter += new System.EventHandler(this.ntb_ta_add_Enter);
            // 
            // bt_enseraf_add
            // 
            this.bt_enseraf_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_add.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_enseraf_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf_add.Location = new System.Drawing.Point(353, 196);
            this.bt_enseraf_add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_enseraf_add.Name = "bt_enseraf_add";
            this.bt_enseraf_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_add.ShowFocusRectangle = false;
            this.bt_enseraf_add.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_add.TabIndex = 3;
            this.bt_enseraf_add.Tag = "ca";
            this.bt_enseraf_add.Text = "انصراف";
            this.bt_enseraf_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_add.Click += new System.EventHandler(this.bt_enseraf_add_Click);
            this.bt_enseraf_add.Leave += new System.EventHandler(this.bt_enseraf_add_Leave);
            this.bt_enseraf_add.Enter += new System.EventHandler(this.bt_enseraf_add_Enter);
            // 
            // bt_sabt_add
            // 
            this.bt_sabt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_add.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_sabt_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_add.Location = new System.Drawing.Point(413, 196);
            this.bt_sabt_add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_sabt_add.Name = "bt_sabt_add";
            this.bt_sabt_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_add.ShowFocusRectangle = false;
            this.bt_sabt_add.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_add.TabIndex = 2;
            this.bt_sabt_add.Tag = "sa";
            this.bt_sabt_add.Text = "ثبت";
            this.bt_sabt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_add.Click += new System.EventHandler(this.bt_sabt_add_Click);
            this.bt_sabt_add.Leave += new System.EventHandler(this.bt_sabt_add_Leave);
            this.bt_sabt_add.Enter += new System.EventHandler(this.bt_sabt_add_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(275, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "نام بانك:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(393, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "از سريال:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(391, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "تا سريال:";
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_nam_add);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(5, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 98);
            this.panel1.TabIndex = 0;
            // 
            // cb_nam_add
            // 
            this.cb_nam_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_nam_add.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_nam_add.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cb_nam_add.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.cb_nam_add.Location = new System.Drawing.Point(7, 24);
            this.cb_nam_add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb_nam_add.Name = "cb_nam_add";
            this.cb_nam_add.Size = new System.Drawing.Size(264, 24);
            this.cb_nam_add.TabIndex = 0;
            this.cb_nam_add.Tag = "label1,se";
            this.cb_nam_add.Leave += new System.EventHandler(this.cb_nam_add_Leave);
            this.cb_nam_add.Enter += new System.EventHandler(this.cb_nam_add_Enter);
            this.cb_nam_add.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_nam_add_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(331, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(125, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ntb_ta_add);
            this.panel2.Controls.Add(this.ntb_az_add);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(5, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(468, 83);
            this.panel2.TabIndex = 1;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 196);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(481, 296);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_enseraf_add);
            this.Controls.Add(this.bt_sabt_add);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "add";
            this.Text = "دسته چك";
            this.Load += new System.EventHandler(this.add_Load);
            this.Shown += new System.EventHandler(this.add_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.add_FormClosed);
            this.Leave += new System.EventHandler(this.add_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.add_FormClosing);
            this.Resize += new System.EventHandler(this.add_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
