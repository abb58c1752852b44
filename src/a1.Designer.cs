using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class a1 : orginal1
    {
        private void editBox1_ButtonClick(object sender, System.EventArgs e)
        {
            var passForm = new search(2, 0);
            passForm.StartPosition = FormStartPosition.CenterScreen;
            passForm.Owner = this;
            passForm.ShowDialog();
            string s = passForm.Tag.ToString();
            if (s == "enything")
            {
            }
            else
            {
                int hes = Convert.ToInt32(tb_17.Text);
                if (Convert.ToInt32(s) != hes)
                {
                    string ss0 = CYVELIN.mainclass.DLookup("nam", "tafseal", "id=" + hes.ToString());
                    string ss1 = CYVELIN.mainclass.DLookup("nam", "tafseal", "id=" + s);
                    string d = "تغییر نام خریدار از \r\n\r\n" + ss0 + "\r\n\r\nبه \r\n\r\n" + ss1 + "\r\n\r\nآیا تایید میکنید";
                    if (MessageBox.Show(d, "نرم  افزار حسابداري talbedor", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (!CYVELIN.mainclass.cup2(Convert.ToInt32(s), 3, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري talbedor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_show_nam_cast.Text = ss0;
                            tb_17.Text = hes.ToString();
                            return;
                        }
                        int st = CYVELIN.mainclass.get_stut(Convert.ToInt32(s));
                        if (st == -1)
                        {
                            System.Windows.Forms.MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري talbedor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_show_nam_cast.Text = ss0;
                            tb_17.Text = hes.ToString();
                            return;
                        }
                        if (st == 3)
                        {
                            System.Windows.Forms.MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري talbedor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_show_nam_cast.Text = ss0;
                            tb_17.Text = hes.ToString();
                            return;
                        }
                        if (st == 1 | st == 2)
                        {
                            System.Windows.Forms.MessageBox.Show("چنين شماره حسابي نداريم", "نرم افزار حسابداري talbedor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_show_nam_cast.Text = ss0;
                            tb_17.Text = hes.ToString();
                            return;
                        }
                        if (CYVELIN.run_sp.check_mand(Convert.ToInt32(s)) == 0)
                        {
                            CYVELIN.run_sp.run_sp_asltot(Convert.ToInt32(s));
                        }

                        CYVELIN.run_sp.run_sp_edit_stut_cast(Convert.ToInt32(s), 3);
                        int d1 = Convert.ToInt32(s);
                        var frm4 = (sanad)System.Windows.Forms.Application.OpenForms["sanad"];
                        if (frm4 != null)
                            frm4.Close();
                        var frm3 = (view)System.Windows.Forms.Application.OpenForms["view"];
                        if (frm3 != null)
                            frm3.Close();
                        tb_17.Text = d1.ToString();
                        tb_show_nam_cast.Text = ss1;
                        CYVELIN.run_sp.a1_sp_changecast(10, hes, d1);
                        closecast_changecmb();
                        this.opencast();
                    }
                    else
                    {
                        tb_show_nam_cast.Text = ss0;
                        tb_17.Text = hes.ToString();
                        return;
                    }
                }
                dg_agnasa1.Focus();
            }
        }

        private void show_nam_cast_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void tb_nam_SelectedValueChanged(object sender, System.EventArgs e)
        {
        }

        private void timer2_Tick(object sender, System.EventArgs e)
        {
        }

        private void timer2_Tick_1(object sender, System.EventArgs e)
        {
        }

        private void timer_refrsh_prices_Tick(object sender, EventArgs e)
        {
            timer_refrsh_prices.Enabled = false;
            refresh_tb_prices();
        }

        protected override void Dispose(bool disposing)
        {
            {
                if (disposing && components != null)
                    components.Dispose();

                base.Dispose(disposing);
            }
        }
    }
}
