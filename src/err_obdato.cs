/*
 * Shows a DataTable passed in by the caller in a read-only grid, with a caption text above it,
 * until the user closes the form. The constructor only stores its arguments. The Load handler
 * binds them, so the grid's columns exist by the time st_kalagroup decides which of them to hide.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class err_obdato : orginal1
    {
        private string t;
        private int stk;

        public err_obdato(DataTable dtt, string txt,int st_kalagroup)
        {
            InitializeComponent();
            dt = dtt;
            t = txt;
            stk = st_kalagroup;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this empty table is replaced by
        /// the constructor's argument before Load binds it.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void err_obdato_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_err_obdato.LoadComponentSettings();
            }
           
            dg_err_obdato.DataSource = dt;
            tb_text.Text = t;
       // With stk 0 both kala_group and nam_kala are hidden, and with 1 only nam_kala is hidden;
       // any other value leaves every column visible.
       if (stk==0)
       {
           dg_err_obdato.RootTable.Columns["kala_group"].Visible = false;
             dg_err_obdato.RootTable.Columns["nam_kala"].Visible = false;
        }
       if (stk == 1)
        {
           dg_err_obdato.RootTable.Columns["nam_kala"].Visible = false;
       }
        }

        private void err_obdato_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void err_obdato_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void err_obdato_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
