namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        /// <summary>
        /// Indexes of the pages of koliset (page 0 holds the guarantee cheques, chk_taz).
        /// </summary>
        private enum mytabeindex
        {
            tbp_aghsat = 1,
            tbp_pay = 2,
            tbp_prc = 3,
            tbp_cast = 4
        }
    }
}
