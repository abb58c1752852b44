/*
 * Shows a small topmost message window. Its timer is enabled in the designer with a 20000 ms
 * interval, so the window closes itself about 20 seconds after creation. Closing passes the form
 * to myclass.s.save_form_setting.
 */
using System;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

using System.Windows.Forms;

namespace CYVELIN
{
    public partial class print_msg : orginal1
    {
        public print_msg()
        {
            InitializeComponent();
        }

        private void print_Load(object sender, EventArgs e)
        {

        }

        private void print_Leave(object sender, EventArgs e)
        {

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void print_msg_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this); 
        }
    }
}
