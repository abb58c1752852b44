using System;

namespace CYVELIN
{
    public partial class frm_chkdaryafti
    {
        /// <summary>
        /// Permission codes (mainclass.cup) of each location and operation pair; the same codes
        /// frm_chkdaryafti_edit checks for the same pairs.
        /// </summary>
        private enum cmbcup
        {
            eckparshfddtadslwvd = 164,
            ccfnbvvxtslwvd = 165,
            ccfnbmedinnfslwvd = 166,
            ccgntdnbank = 167,
            ccgntzmedat = 168,
            ccbrgstbpsbtddtarayandrjrayan = 170,
            ccfnbpsbtddtarayandrjrayan = 169,
            ccbrgspbkarpardaz = 174,
            ccfnbpsbkarpardaz = 171,
            ccfnbhzinehkarpardaz = 172,
            ccfnbfslkarpardaz = 173,
            ccbrgstbfrush = 175,
            ccbrgstbpassmedatdar = 176
        }

        /// <summary>
        /// Group code (run_sp.ckc) of the holder account of term cheques.
        /// </summary>
        private enum cmbcstt
        {
            mdathssdar = 0
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_list_asnad_chk_dar.Row < 0)
            {
                return;
            }
            dg_list_asnad_chk_dar.Focus();
            change_sanad();
        }
    }
}
