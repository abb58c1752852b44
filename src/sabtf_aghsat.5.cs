/*
 * Runs the final save of an installment sale. Pressing Enter in the note box moves focus to the
 * save button. Clicking it runs a chain of checks, and each failed check shows a message and
 * returns early. If every check passes, sabt_final runs, the pay and prc tab pages are disabled,
 * Fill_listagtmp reloads a list, and the view switches to the installments tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using CYVELIN;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        private void tb_yaddasht_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Int32 KeyCode = (Int32)e.KeyCode;
            if (KeyCode == (int)Keys.Return)
            {
                btn_sabt_final.Focus();
            }
        }
        private void btn_sabt_final_Click(System.Object sender, System.EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // An account code that resolves to 0 ends the click silently, with no message.
            if (Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")) == 0) return;
            if (run_sp.chk_prctmp_byidcast(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"))))
            {
                MessageBox.Show("لطفا  ابتدا کالاهای فاکتور را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (run_sp.cod_taf_auto(36, 0) == 0)
            {
                // Reached when cod_taf_auto(36, 0) returns 0, meaning no detail heading for
                // installment sales is defined.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت فروش اقساطی تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سرفصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            sabt_final();
            // These run only after sabt_final returns, so the list is reloaded after the save.
            tbp_pay.Enabled = false;
            tbp_prc.Enabled = false;
            Fill_listagtmp();
            // Selects the tab at index 1 before giving the installments page focus.
            koliset.SelectedIndex = 1;
            tbp_aghsat.Focus();
            tbp_aghsat.Select();
        }
    }

}
