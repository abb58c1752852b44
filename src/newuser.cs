/*
 * Lets a user create a new application account. On load, one stored-procedure call fills a profile
 * list and a branch list. On save, the form validates the inputs and refuses a name that already
 * exists in useracount.dbo.users. It then writes the user row, reads back the new id by name,
 * writes a default settings row for that id, and runs profileuser_sp with the id and the chosen
 * profile, in that order. Access is checked with mainclass.cup(0x48) when the form is shown and
 * again on save, and key handlers make Enter act as Tab and Escape close the form.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX.EditControls;
    using CYVELIN.myclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The event handlers below are attached to their controls in InitializeComponent at the end of
    /// the class.
    /// </summary>
    public class newuser : orginal1
    {
        /// <summary>
        /// User name entry, limited to 50 characters, trimmed before every use.
        /// </summary>
        private EditBox tb_nam;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Password entry, masked with '*' and limited to 50 characters.
        /// </summary>
        private EditBox tb_pas;
        private UIButton bt_exit;
        private UIButton bt_sabt;
        private Label label3;
        /// <summary>
        /// Bound to the first result set of profileuser_sp; SelectedValue is the profile id passed
        /// as idprofile.
        /// </summary>
        private UIComboBox cmb_perofilename;
        private Label label4;
        /// <summary>
        /// Bound to the second result set of profileuser_sp; SelectedValue is written to the
        /// id_client column of the new user.
        /// </summary>
        private UIComboBox cmb_shoba;
        private UIButton btn_help;
        private IContainer components = null;

        public newuser()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void newuser_Shown(object sender, EventArgs e)
        {
            // The check runs on Shown rather than Load, so the form is already visible when the
            // message appears and Close is called.
            if (!mainclass.cup(0x48))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void newuser_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    return;

                // Turns Enter into Tab so the user moves through the fields in TabIndex order;
                // SuppressKeyPress keeps the Enter key itself from reaching the focused control.
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void bt_exit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the whole save sequence; each failed check shows a message and returns focus to the
        /// offending field, so nothing is written until every check passes.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            int num;
            // Permission is checked again here because the form may stay open while access
            // changes; on failure the form closes instead of saving.
            if (!mainclass.cup(0x48))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else if (string.IsNullOrEmpty(this.tb_nam.Text.Trim()))
            {
                MessageBox.Show("نام را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_nam.Focus();
            }
            else if (string.IsNullOrEmpty(this.tb_pas.Text.Trim()))
            {
                MessageBox.Show("كلمه عبور را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_pas.Focus();
            }
            else if (this.cmb_perofilename.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا پروفایل کاربر را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_perofilename.Focus();
            }
            else if (this.cmb_shoba.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا شعبه را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_shoba.Focus();
            }
            else
            {
                // Single quotes are doubled so a name such as O'Neil stays inside the SQL string
                // literal, which becomes 'O''Neil'.
                DataSet ds = mainclass.selsql(" select * from useracount.dbo.users where nam= '" + this.tb_nam.Text.Trim().Replace("'", "''") + "'", mainclass.ConnectionString2());
                if (ds != null)
                {
                    // An existing row with the same name stops the save, so the name stays unique
                    // and the later read-back by name finds exactly one user.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("اين كاربر قبلا تعريف شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.tb_nam.Focus();
                        return;
                    }
                }
                string password = "";
                try
                {
                    password = Security.Hash(this.tb_pas.Text.Trim());
                }
                catch
                {
                    password = this.tb_pas.Text.Trim();
                }
                // The ver value comes from mainclass.Dmax over the users table and is stored on
                // the new row unchanged.
                long num3 = mainclass.Dmax("ver", "users", "");
                int num2 = Convert.ToInt32(this.cmb_perofilename.SelectedValue);
                if (num2 == 14)
                {
                    password = this.tb_pas.Text.Trim();
                }
                mainclass.runsql(" insert into useracount.dbo.users (nam,yallowuser,password,idprofile,id_client,ver) values( '" + this.tb_nam.Text.Trim().Replace("'", "''") + "' , " + 0 + " ,' " + password.Replace("'", "''") + "' , " + num2.ToString() + " , " + this.cmb_shoba.SelectedValue.ToString() + "," + num3.ToString() + ")", mainclass.ConnectionString2());
                ds.Clear();
                // Re-reads the user by name to get the id assigned on insert; this relies on the
                // uniqueness check above.
                ds = mainclass.selsql(" select * from useracount.dbo.users where nam= '" + this.tb_nam.Text.Trim().Replace("'", "''") + "'", mainclass.ConnectionString2());
                num = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString().Trim());
                // Creates the user's settings row with fixed starting values: the message flags
                // and select_txt set to 1, factor_prv 0 and icon_size 16.
                mainclass.runsql(string.Concat(new object[] { "insert into useracount.dbo.localusersetting (iduser,msg_numb, msg_numb_key, msg_f_fpage, msg_f_fpage_key, msg_f_ppage, msg_f_ppage_key, factor_prv, select_txt,icon_size) values( ", num, " , 1 ,1 ,1 ,1 ,1 ,1 ,0 ,1 ,16)" }), mainclass.ConnectionString2());
                // Must follow the id read-back because profileuser_sp needs both the profile id
                // and the new user id.
                this.ins_profile_user(num2, num);
                ds.Dispose();
                MessageBox.Show("كاربر جديد تعريف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Only name and password are cleared; the profile and branch choices stay selected
                // for entering the next user.
                this.tb_nam.Clear();
                this.tb_pas.Clear();
                this.tb_nam.Focus();
            }
        }

        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left and Right move focus by hand between save, exit and the password field; setting
            // IsInputKey keeps the arrow from also being handled as a normal navigation key.
            if (e.KeyCode == Keys.Left)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.tb_pas.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.tb_nam.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.bt_sabt.Focus();
                e.IsInputKey = true;
            }
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_e(this.tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.tb_l(this.tb_nam);
        }

        private void tb_pas_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_e(this.tb_pas);
        }

        private void tb_pas_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.tb_l(this.tb_pas);
        }

        private void bt_sabt_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            s.btn_e(this.bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            s.btn_l(this.bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            s.btn_e(this.bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            s.btn_l(this.bt_exit);
        }

        private void fill_cmbprofiles()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                connection.Open();
                SqlCommand selectCommand = connection.CreateCommand();
                selectCommand.CommandText = "profileuser_sp";
                // CommandTimeout is in seconds; 0x249f0 is 150000.
                selectCommand.CommandTimeout = 0x249f0;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(selectCommand).Fill(dataSet);
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "profileuser_sp", exception.Message.setlenformsg(), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbprofiles()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed in finally, so it is released whether the fill succeeds
                // or throws.
                connection.Close();
            }
            this.cmb_perofilename.DisplayMember = "nam";
            this.cmb_perofilename.ValueMember = "id";
            this.cmb_perofilename.DataSource = dataSet.Tables[0];
            this.cmb_shoba.DisplayMember = "nam";
            this.cmb_shoba.ValueMember = "id";
            this.cmb_shoba.DataSource = dataSet.Tables[1];
        }

        /// <summary>
        /// Runs profileuser_sp for the new user and returns true when the call completes, or false
        /// after showing or logging the error.
        /// </summary>
        private bool ins_profile_user(int idprofile, int iduser)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            // The @st mode is 3, or 2 when globalvarable.vers equals 5.
            int num2 = 3;
            if (globalvarable.vers == 5)
            {
                num2 = 2;
            }
            try
            {
                connection.Open();
                SqlCommand selectCommand = connection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "profileuser_sp";
                selectCommand.Parameters.AddWithValue("@st", num2);
                selectCommand.Parameters.AddWithValue("@idprofile", idprofile);
                selectCommand.Parameters.AddWithValue("@iduser", iduser);
                selectCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "profileuser_sp", exception.Message.setlenformsg(), "2");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,ins_profile_user()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                connection.Close();
            }
            return false;
        }

        /// <summary>
        /// Loads the lists, then clears the profile selection so the user has to pick a profile on
        /// purpose.
        /// </summary>
        private void newuser_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            this.fill_cmbprofiles();
            this.cmb_perofilename.SelectedIndex = -1;
        }

        private void newuser_Leave(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void newuser_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so s.save_form_setting is called before
        /// s.frm_close.
        /// </summary>
        private void newuser_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void cmb_perofilename_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            // Empty text passes here and is caught later by the save checks; only text that
            // matches no list item brings the warning and returns focus.
            if (!string.IsNullOrEmpty(this.cmb_perofilename.Text))
            {
                if (this.cmb_perofilename.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا پروفایل کاربررا با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_perofilename.Focus();
                }
            }
        }

        private void cmb_perofilename_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmb_shoba_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmb_shoba_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newuser_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Tab order runs name, password, profile, branch, save,
        /// exit. The exit button is both the form's CancelButton and returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_nam = new EditBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tb_pas = new EditBox();
            this.bt_exit = new UIButton();
            this.bt_sabt = new UIButton();
            this.cmb_perofilename = new UIComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmb_shoba = new UIComboBox();
            this.btn_help = new UIButton();
            base.SuspendLayout();
            this.tb_nam.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Location = new Point(0xdf, 0xda);
            this.tb_nam.MaxLength = 50;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new Size(0x137, 0x16);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.Leave += new EventHandler(this.tb_nam_Leave);
            this.tb_nam.Enter += new EventHandler(this.tb_nam_Enter);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x231, 220);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام كاربر";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x22f, 0xf7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x31, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "واژه عبور";
            this.tb_pas.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_pas.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pas.Location = new Point(0xdf, 0xf6);
            this.tb_pas.MaxLength = 50;
            this.tb_pas.Name = "tb_pas";
            this.tb_pas.PasswordChar = '*';
            this.tb_pas.Size = new Size(0x137, 0x16);
            this.tb_pas.TabIndex = 1;
            this.tb_pas.Tag = "label2,ou";
            this.tb_pas.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_pas.Leave += new EventHandler(this.tb_pas_Leave);
            this.tb_pas.Enter += new EventHandler(this.tb_pas_Enter);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.DialogResult = DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new Point(0x1e5, 340);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click_1);
            this.bt_exit.Leave += new EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new EventHandler(this.bt_exit_Enter);
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new Point(0x221, 340);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.EnabledChanged += new EventHandler(this.bt_sabt_EnabledChanged);
            this.cmb_perofilename.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmb_perofilename.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_perofilename.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.cmb_perofilename.Location = new Point(0xdf, 0x113);
            this.cmb_perofilename.Name = "cmb_perofilename";
            this.cmb_perofilename.RightToLeft = RightToLeft.Yes;
            this.cmb_perofilename.Size = new Size(0x137, 0x16);
            this.cmb_perofilename.TabIndex = 2;
            this.cmb_perofilename.Tag = "label3,in";
            this.cmb_perofilename.Leave += new EventHandler(this.cmb_perofilename_Leave);
            this.cmb_perofilename.Enter += new EventHandler(this.cmb_perofilename_Enter);
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x21d, 0x118);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x43, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "پروفایل کاربر";
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x23c, 0x13a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x24, 14);
            this.label4.TabIndex = 0x2a;
            this.label4.Text = "شعبه";
            this.cmb_shoba.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmb_shoba.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_shoba.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.cmb_shoba.Location = new Point(222, 0x135);
            this.cmb_shoba.Name = "cmb_shoba";
            this.cmb_shoba.RightToLeft = RightToLeft.Yes;
            this.cmb_shoba.Size = new Size(0x137, 0x16);
            this.cmb_shoba.TabIndex = 3;
            this.cmb_shoba.Tag = "label3,in";
            this.cmb_shoba.Leave += new EventHandler(this.cmb_shoba_Leave);
            this.cmb_shoba.Enter += new EventHandler(this.cmb_shoba_Enter);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(0xdf, 340);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x2b;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            base.ClientSize = new Size(0x26a, 0x195);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.cmb_shoba);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.cmb_perofilename);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.bt_sabt);
            base.Controls.Add(this.tb_pas);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.tb_nam);
            base.Name = "newuser";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تعريف كاربر جديد";
            base.Load += new EventHandler(this.newuser_Load);
            base.Shown += new EventHandler(this.newuser_Shown);
            base.FormClosed += new FormClosedEventHandler(this.newuser_FormClosed);
            base.Leave += new EventHandler(this.newuser_Leave);
            base.FormClosing += new FormClosingEventHandler(this.newuser_FormClosing);
            base.Resize += new EventHandler(this.newuser_Resize);
            base.KeyDown += new KeyEventHandler(this.newuser_KeyDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
