/*
 * Defines the centred, right-to-left window with one label that sooratsoodziyan_dat shows during
 * its calculation and closes before opening the print dialog.
 */
using System;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

using System.Windows.Forms;

namespace CYVELIN
{
    public partial class sooratsoodziyan : Form
    {
        public sooratsoodziyan()
        {
            InitializeComponent();
        }

        private void sooratsoodziyan_Load(object sender, EventArgs e)
        {

        }

        private void sooratsoodziyan_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
