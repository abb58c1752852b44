/*
 * Lets the user choose one active production recipe and hand it over for editing. On load the
 * combo is filled with recipe names bound to their ids, and Enter in the combo moves focus on like
 * Tab. The change button runs its checks in a fixed order: a recipe must be selected, the recipe
 * entry screen must be closed, and the user must confirm. Only then is the recipe loaded, and if
 * that succeeds this form closes and a new sabttolid is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Picks one production recipe (an active row of tolidnam), loads its lines into the working lists of sabttolid in edit mode (run_sp.change_tolid, procedure tolid with @st 8) and opens sabttolid, whose save then edits that recipe.
    /// </summary>
    public partial class changetolid : Form
    {
        public changetolid()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void changetolid_Load(object sender, EventArgs e)
        {
            fillccmb();
            myclass.s.frm_load(this);
        }
        private void fillccmb()
        {
            // Only active recipes (stut=0) are listed, sorted by name, as in frmdeltolid.
            DataSet ds = mainclass.selsql("select id,nam from dbo.tolidnam where stut=0 order by nam");
            // The display and value members name the columns of the query above, so the list shows
            // nam and SelectedValue gives the matching id.
            cmb_tolidnam.DisplayMember = "nam";
            cmb_tolidnam.ValueMember = "id";
            cmb_tolidnam.DataSource = ds.Tables[0];
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // SelectedValue stays null when nothing is chosen, for example when no active recipe
            // exists and the list is empty.
            if (cmb_tolidnam.SelectedValue == null)
            {
                MessageBox.Show("لطفا تولید مورد نظر را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tolidnam.Focus();
                return;
            }
            // The recipe screen keeps its lines in tolidtmp, so it must not be open while they are
            // replaced.
            if (Application.OpenForms["sabttolid"] != null)
            {
                MessageBox.Show("لطفا ابتدا فرم ثبت آحاد تولید را ببندید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The default button is No (Button2), so pressing Enter at this prompt cancels the
            // change.
            if (MessageBox.Show("آیا مایل به تغییر تولید مورد نظر هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            int id = Convert.ToInt32(cmb_tolidnam.SelectedValue);
            // On failure this form stays open and sabttolid is not created, so the user can pick
            // again.
            if (!run_sp.change_tolid(id))
            {
                MessageBox.Show("عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // This form is closed before the recipe screen is shown, after change_tolid has filled
            // the lines it will display.
            this.Close();
            sabttolid f = new sabttolid();
            myclass.s.showf(f);
        }
        private void cmb_tolidnam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_tolidnam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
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
        private void changetolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void changetolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void changetolid_RegionChanged(object sender, EventArgs e)
        {
        }
        private void changetolid_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        private void cmb_tolidnam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key keeps Enter from also reaching the combo; SendKeys then
                // moves focus to the next control in tab order.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }
    }
}
