/*
 * Keeps a list of computers, each tied to a database user. Rows are loaded, added and deleted
 * through stored-procedure helpers. On load the form applies user settings, may restore a saved
 * grid layout, and calls refresh_dg. refresh_dg runs pcs_list_sp once and binds its result tables
 * to the database-user combo and the grid. Saving checks the three inputs, derives an id from the
 * selected user and the checkbox, calls run_sp.sabt_pcs, then clears the inputs and reloads.
 * Deleting uses the id of the grid's current row and reloads after a confirmed, successful delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class pcs_list : Form
    {
        public pcs_list()
        {
            InitializeComponent();
        }

        public void refresh_dg()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pcs_list_sp";
                command.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(command);
                SqlParameter err = command.Parameters.Add("@err", SqlDbType.Int);
                err.Direction = ParameterDirection.Output;
                da.Fill(ds);
                int errcode = (int)command.Parameters["@err"].Value;
                // The procedure's first result table is the user list and the second is the
                // computer list. The combo shows the usernam column and returns the iduser column
                // as SelectedValue.
                if (ds.Tables.Count > 0)
                {
                    cmb_databaseuser.DataSource = ds.Tables[0];
                    this.cmb_databaseuser.DisplayMember = "usernam";
                    this.cmb_databaseuser.ValueMember = "iduser";
                    dg_pcs.DataSource = ds.Tables[1];
                }
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                // SQL errors are shown to the user and logged with a "1" flag. Any other exception
                // is only logged. The finally block closes the connection on every path.
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "pcs_list_sp", er.Message.setlenformsg(), "1");
            }
            catch (Exception er)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg()", er.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Checks the real name, then the visible name, then the database selection. Each failure
        /// focuses the control that needs input and returns before anything is written.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_pc_nam.Text))
            {
                MessageBox.Show("لطفا نام واقعی سیستم را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pc_nam.Focus();
                return;
            }
            if (String.IsNullOrEmpty(tb_pcs.Text))
            {
                MessageBox.Show("لطفا نام قابل مشاهده سیستم را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pcs.Focus();
                return;
            }
            if (cmb_databaseuser.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام دیتابیس را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_databaseuser.Focus();
                return;
            }

            string pc_nam = mainclass.Nz(tb_pc_nam.Text, "");
            string pcs = mainclass.Nz(tb_pcs.Text, "");
            string database_name = mainclass.Nz(cmb_databaseuser.Text, "");
            int iduser = Convert.ToInt32(cmb_databaseuser.SelectedValue);
            bool sandogh = chbx_sandogh.Checked;
            // Worked example: with iduser 105 and the checkbox ticked, id_sndogh is 5; unticked,
            // it stays 105. The checked state is also passed separately as sandogh.
            int id_sndogh = 0;
            if (chbx_sandogh.Checked)
            {
                id_sndogh = iduser-100;
            }
            else
            {
                id_sndogh = iduser;
            }

            // On success the inputs are reset and the grid reloaded so the new row appears. On
            // failure the inputs are kept so the user can try again.
            if (run_sp.sabt_pcs(pc_nam,pcs,database_name,id_sndogh,sandogh))
            {
                MessageBox.Show("ثبت با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pc_nam.Clear();
                tb_pcs.Clear();
                cmb_databaseuser.SelectedIndex = -1;
                chbx_sandogh.Checked = false;
                refresh_dg();
            }
            else
            {
                MessageBox.Show("اشکال در ثبت اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saved grid settings are loaded before refresh_dg binds data. KeyPreview lets
        /// frmlevel6_KeyDown see Escape and Enter before the focused control does.
        /// </summary>
        private void frmlevel6_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_pcs.LoadComponentSettings();
            }
            // Selects the first entry of the hidden cmb_edit only when it has items, so an empty
            // list raises no index error.
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 0;
            refresh_dg();
            this.KeyPreview = true;
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Does nothing when the grid is empty. The id and pc_nam are read from the grid's current
        /// row. If delete_pcs returns false, no message appears and the grid is not reloaded.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_pcs.RowCount > 0)
            {
                int id = Convert.ToInt32(dg_pcs.GetRow().Cells["id"].Value);
                String pcs = dg_pcs.GetRow().Cells["pc_nam"].Value.ToString();
                if (MessageBox.Show("آیا مایل به حذف تنظیمات مربوط به کامپیوتر " + pcs.Trim() + " می باشید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (run_sp.delete_pcs(id))
                    {
                        MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        refresh_dg();
                    }
                }
            }
        }

        private void dg_l6_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right-click opens a modeless settings window bound to this grid.
        /// </summary>
        private void dg_l6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting dgsetting = new frmgridxsetting(dg_pcs);
                dgsetting.Show();
            }
        }

        private void frmlevel6_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_level6_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_pc_nam);
        }

        private void tb_level6_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_pc_nam);
        }

        /// <summary>
        /// Escape closes the form. Enter is suppressed and sent on as Tab, so pressing Enter moves
        /// focus to the next control in tab order.
        /// </summary>
        private void frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_level6_nam_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dg_l6frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_pcs);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so form settings are saved before frm_close runs.
        /// </summary>
        private void pcs_list_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_databaseuser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pcs_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_databaseuser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_pcs_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void pcs_list_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
