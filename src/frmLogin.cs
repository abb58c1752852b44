/*
 * Runs the login as a dialog whose controls are built in code, and reports the outcome to its
 * caller only through DialogResult: OK after a full login, Cancel on exit, on the third failed
 * password check or on a failed licence check. On load, fill_users binds the active users to the
 * drop-down. bt_ok_Click then runs a fixed chain, and each step runs only if the one before it
 * succeeded: input checks, check_password, rpti.chk_licence, set_current_user, then rpti.userset.
 * Each stored procedure call opens its own connection and closes it in finally. The only state
 * kept between clicks is the users table and the failure counter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The login. The user picks a name from the active users (useracount's users, stut = 0)
    /// and types the password; chkpassword_sp checks it as newpassword does (Security.Hash of
    /// the trimmed text; profile 14 keeps its password as typed, as newuser stores it). Then the
    /// licence is checked (rpti.chk_licence), the user becomes the current user of this PC
    /// (set_curuser_sp, read back by curuserid_sp and curusernam_sp) and the user's settings are
    /// loaded again. Three wrong passwords, or a failed licence check, refuse the login, and
    /// myclass.s.showf_login then ends the program.
    /// </summary>
    public class frmLogin : orginal1
    {
        private Label lbl_user;
        private ComboBox cmb_user;
        private Label lbl_pass;
        private TextBox tb_pass;
        private Button bt_ok;
        private Button bt_exit;

        /// <summary>
        /// Bound to cmb_user and filled with id, nam and idprofile; bt_ok_Click reads id and
        /// idprofile back from the selected DataRowView.
        /// </summary>
        private DataTable users = new DataTable();
        /// <summary>
        /// Counts failed password checks for as long as this form is open; it is never reset, not
        /// even when another user is picked, so three failures across any users close the form.
        /// </summary>
        private int wrong_tries = 0;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AcceptButton makes Enter in the password box run bt_ok_Click. CancelButton, together
        /// with bt_exit's own DialogResult, makes Escape close the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_user = new Label();
            this.cmb_user = new ComboBox();
            this.lbl_pass = new Label();
            this.tb_pass = new TextBox();
            this.bt_ok = new Button();
            this.bt_exit = new Button();
            this.SuspendLayout();
            // 
            // lbl_user
            // 
            this.lbl_user.AutoSize = true;
            this.lbl_user.Location = new Point(250, 25);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Text = "نام کاربر";
            // 
            // cmb_user
            // 
            this.cmb_user.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_user.Location = new Point(30, 21);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new Size(200, 22);
            this.cmb_user.TabIndex = 0;
            this.cmb_user.Enter += new EventHandler(this.cmb_user_Enter);
            this.cmb_user.Leave += new EventHandler(this.cmb_user_Leave);
            this.cmb_user.KeyDown += new KeyEventHandler(this.cmb_user_KeyDown);
            // 
            // lbl_pass
            // 
            this.lbl_pass.AutoSize = true;
            this.lbl_pass.Location = new Point(250, 62);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Text = "کلمه عبور";
            // 
            // tb_pass
            // 
            this.tb_pass.Location = new Point(30, 58);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new Size(200, 22);
            this.tb_pass.TabIndex = 1;
            this.tb_pass.Enter += new EventHandler(this.tb_pass_Enter);
            this.tb_pass.Leave += new EventHandler(this.tb_pass_Leave);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new Point(130, 100);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(100, 30);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "ورود";
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            this.bt_ok.Enter += new EventHandler(this.bt_ok_Enter);
            this.bt_ok.Leave += new EventHandler(this.bt_ok_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.DialogResult = DialogResult.Cancel;
            this.bt_exit.Location = new Point(30, 100);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new Size(90, 30);
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new EventHandler(this.bt_exit_Leave);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.bt_ok;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new Size(340, 150);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.lbl_pass);
            this.Controls.Add(this.cmb_user);
            this.Controls.Add(this.lbl_user);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود به برنامه";
            this.Load += new EventHandler(this.frmLogin_Load);
            this.Shown += new EventHandler(this.frmLogin_Shown);
            this.FormClosed += new FormClosedEventHandler(this.frmLogin_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            fill_users();
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because a control cannot take focus before
            // the form is visible. With no users, the drop-down stays empty and bt_ok_Click stops
            // at its first check.
            if (cmb_user.Items.Count > 0) tb_pass.Focus();
            else cmb_user.Focus();
        }

        /// <summary>The active users, by name, from the users database (user1ConnectionString2).</summary>
        private void fill_users()
        {
            // The adapter opens and closes this connection itself while filling, so the Close in
            // finally covers only the paths that fail before or around the fill.
            SqlConnection con = mainclass.ConnectionString2();
            try
            {
                SqlCommand cmd = new SqlCommand("select id, nam, idprofile from users where stut=0 order by nam", con);
                cmd.CommandTimeout = 15000;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clearing first keeps a second fill from appending a duplicate set of rows to the
                // bound table.
                users.Clear();
                da.Fill(users);
                cmb_user.DataSource = users;
                cmb_user.DisplayMember = "nam";
                cmb_user.ValueMember = "id";
                // The user who last worked on this PC is offered first.
                string last = rpti.curusernam().Trim();
                if (last != "")
                {
                    // FindStringExact matches the display text (nam) without regard to case; if
                    // the last user is no longer active it returns -1 and the binding's default
                    // selection stays.
                    int i = cmb_user.FindStringExact(last);
                    if (i >= 0) cmb_user.SelectedIndex = i;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "users", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_users()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (cmb_user.SelectedIndex < 0)
            {
                MessageBox.Show("نام کاربر را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_user.Focus();
                return;
            }
            // A password of spaces only is refused, and because the trimmed text is what gets
            // checked, leading and trailing spaces never matter.
            if (string.IsNullOrEmpty(tb_pass.Text.Trim()))
            {
                MessageBox.Show("كلمه عبور را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pass.Focus();
                return;
            }

            DataRowView row = (DataRowView)cmb_user.SelectedItem;
            int iduser = Convert.ToInt32(row["id"]);
            // A NULL profile counts as 0, so such a user's password is hashed like any profile
            // other than 14.
            int idprofile = row["idprofile"] == DBNull.Value ? 0 : Convert.ToInt32(row["idprofile"]);
            // newuser keeps the password of profile 14 as typed and hashes every other one.
            string password = idprofile == 14 ? tb_pass.Text.Trim() : Security.Hash(tb_pass.Text.Trim());

            // check_password also returns false when the database call fails, so a connection
            // error counts here as a wrong try.
            if (!check_password(iduser, password))
            {
                wrong_tries++;
                // For example, the first and second failures show a message and keep the form open
                // with the password selected; the third closes the form with Cancel.
                if (wrong_tries >= 3)
                {
                    MessageBox.Show("كلمه عبور سه بار اشتباه وارد شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                MessageBox.Show("كلمه عبور صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pass.SelectAll();
                tb_pass.Focus();
                return;
            }

            // The licence check stays in force: without a licence, or past the trial's limits,
            // nobody logs in.
            if (!rpti.chk_licence())
            {
                MessageBox.Show("مهلت استفاده از نسخه آزمایشی به پایان رسیده است. برای ادامه کار لایسنس برنامه را ثبت کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // On failure, set_current_user has already shown or logged the error. The form stays
            // open with no DialogResult so the user can try again, and wrong_tries is left
            // unchanged.
            if (!set_current_user(iduser)) return;

            // The settings are read again for the user who has just logged in.
            globalvarable.chkerror = 0;
            rpti.userset();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>chkpassword_sp answers @error = 0 when the password is the user's.</summary>
        private bool check_password(int iduser, string password)
        {
            // The return inside try still runs the finally block, so the connection is closed on
            // every path.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chkpassword_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idt", iduser);
                cmd.Parameters.AddWithValue("@password", password);
                // If the procedure leaves @error NULL, Convert.ToInt32 throws
                // InvalidCastException, which the general catch logs silently, and the result is
                // false.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                return Convert.ToInt32(cmd.Parameters["@error"].Value) == 0;
            }
            catch (SqlException er)
            {
                // A database error is shown and logged under chkpassword_sp and then reported as a
                // failed check.
                MessageBox.Show("اشكال در بررسي كلمه عبور " + er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chkpassword_sp", er.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception err)
            {
                // Any other error is only logged, so the user sees just the caller's
                // wrong-password message.
                run_sp.set_exception_log(this.Name, "no_sp,check_password()", err.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// set_curuser_sp makes the user the current user of this PC's connections (what
        /// curuserid_sp and curusernam_sp return) and records the login for start_up_report.
        /// </summary>
        private bool set_current_user(int iduser)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "set_curuser_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@iduser", iduser);
                // The machine name ties the current-user record to this PC.
                cmd.Parameters.AddWithValue("@pcname", Environment.MachineName);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "set_curuser_sp", er.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,set_current_user()", err.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            // The explicit Cancel keeps the caller's result the same whether the form closes by
            // click, by Escape or through the button's own DialogResult.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the user list moves on to the password box, and Handled marks the key as
            // consumed here.
            if (e.KeyCode == Keys.Enter)
            {
                tb_pass.Focus();
                e.Handled = true;
            }
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmb_ew(cmb_user);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.cmb_lw(cmb_user);
        }

        private void tb_pass_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pass_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_ok_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_ok);
        }

        private void bt_ok_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_ok);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_exit);
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether the login succeeded, was cancelled or was refused.
            myclass.s.frm_close(this);
        }
    }
}
