/*
 * Form whose handlers hand work to other classes. Closing passes the form to s.save_form_setting.
 * The numeric box reformats its text on every change and shows its Value on Enter. The
 * create_children and create_parent buttons call cr_children and cr_parent on
 * create_scrept_children.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;
using Stimulsoft.Report;
using System.Security.AccessControl;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class test : Form
    {
        public test()
        {
            InitializeComponent();

        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string se = main.get_se();

            #region paramii
            string uf,
                up;
            DataSet uaa;
            SqlConnection uab;
            SqlCommand uac;
            SqlDataAdapter uad;
            StiReport uae;
            string uaf;
            #endregion
        }

        private void test_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void tb_daybazpardakht_TextChanged(object sender, EventArgs e)
        {
            // Writing Text from inside TextChanged raises this handler again with the formatted
            // text. The caret is then moved to the end so typing continues after the last digit.
            tb_daybazpardakht.Text = mainclass.num_format(tb_daybazpardakht.Text);
            tb_daybazpardakht.SelectionStart = tb_daybazpardakht.Text.Length;
            tb_daybazpardakht.SelectionLength = 0;
        }

        private void tb_daybazpardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps the box from also handling Enter as input before
                // the value is shown.
                e.SuppressKeyPress = true;
                MessageBox.Show(tb_daybazpardakht.Value.ToString());
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }

        private void create_children_Click(object sender, EventArgs e)
        {
            create_scrept_children.cr_children();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            create_scrept_children.cr_parent();
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
        }


    }
}
