/*
 * Handles events on the design_factor form's column boxes. Enter in a width box is the only input
 * that does work here: it calls showreport. Every ValueChanged and TextChanged handler in this
 * file is empty, so editing an order or width box changes nothing until the next rebuild or save.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        /// <summary>
        /// Shared by the A4 column boxes: Enter rebuilds the preview and leaves focus where it is,
        /// as tb_wbox_KeyDown does.
        /// </summary>
        private void tb_wnamkala_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Only Enter is checked. Other keys pass through untouched and e.Handled is never set,
            // so normal typing in the box goes on as usual.
            if (e.KeyCode == Keys.Enter)
            {
                // Runs on the UI thread inside the key event, so the form waits until showreport
                // returns before taking more input.
                showreport();
            }
        }

        // The column order and width boxes are read when the preview is rebuilt or the settings
        // are saved, so a change alone does nothing.
        private void tb_oavma_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The order boxes take part only through the values they hold when showreport or the save
        /// reads them. Editing one here has no side effect.
        /// </summary>
        private void tb_oeuprice_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_ofbox_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_ofjoz_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_ofkol_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_ojoz_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_okol_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_omabkol_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_onumbtxt_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_optk_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_otakh_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_ounit_ValueChanged(object sender, EventArgs e)
        {
        }
        private void tb_oyadkala_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The width boxes' TextChanged handlers are empty like the order ones. If a handler is
        /// deleted, its event subscription must go too, or the class will not compile.
        /// </summary>
        private void tb_wavma_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wbox_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_weuprice_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wfbox_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wfjoz_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wfkol_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wjoz_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wkol_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wmabkol_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wnamkala_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wnumbtxt_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wptk_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wtakh_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wunit_TextChanged(object sender, EventArgs e)
        {
        }
        private void tb_wyadkala_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
