/*
 * Shows every kosoratinfo row for one employee chosen through a picker dialog. Clicking the box's
 * ellipsis button opens KarmandPicker, and on OK the chosen employee is stored in karmand and its
 * name is shown. The employee's kosorat are then loaded, each with its info rows, and the rows are
 * flattened into the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.models;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using CYVELIN.tools;

namespace CYVELIN.Forms
{
    public partial class frmreportkosorat : Form
    {

        public models.karmand karmand { get; set; }
        public frmreportkosorat()
        {
            InitializeComponent();
        }

        private void txtkarmand_ButtonClick(object sender, EventArgs e)
        {
            var frm = new KarmandPicker(10);
            DialogResult dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                karmand = frm.SelectedKamand;
                txtkarmand.Text = karmand.fullname;
                (includeData.includekosorat(karmand)).ForEach((k) => includeData.includekosoratinfo(k));
                // Clearing the source first makes the grid rebind from scratch when a different
                // employee is picked.
                grdkosoratinfo.DataSource = null;
                // Relies on the include calls above having filled the lists; two kosorat with 3
                // and 2 info rows give 5 grid rows.
                grdkosoratinfo.DataSource = karmand.kosoratList.SelectMany(k => k.kosoratinfoList).ToList();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmreportkosorat_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting) grdkosoratinfo.LoadComponentSettings();
        }

        private void txtkarmand_Enter(object sender, EventArgs e)
        {
            s.enter(sender);

        }

        private void txtkarmand_Leave(object sender, EventArgs e)
        {
            s.leave(sender);

        }

        private void grdkosoratinfo_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the column settings dialog for this grid.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting((GridEX)sender);
                s.showf_showdialog(frmg);
            }
        }

    }
}
