/*
 * Shows a list of ahkamkarmand records in a grid, lets the user filter it by text and opens a
 * selected record for editing. The Shown handler loads the full set into AhkamList and binds a
 * copy of it to the grid. Each search rebinds the grid to a new list built from AhkamList. The
 * edit button looks up the selected row's id in AhkamList, loads the record's related data and
 * passes it to frmahkamkarmand. The dialog's result then decides whether the row is re-selected or
 * removed from both the list and the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYVELIN.models;
using System.Windows.Forms;
using CYVELIN.myclass;
using Janus.Windows.GridEX;
using CYVELIN.tools;
namespace CYVELIN.Forms
{
    public partial class frmReportAhkam : Form
    {
        /// <summary>
        /// Master list for every search and edit; the grid is only ever bound to copies made with
        /// ToList, so filtering never shrinks this list.
        /// </summary>
        public List<models.ahkamkarmand> AhkamList { get; set; }
        public frmReportAhkam()
        {
            InitializeComponent();
        }

        private void frmReportAhkam_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            if (globalvarable.grid_setting) grdahkam.LoadComponentSettings();
        }

        private void btnselect_Click(object sender, EventArgs e)
        {
            if (grdahkam.Row > -1)
            {
                int id = 0;
                // The id comes from the grid's "id" cell; if its text is not an integer, TryParse
                // leaves id at 0.
                int.TryParse(grdahkam.GetRow().Cells["id"].Value.ToString(), out id);
                var hokm = AhkamList.FirstOrDefault(a => a.id == id);
                // Related data is loaded onto the record before canEdit is checked and before the
                // record is handed to the edit dialog.
                hokm.includeshakhe();
                hokm.includeKamozdiinfo();
                hokm.includetitleSayer();
                hokm.includeonvanshoghl();
                hokm.includetypehokm();
                if (hokm.canEdit)
                {
                    var f = new frmahkamkarmand(hokm);
                    f.ShowDialog();
                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // After a successful edit, the grid searches the id column for the edited
                        // record's id so that row is selected again.
                        grdahkam.Find(grdahkam.RootTable.Columns["id"], ConditionOperator.Equal, hokm.id,0,1);

                    }
                    else if (f.DialogResult == System.Windows.Forms.DialogResult.Abort)
                    {
                        // An Abort result removes the record from AhkamList as well as from the
                        // grid, so a later search, which rebuilds from AhkamList, does not bring
                        // it back.
                        AhkamList.Remove(hokm);
                        grdahkam.CurrentRow.Delete();
                    }
                }
                else
                    MessageBox.Show("از این حکم استفاده شده است و امکان ویرایش آن وجود ندارد", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(txtsearch.Text))
            {
                // Substring match, case-sensitive, on the employee's uf, codkarmand or codmeli;
                // typing "12" keeps every record whose codkarmand contains "12".
                List<ahkamkarmand> li = AhkamList.Where((a => a.karmand.uf.Contains(txtsearch.Text) || a.karmand.codkarmand.Contains(txtsearch.Text) || a.karmand.codmeli.Contains(txtsearch.Text))).ToList();
                grdahkam.DataSource = li;
            }
            else
            {
                grdahkam.DataSource = AhkamList.ToList();
            }
        }

        private void frmReportAhkam_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the form setup and saved grid settings are already applied when
            // the data is bound.
            AhkamList = tools.includeData.GetAllAhkamAsModel();
            grdahkam.DataSource = AhkamList.ToList();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnsendtoexcel_Click(object sender, EventArgs e)
        {
            s.sendToExcell(grdahkam);
        }

        private void txtsearch_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtsearch_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void grdahkam_MouseClick(object sender, MouseEventArgs e)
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
