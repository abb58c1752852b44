using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The small window the card-reader senders (send_to_asanpardakht, send_to_malat_dont_net3)
    /// show while they wait for the terminal to answer a payment; they close it themselves once
    /// the answer is in.
    /// </summary>
    public partial class what_for_pos_respone : orginal1
    {
        public what_for_pos_respone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The payment call that follows Show blocks the thread, so the text is painted now.
        /// </summary>
        private void what_for_pos_respone_Shown(object sender, EventArgs e)
        {
            Refresh();
        }
    }
}
