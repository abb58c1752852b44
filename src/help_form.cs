/*
 * Form that, once loaded, opens help through Help.ShowHelp, with this form as parent and the
 * second constructor argument as the help file path or URL.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class help_form : Form
    {
        private string cup;
        private string p;
        public help_form(string cupt, string pt)
        {
            InitializeComponent();
            p = pt;
            cup = cupt;
        }

        private void help_form_Load(object sender, EventArgs e)
        {
            Help.ShowHelp(this, p);
            
        }

        private void help_form_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        
    }
}
