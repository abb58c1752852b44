/*
 * Edits two decimal values for one record id and saves them through the castins_sp stored
 * procedure. The constructor takes the id and the current values, Load puts those values in the
 * two text boxes, and each box is checked for a number when focus leaves it. Saving reads both
 * boxes, falls back to the constructor value for any box left blank, calls the procedure on the
 * form's own connection and then closes. SQL errors are shown and logged, and other errors are
 * only logged. Arrow and Return keys move focus between controls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class etebar_edit : orginal1
    {
        string cr = null;
        string cr2 = null;
        /// <summary>
        /// Values passed in by the caller. They fill the boxes on Load and are used when a box is
        /// blank at save time.
        /// </summary>
        decimal crt = 0;
        decimal crt2 = 0;
        int id = 0;
        /// <summary>
        /// One connection per form instance. It is opened at each save and closed in the finally
        /// block.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public etebar_edit(int idt, decimal crtt, decimal crtt2)
        {
            InitializeComponent();
            id = idt;
            crt = crtt;
            crt2 = crtt2;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            cr = tb_cr_bed.Text;
            cr2 = tb_cr2_bes.Text;
            decimal a = 0;
            decimal b = 0;
            // Nothing is saved only when both boxes are blank, and the form then stays open.
            if (string.IsNullOrEmpty(cr.Trim()) && string.IsNullOrEmpty(cr2.Trim()))
            {
                MessageBox.Show(" لطفا اعتبار را وارد كنيد", "نرم افزار حسابداري نمونه",
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                cr = cr.Trim();
                cr2 = cr2.Trim();
                // A blank box keeps the value it was opened with. For example, with crt 5000,
                // tb_cr_bed cleared and tb_cr2_bes holding "2000", a is 5000 and b is 2000.
                if (cr == null || cr == "")
                    a = crt;
                else
                    a = Convert.ToDecimal(cr);
                if (cr2 == null || cr2 == "")
                    b = crt2;
                else
                    b = Convert.ToDecimal(cr2);
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "castins_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // @st is always 1 from this form.
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@cr", a);
                    cmd.Parameters.AddWithValue("@cr2", b);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException r)
                {
                    // SQL errors are shown to the user and logged with the procedure name. Any
                    // other exception is only logged.
                    MessageBox.Show(extention.setlenformsg(r.Message), "نرم افزار حسابداري نمونه",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "castins_sp", extention.setlenformsg(r.Message), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // Close runs after the try whether or not the save succeeded.
                Close();
            }
        }

        private void tb_cr2_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cr2 = tb_cr2_bes.Text;
            if (!string.IsNullOrEmpty(cr2.Trim()))
            {
                // Only non-blank text is checked. On failure, focus goes back to the box and the
                // return skips tb_lw, so tb_lw runs only for blank or accepted text.
                if (!mainclass.IsNumeric(cr2, "", 0, 1))
                {
                    MessageBox.Show("لطفا اعتبار را با دقت وارد كنيد", "نرم افزار حسابداري نمونه",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cr2_bes.SelectAll();
                    tb_cr2_bes.Focus();
                    return;
                }
            }
            myclass.s.tb_lw(tb_cr2_bes);

        }

        private void tb_cr_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cr = tb_cr_bed.Text;
            if (!string.IsNullOrEmpty(cr.Trim()))
            {
                // Same check as for tb_cr2_bes.
                if (!mainclass.IsNumeric(cr, "", 0, 1))
                {
                    MessageBox.Show("لطفا اعتبار را با دقت وارد كنيد", "نرم افزار حسابداري نمونه",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cr_bed.SelectAll();
                    tb_cr_bed.Focus();
                    return;
                }
            }
            myclass.s.tb_lw(tb_cr_bed);

        }

        private void etebar_edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens a calculator. It is checked before the switch, so it works alongside
            // the other keys.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
            switch (e.KeyCode)
            {
                case Keys.Escape: Close();
                    break;
                case Keys.Up:
                case Keys.Right:
                     // Up and Right move focus backward with Shift+Tab. Return, Left and Down move
                     // it forward with Tab.
                     SendKeys.Send("+{tab}");
                    break;
                case Keys.Return:
                case Keys.Left: 
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_cr2_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_cr2_bes);
        }

        private void tb_cr_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_cr_bed);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {

        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {

        }

        private void etebar_edit_Load(object sender, EventArgs e)
        {
            // Both boxes start filled, so the blank fallback in bt_sabt_Click applies only after
            // the user clears a box.
            tb_cr_bed.Text = crt.ToString();
            tb_cr2_bes.Text = crt2.ToString();
            myclass.s.frm_load(this);
        }

        private void etebar_edit_Leave(object sender, EventArgs e)
        {
            // Leaving the form unregisters it through frm_close, while FormClosing only saves its
            // settings.
            myclass.s.frm_close(this);
        }

        private void etebar_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void etebar_edit_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
