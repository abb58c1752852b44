/*
 * Lets the user pick a bank, then one of its checkbooks, and delete that checkbook. Every database
 * step goes to the delchk_sp stored procedure, and the shared st field sets @st to choose the
 * step: 1 lists banks, 2 lists checkbooks for @idbank, 3 returns an @output count that can block
 * deletion, and 4 deletes by @id. Load checks permission and fills the bank list. Choosing a bank
 * fills the checkbook list through SelectedValueChanged, and the flag field silences that event
 * while the bank list is rebound. The delete button runs step 3, asks for confirmation, runs step
 * 4 and reloads the checkbooks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class delchkbook : Form
    {
        int st = 0;
        /// <summary>
        /// While false, cmb_nam_SelectedValueChanged skips reloading checkbooks; refresh_cmb_nam
        /// clears it only around rebinding the bank list.
        /// </summary>
        bool flag = true;

        public delchkbook()
        {
            InitializeComponent();
        }

        private void delchkbook_Load(object sender, EventArgs e)
        {
            // Permission 86 is checked through mainclass.cup; on refusal the method returns before
            // the bank list is filled or myclass.s.frm_load runs.
            if (!mainclass.cup(86))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            // The checkbook list stays disabled until refresh_cmb_chk enables it after a bank is
            // chosen.
            this.cmb_chk.Enabled = false;
            refresh_cmb_nam();
            CYVELIN.myclass.s.frm_load(this);



        }

        private void refresh_cmb_nam()
        {

            SqlConnection cs = new SqlConnection(mainclass.ConString());
            DataTable dt1 = new DataTable();
            st = 1;
            try
            {
                cs.Open();
                SqlCommand cmd = cs.CreateCommand();
                cmd.CommandText = "delchk_sp";
                // The timeout is in seconds, so 15000 allows a little over four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idbank", 0);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt1.Clear();



                da.Fill(dt1);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delchk_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,refresh_cmb_nam()", extention.setlenformsg(ex.Message), ""); }
            finally
            {
                cs.Close();
            }

            // Setting DataSource and resetting the selection raise SelectedValueChanged; with flag
            // false those events do not load checkbooks for a bank the user never chose.
            flag = false;
            this.cmb_nam.DisplayMember = "nam";
            this.cmb_nam.ValueMember = "id";
            this.cmb_nam.DataSource = dt1;
            this.cmb_nam.Text = "";
            // Index -1 leaves no bank selected, so the user must pick one before any checkbooks
            // load.
            this.cmb_nam.SelectedIndex = -1;
            flag = true;

        }

        private void delchkbook_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, like the exit button.
            if (e.KeyCode == Keys.Escape)
                this.Close();
                    
        }

        private void cmb_nam_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
           

        }

        private void refresh_cmb_chk()
        {


            SqlConnection cs = new SqlConnection(mainclass.ConString());
               string  name = cmb_nam.Text.Trim();
            DataTable dt1 = new DataTable();

            // With no bank selected, nothing is queried and the checkbook list keeps its previous
            // contents.
            if (cmb_nam.SelectedIndex < 0) return;
            st = 2;
            try
            {
                cs.Open();
                SqlCommand cmd = cs.CreateCommand();
                cmd.CommandText = "delchk_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(cmb_nam.SelectedValue));

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt1.Clear();



                da.Fill(dt1);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delchk_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,cmb_nam_SelectionChangeCommitted()", extention.setlenformsg(ex.Message), ""); }
            finally
            {
                cs.Close();
            }

            this.cmb_chk.Enabled =true;
            this.cmb_chk.DisplayMember = "Expr1";
            this.cmb_chk.ValueMember = "id";
            this.cmb_chk.DataSource = dt1;
            this.cmb_chk.Text = "";
            this.cmb_chk.SelectedIndex = -1;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the chosen checkbook in two database calls with checks and a confirmation
        /// between them: step 3 reads a count, step 4 deletes.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            // Both lists need a selection; otherwise an error message is shown and nothing reaches
            // the database.
            if (Convert.ToInt32(cmb_nam.SelectedIndex) < 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا نام بانک را درست انتخاب کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (Convert.ToInt32(cmb_chk.SelectedIndex) < 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا دسته چک را درست انتخاب کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            st = 3;
            
            SqlConnection cs = new SqlConnection(mainclass.ConString());
            int nchkuse = 0;
            try
            {
                cs.Open();
                SqlCommand cmd = cs.CreateCommand();
                cmd.CommandText = "delchk_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(cmb_nam.SelectedValue));
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_chk.SelectedValue));

                // Step 3 returns its result only through this output parameter, which is read into
                // nchkuse after ExecuteNonQuery.
                SqlParameter p = cmd.Parameters.AddWithValue("@output", 0);
                p.Direction = ParameterDirection.Output;



                cmd.ExecuteNonQuery();

                nchkuse = Convert.ToInt32(cmd.Parameters["@output"].Value);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delchk_sp", extention.setlenformsg(ex.Message),"3");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_del_Click()", extention.setlenformsg(ex.Message), ""); 
            }finally
            {
                cs.Close();
            }




           // The count blocks deletion only when globalvarable.use_chksereal is set; then any
           // value above 0, say 2, shows an information message and stops. If step 3 failed,
           // nchkuse is still 0 and the flow goes on to the confirmation.
           if(globalvarable.use_chksereal)
            { 
            if(nchkuse > 0)
            {
                MessageBox.Show("تعدادي از چك هاي اين دسته چك استفاده شده است و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            }


            // Only a Yes answer runs step 4; No leaves everything unchanged.
            if (System.Windows.Forms.MessageBox.Show("آيا از حذف دسته چك انتخاب شده مطمئن هستيد؟", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                st = 4;

                
              
                try
                {
                    // The same connection object, closed in the earlier finally, is opened again
                    // for the delete.
                    cs.Open();
                    SqlCommand cmd = cs.CreateCommand();
                    cmd.CommandText = "delchk_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", st);
                    // Step 4 receives only the checkbook id, not the bank id.
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cmb_chk.SelectedValue));




                    cmd.ExecuteNonQuery();
                    MessageBox.Show("حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // After a successful delete the selection is cleared and the checkbooks of the
                    // still-selected bank are reloaded, so the removed one disappears.
                    cmb_chk.SelectedIndex =-1;
                    cmb_chk.Text = "";
                    refresh_cmb_chk();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "delchk_sp", extention.setlenformsg(ex.Message), "4");

                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_del_Click()", extention.setlenformsg(ex.Message),"");
                }finally
                {
                    cs.Close();
                }


            }
        }

        private void cmb_nam_Enter(object sender, EventArgs e)
        {
            // Focus entry and exit for both lists go to myclass.s.enter and leave, with the
            // control passed as sender.
            myclass.s.enter(sender);
        }

        private void cmb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cmb_chk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_chk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {

        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {

        }

        private void bt_del_Enter(object sender, EventArgs e)
        {

        }

        private void bt_del_Leave(object sender, EventArgs e)
        {

        }

        private void delchkbook_Leave(object sender, EventArgs e)
        {

        }

        private void delchkbook_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this); 
        }

        private void cmb_nam_SelectedValueChanged(object sender, EventArgs e)
        {
// Reloads checkbooks on each bank change, except while refresh_cmb_nam rebinds the list with flag
// false.
if(flag)            refresh_cmb_chk();
        }

        private void delchkbook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form is closing; FormClosed then hands the form to
            // myclass.s.frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void delchkbook_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }
    }
}
