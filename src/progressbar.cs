using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The wait window totreport shows on a thread of its own while the profit calculation
    /// (sood.calculation) runs on the main thread. The calculation reports no steps, so the bar
    /// runs as a marquee until totreport ends the thread. st is 1 when production is shown
    /// (globalvarable.show_tolid 1392), so the cost of production is computed as well.
    /// </summary>
    public partial class progressbar : orginal1
    {
        private readonly int st;

        public progressbar(int st)
        {
            this.st = st;
            InitializeComponent();
        }

        private void progressbar_Load(object sender, EventArgs e)
        {
            if (st == 1)
                lbl_msg.Text = "در حال محاسبه سود و قيمت تمام شده توليد، لطفا صبر كنيد...";
            else
                lbl_msg.Text = "در حال محاسبه سود، لطفا صبر كنيد...";
        }

        /// <summary>
        /// The window is closed by its caller only; the user cannot close it halfway.
        /// </summary>
        private void progressbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
