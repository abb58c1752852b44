/*
 * Loads the current user's row of dbo.localusersetting into fourteen check boxes and an icon-size
 * spinner, and writes all of them back with one UPDATE. The boxes and columns arrays are matched
 * by index: the load loop and the save loop walk them together, so their order and length must
 * agree. After a successful save, chkerror is reset and rpti.userset runs so the new values reach
 * the other forms at once, and then the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// «تنظیمات شخصی»: the current user's own settings, his row of dbo.localusersetting (made for
    /// him by newuser). userset_sp hands that row to rpti.userset, which puts it into globalvarable
    /// for the other forms: the prompts of the invoice forms and their default answers, the text
    /// boxes' behaviour, what is remembered from the last entry and the size of the button icons.
    /// </summary>
    public partial class setprog_local : orginal1
    {
        /// <summary>
        /// Each check box with its column of localusersetting.
        /// </summary>
        private CheckBox[] boxes;
        private string[] columns = new string[] { "msg_numb", "msg_numb_key", "msg_f_fpage", "msg_f_fpage_key", "lfs14", "lfs15", "lfs12", "lfs17", "select_txt", "lfs7", "lfs8", "lfs10", "lfs11", "lfs19" };

        public setprog_local()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the check boxes exist only from that call
            // on.
            boxes = new CheckBox[] { chk_msg_numb, chk_msg_numb_key, chk_msg_f_fpage, chk_msg_f_fpage_key, chk_lfs14, chk_lfs15, chk_lfs12, chk_lfs17, chk_select_txt, chk_lfs7, chk_lfs8, chk_lfs10, chk_lfs11, chk_lfs19 };
        }

        private void setprog_local_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("select * from dbo.localusersetting where iduser=@iduser", cn);
                cmd.Parameters.AddWithValue("@iduser", rpti.curuserid());
                // Fill opens the closed connection itself and closes it again afterwards.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,setprog_local_Load()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
            // With no row the UPDATE would match nothing, so saving is disabled.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("تنظیمات این کاربر ثبت نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                bt_sabt.Enabled = false;
                return;
            }
            // Only the first row is used if several rows share the iduser.
            DataRow r = dt.Rows[0];
            // A NULL column counts as unchecked; any other value goes through Convert.ToBoolean.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = r[columns[i]] != DBNull.Value && Convert.ToBoolean(r[columns[i]]);
            decimal size = 16;
            // If the text does not parse, TryParse sets size to 0, not 16, and the clamp below
            // then shows Minimum.
            if (r["icon_size"] != DBNull.Value) decimal.TryParse(r["icon_size"].ToString(), out size);
            // Setting Value outside Minimum..Maximum throws, so the stored size is clamped first:
            // a stored value above Maximum shows as Maximum.
            nud_icon_size.Value = Math.Max(nud_icon_size.Minimum, Math.Min(nud_icon_size.Maximum, size));
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                string set = "";
                // Builds the SET list, e.g. "msg_numb=@msg_numb,msg_numb_key=@msg_numb_key,…". Its
                // trailing comma is closed by the icon_size part added below.
                for (int i = 0; i < boxes.Length; i++)
                {
                    set += columns[i] + "=@" + columns[i] + ",";
                    // Check states are sent as the integers 1 and 0.
                    cmd.Parameters.AddWithValue("@" + columns[i], boxes[i].Checked ? 1 : 0);
                }
                cmd.CommandText = "update dbo.localusersetting set " + set + "icon_size=@icon_size where iduser=@iduser";
                // Convert.ToInt16 rounds a fractional spinner value to the nearest integer.
                cmd.Parameters.AddWithValue("@icon_size", Convert.ToInt16(nud_icon_size.Value));
                cmd.Parameters.AddWithValue("@iduser", rpti.curuserid());
                // Unlike Fill, ExecuteNonQuery needs an open connection.
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("در ثبت تنظيمات خطا ايجاد شد" + "\n" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
            // userset reads the settings again only while chkerror is not 10.
            globalvarable.chkerror = 0;
            // Runs only after the UPDATE succeeded; a failure returns above and keeps the form
            // open.
            rpti.userset();
            MessageBox.Show("تنظيمات با موفقيت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            Close();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setprog_local_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void setprog_local_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void setprog_local_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
