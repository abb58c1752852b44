namespace CYVELIN
{
    /// <summary>
    /// The same interest calculation as Form51, opened by the «محاسبات سود» button of
    /// sabtf_aghsat; the results go back into that form's txt_mabsood and txt_tedadghest.
    /// </summary>
    public partial class Form51_sabtaghsat : Form51
    {
        sabtf_aghsat frm_sabt;

        public Form51_sabtaghsat(string mab, sabtf_aghsat f) : base(mab)
        {
            frm_sabt = f;
            this.Name = "Form51_sabtaghsat";
        }

        protected override void send_back()
        {
            frm_sabt.txt_mabsood.Text = sood.ToString("0");
            frm_sabt.txt_tedadghest.Text = tedad.ToString();
        }
    }
}
