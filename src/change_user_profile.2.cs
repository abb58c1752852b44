/*
 * Lets the user assign a profile to a user. On load it hands the user combo to db.Select_user and
 * fills the profile combo from profileuser_sp with @st 1; on save it sends the two selected ids to
 * change_profileuser_sp after a Yes/No confirmation. SQL errors are shown and logged through
 * run_sp.set_exception_log, other errors are only logged, and neither is rethrown. Form settings
 * and open/close bookkeeping go through myclass.s.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class change_user_profile : CYVELIN.orginal1
    {
           AccessToDB db = new AccessToDB();
          public change_user_profile()
        {
            
           InitializeComponent();
        }
        void fill_cmbprofiles()
        {
            // Runs profileuser_sp with @st 1 and binds the first returned table, showing column
            // nam and keeping column id as the value that sabt later reads.
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                DataSet ds = new DataSet();
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "profileuser_sp";
                    cmd.CommandTimeout = 150000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "profileuser_sp", sqlex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name , "no_sp,fill_cmbprofiles()", ex.Message.setlenformsg(), "");
                }
                finally{con.Close();}
                // The combo is bound after the connection is closed, which the filled DataSet does
                // not need; DisplayMember and ValueMember are set before DataSource is assigned.
                mcb_profile.DisplayMember = "nam";
                mcb_profile.ValueMember = "id";
                mcb_profile.DataSource = ds.Tables[0];

                }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void change_user_profile_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // mcb_user is handed to db.Select_user before the profile list loads; sabt later reads
            // its SelectedValue as the user id.
            db.Select_user(mcb_user);
            fill_cmbprofiles();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is chosen in that combo; each missing choice shows
            // its own message and stops before any database call.
            if(mcb_user.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نام کاربر را انتخاب کنید" , " صبا");
                return;
            }
            if(mcb_profile.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نام پروفایل را انتخاب کنید" , " صبا");
                return;
            }

            // Answering No returns with nothing changed; only Yes reaches sabt.
            if(MessageBox.Show("آیااز تغییر پروفایل کاربر مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
            sabt();

                MessageBox.Show(" تغییرات انجام شد");
                this.Close();
        }
        void sabt()
        {
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                DataSet ds = new DataSet();
                try
                {
                    // Both ids are parsed from SelectedValue, the id columns bound as ValueMember;
                    // the parse sits inside try, so a failure is logged rather than thrown.
                    int idu = Convert.ToInt32(mcb_user.SelectedValue.ToString());
                    int idp = Convert.ToInt32(mcb_profile.SelectedValue.ToString());
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "change_profileuser_sp";
                    cmd.CommandTimeout = 150000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idu", idu);
                    cmd.Parameters.AddWithValue("@idp", idp);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Each log entry passes the form name, a procedure label, the message after
                    // setlenformsg, and "1" for SQL errors or an empty string for others.
                    run_sp.set_exception_log(this.Name , "profileuser_sp", sqlex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name , "no_sp,fill_cmbprofiles()", ex.Message.setlenformsg(), "");
                }
                finally{con.Close();}
            } 
        }

        private void change_user_profile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save_form_setting runs on FormClosing, before frm_close runs on FormClosed.
            myclass.s.save_form_setting(this);
        }

        private void change_user_profile_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void change_user_profile_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout on the form.
            this.ResumeLayout();
        }
 
    }


}
