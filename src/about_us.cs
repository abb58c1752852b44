using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// «درباره ما»: the program's name and the version of the running build. master opens it
    /// with ShowDialog, so it closes with its button or Escape.
    /// </summary>
    public partial class about_us : orginal1
    {
        public about_us()
        {
            InitializeComponent();
        }

        private void about_us_Load(object sender, EventArgs e)
        {
            lbl_version.Text = "نسخه " + Application.ProductVersion;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void about_us_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
