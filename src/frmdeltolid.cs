/*
 * Lets the user retire one production name. On load it checks access, then lists the active names
 * from dbo.tolidnam in a combo box. A confirmed delete sets that row's stut to 1, so the row drops
 * out of the active list instead of being removed. Shared form behaviour, such as load handling,
 * focus styling, settings and closing, is handed to myclass.s. Closing runs save_form_setting
 * before frm_close, because FormClosing fires ahead of FormClosed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmdeltolid : Form
    {
        public frmdeltolid()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmdeltolid_Load(object sender, EventArgs e)
        {
            // If mainclass.cup(140) returns false, the form closes before the combo is ever
            // filled.
            if (!mainclass.cup(140))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                fillccmb();
                myclass.s.frm_load(this);
            }
        }

        private void fillccmb()
        {
            // Only rows with stut=0 are listed, so a name already set to 1 by the delete button
            // never shows again.
            DataSet ds = mainclass.selsql("select id,nam from dbo.tolidnam where stut=0 order by nam");
            cmb_tolidnam.DisplayMember = "nam";
            cmb_tolidnam.ValueMember = "id";
            cmb_tolidnam.DataSource = ds.Tables[0];
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default choice, so pressing Enter on this prompt cancels the
            // delete.
            if (MessageBox.Show("آیا از حذف تولید مورد نظر مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            // When the list is empty, SelectedValue is null and nothing is updated, but the form
            // still closes below.
            if (cmb_tolidnam.SelectedValue != null)
            {
                int id = Convert.ToInt32(cmb_tolidnam.SelectedValue);
                mainclass.runsql("update dbo.tolidnam set stut=1 where id=" + id);
                fillccmb();
            }
            this.Close();
        }

        private void cmb_tolidnam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_tolidnam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_del_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_del);
        }

        private void bt_del_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_del);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void frmdeltolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmdeltolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmdeltolid_RegionChanged(object sender, EventArgs e)
        {

        }

        private void frmdeltolid_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void cmb_tolidnam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the combo from handling Enter itself, and the sent Tab
                // moves focus to the next control in tab order.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }
    }
}
