/*
 * Event handlers for the work record form. Load installs a fresh record and list, restores the
 * grid layouts when enabled, and then binds and fills the form. The edit button reuses the grid's
 * double-click handler. A double click on a job row points the karmozdi field at that element of
 * Karkard.karmozdiinfolist and rebinds the boxes, and btnsabtkarmozdi validates it and redraws the
 * job grid from the list. Right clicks on either grid open a layout dialog for that grid, and
 * every data box turns Enter into a Tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.models;
using CYVELIN.myclass;
using CYVELIN.Validations;
using Janus.Windows.GridEX;

namespace CYVELIN.Forms
{
    public partial class frmkarkardkarmand : Form
    {
        /// <summary>
        /// A blank record is bound first, so the boxes have a record to write into before an
        /// order is picked; the grid then shows every stored karkard.
        /// </summary>
        private void frmkarkardkarmand_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            // The saved grid layouts are restored only when the global grid setting is on.
            if (globalvarable.grid_setting)
            {
                grdkarkard.LoadComponentSettings();
                grdkarmozdi.LoadComponentSettings();
            }
            // The fresh Karkard and karkardlist are assigned before setbindings, sethokminfo and
            // loadData run, so those calls see these new instances.
            Karkard = new karkardkarmand();
            karkardlist = new List<karkardkarmand>();
            setbindings();
            sethokminfo();
            loadData();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the selected karkard for editing, as a double click on its row does; btnsabt
        /// then saves it as an edit because its id is not 0.
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            // A negative Row means the grid has no current record row, for example when it is
            // empty, so there is nothing to open.
            if (grdkarkard.Row < 0)
            {
                MessageBox.Show("لطفا یک کارکرد جهت ویرایش انتخاب کنید", "نرم افزار صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The button passes its own sender and arguments on; the double-click handler
                // works from the grid's current row.
                grdkarkard_DoubleClick(sender, e);
            }
        }

        private void btnsendtoexel_Click(object sender, EventArgs e)
        {
            // Only grdkarkard is exported; the job grid has no export here.
            s.sendToExcell(grdkarkard);
        }

        private void grdkarkard_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Only the right button opens the layout dialog; left clicks keep their normal grid
            // behaviour.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgrd = new frmgridxsetting(this.grdkarkard);
                s.showf_showdialog(fgrd);
            }
        }

        private void grdkarmozdi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The dialog receives the job grid itself, so layout changes apply to grdkarmozdi
                // directly.
                frmgridxsetting fgrd = new frmgridxsetting(this.grdkarmozdi);
                s.showf_showdialog(fgrd);
            }
        }

        /// <summary>
        /// Puts the clicked job row of the record into the boxes above the grid. The boxes edit
        /// that row of Karkard.karmozdiinfolist itself, which btnsabt writes with the record.
        /// </summary>
        private void grdkarmozdi_DoubleClick(object sender, EventArgs e)
        {
            int idonvanshoghli = 0;
            // If the cell text does not parse, idonvanshoghli stays 0, and the lookup then
            // searches for a row with id 0.
            int.TryParse(grdkarmozdi.GetRow().Cells["idonvanshoghli"].Value.ToString(), out idonvanshoghli);
            karmozdiinfo k = Karkard.karmozdiinfolist.FirstOrDefault(g => g.idonvanshoghli == idonvanshoghli);
            // When no element of the list matches, karmozdi and the boxes keep the row that was
            // shown before.
            if (k != null)
            {
                karmozdi = k;
                setkarmozdibindings();
            }
        }

        /// <summary>
        /// Checks the edited job row and shows the record's rows again with the new count and
        /// total. Nothing is written to the database here; btnsabt saves the rows with the record.
        /// </summary>
        private void btnsabtkarmozdi_Click(object sender, EventArgs e)
        {
            Validation<karmozdiinfo> v = new Validation<karmozdiinfo>();
            // The check runs against the controls inside tlpkarmozdiifo, which are the boxes
            // setkarmozdibindings filled.
            v.validate(karmozdi, tlpkarmozdiifo.Controls);
            if (v.IsValid)
            {
                // Clearing DataSource and then binding a fresh ToList copy makes the grid rebuild
                // its rows from the edited objects instead of keeping what it already showed.
                grdkarmozdi.DataSource = null;
                grdkarmozdi.DataSource = Karkard.karmozdiinfolist.ToList();
            }
        }

        private void txtsal_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtsal_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Enter acts like Tab to move to the next field; SuppressKeyPress stops the key reaching
        /// the control as well. The handlers below do the same for their controls.
        /// </summary>
        private void txtsal_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the same value as Keys.Enter, so this test matches the Enter key.
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the Return from reaching the box, so it inserts
                // no line break.
                e.SuppressKeyPress = true;
                // SendKeys.Send queues a Tab, so focus moves by the form's TabIndex order;
                // changing that order changes where Enter goes next.
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// This handler and all those after it run the same test and the same Tab move; they differ
        /// only in the box each is wired to.
        /// </summary>
        private void txtmah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtdore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txttarikhshoro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txttarikhpayan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Here too the next field is whichever control follows this box in tab order.
        /// </summary>
        private void txtmodatkarkard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaatgheibat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmorkhasiestehlaji_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmorkhasiestehghaghi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaatezafekar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaatmamoriat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txttedadnobatkari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtdarsadnobatkari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaatjomekari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaattatilkari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtshabkari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// This box also sends its Tab through the keyboard queue, so focus moves only after the
        /// handler has returned.
        /// </summary>
        private void txtvahedkarkardkhodro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmozdvahedkhodro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtkarkardvaheddore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txthaghpost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmandegaripost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtfogholademantaghe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtfogholadeisargari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtfogholadejanbazi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// This box has no check of its own on Enter; only the focus moves.
        /// </summary>
        private void txtmaskansazmani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtbahrevari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtsaranevarzeshi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txthaghjazb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txthaghsarparasti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmozdrotbe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtkhodroshakhsi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// This box moves on by Tab in the same way; its value is not touched by this handler.
        /// </summary>
        private void txtmotalebatkhodroshakhsi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtbimekarmand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txtmoafiatmaliati1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// After the last of these boxes, Tab passes focus to whatever control follows it in
        /// TabIndex order.
        /// </summary>
        private void txtmoafiatmaliati2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
