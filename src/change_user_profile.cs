/*
 * Lets the user pick a user account and a profile, then writes that pairing to the database
 * through the change_profileuser_sp stored procedure. On load the form registers with myclass.s,
 * fills the user combo through AccessToDB.Select_user, and binds the profile combo to rows
 * returned by profileuser_sp. The save button checks that both combos have a selection and asks
 * for confirmation. It then calls sabt, which sends the two selected values as @idu and @idp, and
 * closes the form. Closing saves form settings and then notifies myclass.s.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class change_user_profile : orginal1
    {
        private IContainer components = null;
        /// <summary>
        /// Data helper used only at load time, to fill mcb_user.
        /// </summary>
        private AccessToDB db = new AccessToDB();
        private Janus.Windows.EditControls.UIComboBox mcb_user;
        private Janus.Windows.EditControls.UIComboBox mcb_profile;
        private UIButton bt_enseraf;
        private UIButton bt_sabt;
        private Label label11;
        private Label label1;
        private UIButton btn_help;

        public change_user_profile()
        {
            this.InitializeComponent();
        }

        private void fill_cmbprofiles()
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandText = "profileuser_sp";
                // 0x249f0 is 150000 seconds, the time the procedure is allowed to run.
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
                // Closing in finally releases the connection whether or not the fill threw.
                selectConnection.Close();
            }
            // Binding happens after the connection is closed, which works because the DataSet
            // keeps the fetched rows in memory.
            this.mcb_profile.DisplayMember = "nam";
            this.mcb_profile.ValueMember = "id";
            this.mcb_profile.DataSource = dataSet.Tables[0];
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void change_user_profile_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved while the form is still open,
        /// and only then is the form reported closed.
        /// </summary>
        private void change_user_profile_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void change_user_profile_Load(object sender, EventArgs e)
        {
            // Both combos are filled here, so they stay empty until Load runs.
            myclass.s.frm_load(this);
            this.db.Select_user(this.mcb_user);
            this.fill_cmbprofiles();
        }

        private void change_user_profile_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// components is never assigned a value other than null in this class, so only base.Dispose
        /// does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label11 = new Label();
            this.mcb_user = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new Label();
            this.mcb_profile = new Janus.Windows.EditControls.UIComboBox();
            this.bt_enseraf = new UIButton();
            this.bt_sabt = new UIButton();
            this.btn_help = new UIButton();
            base.SuspendLayout();
            this.label11.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(0x149, 110);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x21, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "کاربر:";
            this.mcb_user.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.mcb_user.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mcb_user.Location = new Point(0x34, 0x6a);
            this.mcb_user.Name = "mcb_user";
            this.mcb_user.RightToLeft = RightToLeft.Yes;
            this.mcb_user.Size = new Size(0x113, 0x16);
            this.mcb_user.TabIndex = 0;
            this.mcb_user.Tag = "label11,in";
            this.mcb_user.Enter += new EventHandler(this.mcb_user_Enter);
            this.mcb_user.Leave += new EventHandler(this.mcb_user_Leave);
            this.mcb_user.KeyDown += new KeyEventHandler(this.mcb_user_KeyDown);
            this.label1.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x149, 0x9a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2d, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "پروفایل:";
            this.mcb_profile.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.mcb_profile.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mcb_profile.Location = new Point(0x34, 150);
            this.mcb_profile.Name = "mcb_profile";
            this.mcb_profile.RightToLeft = RightToLeft.Yes;
            this.mcb_profile.Size = new Size(0x113, 0x16);
            this.mcb_profile.TabIndex = 1;
            this.mcb_profile.Tag = "label11,in";
            this.mcb_profile.Enter += new EventHandler(this.mcb_profile_Enter);
            this.mcb_profile.Leave += new EventHandler(this.mcb_profile_Leave);
            this.mcb_profile.KeyDown += new KeyEventHandler(this.mcb_profile_KeyDown);
            this.bt_enseraf.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.bt_enseraf.DialogResult = DialogResult.Cancel;
            this.bt_enseraf.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new Point(0xf5, 0xde);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 3;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new EventHandler(this.bt_enseraf_Click);
            this.bt_sabt.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.bt_sabt.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new Point(0x131, 0xde);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            this.btn_help.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(12, 0xde);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(380, 0x126);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.bt_enseraf);
            base.Controls.Add(this.bt_sabt);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.mcb_profile);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.mcb_user);
            base.Name = "change_user_profile";
            this.Text = "تغییر پروفایل  کاربر";
            base.FormClosing += new FormClosingEventHandler(this.change_user_profile_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.change_user_profile_FormClosed);
            base.Load += new EventHandler(this.change_user_profile_Load);
            base.Resize += new EventHandler(this.change_user_profile_Resize);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void mcb_profile_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_profile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed and replaced with a Tab, so pressing Enter moves focus along the
            // tab order: user combo (0), then profile combo (1), then the save button (2).
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_profile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_user_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Tab handling as the profile combo.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Validation checks the user selection first and then the profile; a SelectedIndex of -1
        /// means nothing is chosen, and each such case stops with a message. Only when both are set
        /// and the confirmation answer is anything other than No does sabt run, the success message
        /// appear and the form close.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (this.mcb_user.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام کاربر را انتخاب کنید", " صبا");
            }
            else if (this.mcb_profile.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پروفایل را انتخاب کنید", " صبا");
            }
            else if (MessageBox.Show("آیااز تغییر پروفایل کاربر مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.No)
            {
                this.sabt();
                MessageBox.Show(" تغییرات انجام شد");
                base.Close();
            }
        }

        private void sabt()
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                int num = Convert.ToInt32(this.mcb_user.SelectedValue.ToString());
                int num2 = Convert.ToInt32(this.mcb_profile.SelectedValue.ToString());
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandText = "change_profileuser_sp";
                selectCommand.CommandTimeout = 0x249f0;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@idu", num);
                selectCommand.Parameters.AddWithValue("@idp", num2);
                // Fill is used only to execute the procedure; the resulting DataSet is not read
                // afterwards.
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
                selectConnection.Close();
            }
        }
    }
}
