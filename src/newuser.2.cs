/*
 * Form for creating a new user account. On load it fills the profile and branch lists from the
 * stored procedure profileuser_sp. Saving checks mainclass.cup(72), validates the inputs and
 * rejects a name that already exists. It then inserts the users row, reads back the new id, adds a
 * default localusersetting row and links the profile through profileuser_sp. Focus styling on
 * Enter and Leave is passed to the myclass.s helpers.
 */
using Stimulsoft.Report;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class newuser : orginal1
    {
        public newuser()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after the form first appears; when mainclass.cup(72) returns false it shows the
        /// no-access message and closes the form at once.
        /// </summary>
        private void newuser_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(72))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab keystroke, so it moves focus along
        /// TabIndex order: name 0, password 1, profile 2, branch 3, save 4, exit 5.
        /// </summary>
        private void newuser_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Wired to the exit button's Click in the designer.
        /// </summary>
        private void bt_exit_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The permission check repeats here, so a click is refused whenever mainclass.cup(72)
        /// returns false. Validation then runs in order and stops at the first missing input,
        /// focusing that control.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(72))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            // The checks trim first, so a name or password of only spaces counts as empty.
            if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
            {
                MessageBox.Show("نام را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_nam.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tb_pas.Text.Trim()))
            {
                MessageBox.Show("كلمه عبور را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pas.Focus();
                return;
            }

            // SelectedIndex -1 means no list item is chosen, which includes typed text that
            // matches no item.
            if (cmb_perofilename.SelectedIndex == -1 )
            {
                MessageBox.Show("لطفا پروفایل کاربر را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_perofilename.Focus();
                return;
            }
            if (cmb_shoba.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا شعبه را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_shoba.Focus();
                return;
            }

            int iduser;
            // Single quotes are doubled so the name can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil.
            string namsql = tb_nam.Text.Trim().Replace("'", "''");
            //////////////////////////////////check exist user
            DataSet d = mainclass.selsql(" select * from useracount.dbo.users where nam= '" + namsql + "'",
                                       mainclass.ConnectionString2());
            // A null result skips the duplicate check; otherwise any returned row with this name
            // stops the save.
            if (d != null)
            {
                if (d.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("اين كاربر قبلا تعريف شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    tb_nam.Focus();
                    return;
                }
            }
            // The stored value is the hash of the trimmed password; if Security.Hash throws, the
            // trimmed plain text is kept instead.
            string pa = "";
            try
            {
                pa = Security.Hash(tb_pas.Text.Trim());
            }
            catch
            {
                pa =tb_pas.Text.Trim();
            }

            // For profile id 14 the trimmed plain text replaces whatever the hash step produced.
            Int32 prof = Convert.ToInt32(cmb_perofilename.SelectedValue);
            if (prof == 14)
                pa = tb_pas.Text.Trim();

            // The new row gets yallowuser 0, the chosen profile id and the selected branch id; the
            // password is quote-doubled like the name.
            mainclass.runsql(
                " insert into useracount.dbo.users (nam,yallowuser,password,idprofile,id_client) values( '" +
                namsql + "' , "+ 0 +" ,' " + pa.Replace("'", "''") + "' , " + prof + " , " +cmb_shoba.SelectedValue.ToString()+ ")",
                mainclass.ConnectionString2());
            // Rows[0] is taken as the new user, because the duplicate check above found no earlier
            // row with this name.
            d.Clear();
            d = mainclass.selsql(" select * from useracount.dbo.users where nam= '" + namsql + "'",
                           mainclass.ConnectionString2());
            iduser = Convert.ToInt32(d.Tables[0].Rows[0]["id"].ToString().Trim());

            // Default per-user settings: every msg_ column and select_txt are set to 1, factor_prv
            // to 0 and icon_size to 16.
            mainclass.runsql(
                   "insert into useracount.dbo.localusersetting (iduser,msg_numb, msg_numb_key, msg_f_fpage, msg_f_fpage_key, msg_f_ppage, msg_f_ppage_key, factor_prv, select_txt,icon_size) values( " +
                   iduser.ToString() + " , 1 ,1 ,1 ,1 ,1 ,1 ,0 ,1 ,16)", mainclass.ConnectionString2());

            // Links the chosen profile to the new id; this must run after the insert above,
            // because the id only exists once the row is read back.
            ins_profile_user(prof, iduser);
           
            d.Dispose();
            MessageBox.Show("كاربر جديد تعريف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Only name and password are cleared for the next entry; the profile and branch
            // selections stay as they are.
            tb_nam.Clear();
            tb_pas.Clear();
            tb_nam.Focus();
        }

        /// <summary>
        /// Left arrow moves from save to exit and Right arrow back to the password box. Setting
        /// IsInputKey makes the arrow count as input for this button rather than as a navigation
        /// key.
        /// </summary>
        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                tb_pas.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left arrow from exit wraps to the name box; Right arrow returns to save.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_nam.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt.Focus();
                e.IsInputKey = true;
            }
        }


        /// <summary>
        /// Focus styling goes through myclass.s: enter and leave take the sender, and tb_e and tb_l
        /// take the text box; each Enter handler has a matching Leave.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam);
        }

        private void tb_pas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_pas);
        }

        private void tb_pas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_pas);
        }

        private void bt_sabt_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button highlight on focus is set by btn_e and undone by btn_l on leave.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        void fill_cmbprofiles()
        {
            var cn = new SqlConnection(mainclass.ConString());
           DataSet ds = new DataSet();
            try
            {

                cn.Open();
                SqlCommand com = cn.CreateCommand();
                com.CommandText = "profileuser_sp";
                com.CommandTimeout = 150000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st",1);
                SqlDataAdapter da = new SqlDataAdapter(com);
                ds.Clear();
                da.Fill(ds);

            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "profileuser_sp", extention.setlenformsg(sqlEx.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_cmbprofiles()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }

            cmb_perofilename.DisplayMember = "nam";

            cmb_perofilename.ValueMember = "id";
            cmb_perofilename.DataSource = ds.Tables[0];


            cmb_shoba.DisplayMember = "nam";

            cmb_shoba.ValueMember = "id";
            cmb_shoba.DataSource = ds.Tables[1];

        }

        private bool ins_profile_user(int idprofile, int iduser)
        {
            var cn = new SqlConnection(mainclass.ConString());
            Int32 st;
            if (globalvarable.vers == 5)
            {
                 st = 2;
            }
            else
            {
                 st = 3;
            }
            try
            {  cn.Open();
                SqlCommand com = cn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "profileuser_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idprofile", idprofile);
                com.Parameters.AddWithValue("@iduser", iduser);
                com.ExecuteNonQuery();
                return true;
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "profileuser_sp", extention.setlenformsg(sqlEx.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,ins_profile_user()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return false;
        }

        /// <summary>
        /// frm_load runs first and the lists are filled next. Setting the profile SelectedIndex to
        /// -1 after binding clears any row the binding selected, so the user must pick a profile;
        /// the branch list is not reset.
        /// </summary>
        private void newuser_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            fill_cmbprofiles();
            cmb_perofilename.SelectedIndex = -1;
        }

        private void newuser_Leave(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FormClosing saves form settings first, then FormClosed calls frm_close.
        /// </summary>
        private void newuser_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void newuser_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1; in that case a message is
        /// shown and focus returns to the list, while empty text passes.
        /// </summary>
        private void cmb_perofilename_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_perofilename.Text))
            {
                if (cmb_perofilename.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا پروفایل کاربررا با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_perofilename.Focus();
                    return;
                }
            }
        }

        private void cmb_perofilename_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_shoba_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_shoba_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


        /// <summary>
        /// Opens the help for this form through helpsaba.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void newuser_Resize(object sender, EventArgs e)
        {
             this.ResumeLayout();
         
        }


    }


}
