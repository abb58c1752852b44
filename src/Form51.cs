using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Interest calculation of an installment sale («محاسبات سود»), opened by the «محاسبات سود»
    /// button of Foroush_Aghsati_Frm with the amount to be paid in installments. The user gives
    /// the number of installments, the months between two of them and the yearly rate; the form
    /// works out the equal installment of a bank loan (annuity) and the interest it holds, and
    /// «تایید» writes the interest and the count back into the caller's txt_mabsood and
    /// txt_tedadghest.
    /// </summary>
    public partial class Form51 : orginal1
    {
        Foroush_Aghsati_Frm frm_aghsat;
        /// <summary>
        /// Amount to pay in installments, as the caller passed it.
        /// </summary>
        protected decimal mabgh = 0;
        /// <summary>
        /// Results of the last calculation; sood is whole rials, as the caller accepts no decimals.
        /// </summary>
        protected decimal sood = 0, mabharghest = 0;
        protected int tedad = 0;
        bool calculated = false;

        public Form51(string mab, Foroush_Aghsati_Frm f) : this(mab)
        {
            frm_aghsat = f;
        }

        protected Form51(string mab)
        {
            InitializeComponent();
            decimal.TryParse(mainclass.Nz(mab.Replace(",", ""), "0"), out mabgh);
            tb_mabghestbandi.Text = mainclass.num_format(mabgh.ToString("0"));
        }

        /// <summary>
        /// Equal installment P*r*(1+r)^n/((1+r)^n-1) with r the rate of one period (yearly rate /
        /// 12 * months per period); a zero rate gives P/n. The interest is the installments' total
        /// less P, rounded to whole rials.
        /// </summary>
        public static void calc(decimal p, int n, decimal darsad, int fasele, out decimal ghest, out decimal sood)
        {
            double r = (double)darsad / 100.0 / 12.0 * fasele;
            double g;
            if (r == 0) g = (double)p / n;
            else
            {
                double k = Math.Pow(1 + r, n);
                g = (double)p * r * k / (k - 1);
            }
            ghest = Math.Round((decimal)g, 0);
            sood = Math.Round((decimal)g * n - p, 0);
            if (sood < 0) sood = 0;
        }

        bool read_fields()
        {
            if (mabgh <= 0)
            {
                MessageBox.Show("لطفا مبلغ قسط بندی را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (mainclass.Nz(tb_tedad.Text, "0") == "0" || !mainclass.IsNumeric(tb_tedad.Text, "", 0, 1) || !mainclass.isint(tb_tedad.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return false;
            }
            if (mainclass.Nz(tb_fasele.Text, "0") == "0" || !mainclass.IsNumeric(tb_fasele.Text, "", 0, 1) || !mainclass.isint(tb_fasele.Text.Trim()))
            {
                MessageBox.Show("لطفا فاصله اقساط را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_fasele.Focus();
                tb_fasele.SelectAll();
                return false;
            }
            if (!mainclass.IsNumeric(mainclass.Nz(tb_darsad.Text, "0"), "", 0, 1) || Convert.ToDecimal(mainclass.Nz(tb_darsad.Text, "0")) < 0)
            {
                MessageBox.Show("لطفا درصد سود را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return false;
            }
            return true;
        }

        private void bt_mohasebe_Click(object sender, EventArgs e)
        {
            if (!read_fields()) return;
            tedad = Convert.ToInt32(tb_tedad.Text.Trim());
            calc(mabgh, tedad, Convert.ToDecimal(mainclass.Nz(tb_darsad.Text, "0")), Convert.ToInt32(tb_fasele.Text.Trim()), out mabharghest, out sood);
            tb_mabharghest.Text = mainclass.num_format(mabharghest.ToString("0"));
            tb_mabsood.Text = mainclass.num_format(sood.ToString("0"));
            tb_jam.Text = mainclass.num_format((mabgh + sood).ToString("0"));
            calculated = true;
            bt_taeed.Focus();
        }

        /// <summary>
        /// Writes the results into the calling form.
        /// </summary>
        protected virtual void send_back()
        {
            frm_aghsat.txt_mabsood.Text = sood.ToString("0");
            frm_aghsat.txt_tedadghest.Text = tedad.ToString();
        }

        private void bt_taeed_Click(object sender, EventArgs e)
        {
            bt_mohasebe_Click(sender, e);
            if (!calculated) return;
            send_back();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void box_TextChanged(object sender, EventArgs e)
        {
            calculated = false;
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (sender == tb_darsad) bt_mohasebe_Click(sender, e);
                else SendKeys.Send("{tab}");
            }
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Form51_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Form51_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            tb_tedad.Focus();
        }

        private void Form51_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
