/*
 * Checks a scale name and an IP address and inserts them through scale_sp. On success it reloads
 * the scales list if that form is open, then closes with OK. The address check is
 * IPAddress.TryParse on the trimmed text. A SQL error is shown and logged and keeps the dialog
 * open; other exceptions go to main.global_exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// New scale for the scale list (scales): its name and network address are stored through
    /// scale_sp st 1 (@nam, @ip), beside st 2 (list) and st 3 (delete) that scales runs. On OK
    /// an open scales list is reloaded.
    /// </summary>
    public partial class add_scale : orginal1
    {
        public add_scale()
        {
            InitializeComponent();
            // Only the successful path in bt_sabt_Click replaces this Cancel with OK.
            DialogResult = DialogResult.Cancel;
        }

        private void add_scale_Load(object sender, EventArgs e)
        {
            // There is no default to fill, so focus goes straight to the name.
            myclass.s.frm_load(this);
            tb_nam.Focus();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام ترازو را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_nam.Focus();
                    return;
                }
                System.Net.IPAddress ip;
                // TryParse also accepts IPv6 text and short IPv4 forms such as 10.1, so either
                // passes this check.
                if (!System.Net.IPAddress.TryParse(tb_ip.Text.Trim(), out ip))
                {
                    MessageBox.Show("لطفا آدرس ترازو را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ip.Focus();
                    return;
                }
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                // A SqlException from Open or from the call is reported and logged, and the return
                // then skips the refresh and the close. finally still closes the connection.
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "scale_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@nam", tb_nam.Text.Trim());
                    // @ip receives the same trimmed text that passed TryParse.
                    cmd.Parameters.AddWithValue("@ip", tb_ip.Text.Trim());
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "scale_sp", ex.Message.setlenformsg(), "1");
                    return;
                }
                finally
                {
                    conn.Close();
                }
                // OpenForms is searched by form Name. When no scales form is open the lookup gives
                // null and no refresh is made.
                scales f = Application.OpenForms["scales"] as scales;
                if (f != null)
                {
                    f.refresh_grid();
                }
                // Set only after the insert has succeeded and any open list has been refreshed.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Non-SQL failures, including one thrown by refresh_grid, land here and leave the
                // dialog open.
                main.global_exception(ex, 6612);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter steps through TabIndex order (name, then address, then ثبت) instead of
            // reaching the box.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void add_scale_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview brings Escape here from either box, and it reuses the exit button's
            // Cancel path.
            if (e.KeyCode == Keys.Escape)
            {
                bt_exit_Click(sender, e);
            }
        }

        private void add_scale_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing comes before FormClosed, so settings are saved before frm_close on every
            // close.
            myclass.s.save_form_setting(this);
        }

        private void add_scale_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
