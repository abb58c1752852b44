/*
 * Lets the user replace the account tied to this form with one chosen in a search dialog. The
 * change goes through a confirmation, a permission check and a status check, and then the form is
 * reloaded. Every rejection writes the old name and id back into tb_show_nam_cast and tb_17, so
 * those two boxes keep showing one matching account. A one-shot timer handler refreshes prices,
 * and Dispose releases the designer components.
 */
namespace CYVELIN
{
    using Commander;
    using DigitalClock;
    using Persia;
    using System;
    using System.Windows.Forms;

    public partial class a1 : orginal1
    {
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            string text1 = this.tb_show_nam_cast.Text;
            // The dialog is modal and owned by this form, and its Tag returns the chosen id as
            // text. The value "enything" skips the whole handler, including the final focus move.
            search search2 = new search(2, 0) {
                StartPosition = FormStartPosition.CenterScreen,
                Owner = this
            };
            search2.ShowDialog();
            string text2 = search2.Tag.ToString();
            if (text2 != "enything")
            {
                // Convert.ToInt32 throws FormatException if tb_17 does not hold a number. Example:
                // tb_17 is "5" and the search returns "8", so the names for ids 5 and 8 are looked
                // up and the user is asked to confirm. If the search returns "5", nothing changes
                // and only the grid gets focus.
                int num1 = Convert.ToInt32(this.tb_17.Text);
                if (Convert.ToInt32(text2) != num1)
                {
                    string text4 = mainclass.DLookup("nam", "tafseal", "id=" + num1.ToString());
                    string text5 = mainclass.DLookup("nam", "tafseal", "id=" + text2.ToString());
                    string text3 = "تغییر نام خریدار از " + "" + "\r\n\r\n" + "" + text4 + "\r\n\r\n" + "" + "به " + "" + "\r\n\r\n" + "" + text5 + "" + "" + "\r\n\r\n" + "آیا تایید میکنید";
                    if (MessageBox.Show(text3, "نرم  افزار حسابداري تیسا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // The access check runs on the new id before its status is read, and a
                        // refusal keeps the old account.
                        if (!mainclass.cup2(Convert.ToInt32(text2), 3, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_show_nam_cast.Text = text4;
                            this.tb_17.Text = num1.ToString();
                            return;
                        }
                        // Status values -1, 1, 2 and 3 each refuse the change with their own
                        // message. Any other value goes on to the switch.
                        int stut = mainclass.get_stut(Convert.ToInt32(text2));
                        if (stut == -1)
                        {
                            MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_show_nam_cast.Text = text4;
                            this.tb_17.Text = num1.ToString();
                            return;
                        }
                        if (stut == 3)
                        {
                            MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_show_nam_cast.Text = text4;
                            this.tb_17.Text = num1.ToString();
                            return;
                        }
                        if ((stut == 1) || (stut == 2))
                        {
                            MessageBox.Show("چنين شماره حسابي نداريم", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_show_nam_cast.Text = text4;
                            this.tb_17.Text = num1.ToString();
                            return;
                        }
                        // run_sp_asltot runs only when check_mand returns 0 for the new id.
                        if (run_sp.check_mand(Convert.ToInt32(text2)) == 0)
                        {
                            run_sp.run_sp_asltot(Convert.ToInt32(text2));
                        }
                        // Setting status 3 marks the new account as being changed. A later attempt
                        // to pick it here is then stopped by the stut == 3 branch above.
                        run_sp.run_sp_edit_stut_cast(Convert.ToInt32(text2), 3L);
                        int num2 = Convert.ToInt32(text2);
                        // Any open forms named sanad and view are closed before the switch.
                        // Application.OpenForms returns null for a name that is not open, which
                        // the checks guard.
                        if (Application.OpenForms["sanad"] != null)
                        {
                            Application.OpenForms["sanad"].Close();
                        }
                        if (Application.OpenForms["view"] != null)
                        {
                            Application.OpenForms["view"].Close();
                        }
                        // The boxes take the new id and name before a1_sp_changecast is called
                        // with the old and new ids. After that, closecast_changecmb and opencast
                        // run in that order.
                        this.tb_17.Text = num2.ToString();
                        this.tb_show_nam_cast.Text = text5;
                        run_sp.a1_sp_changecast(10, num1, num2);
                        this.closecast_changecmb();
                        this.opencast();
                    }
                    else
                    {
                        this.tb_show_nam_cast.Text = text4;
                        this.tb_17.Text = num1.ToString();
                        return;
                    }
                }
                this.dg_agnasa1.Focus();
            }
        }

        private void show_nam_cast_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_nam_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void timer2_Tick_1(object sender, EventArgs e)
        {
        }

        private void timer_refrsh_prices_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first means each time it is enabled it produces a single
            // refresh.
            this.timer_refrsh_prices.Enabled = false;
            this.refresh_tb_prices();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check guards forms whose designer created no components container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
