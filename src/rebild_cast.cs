/*
 * Takes an account number typed into textBox1, checks that it exists as an id in table tafseal,
 * then calls asltot.totd for it and closes. The text box accepts at most 9 characters, so any
 * value that passes isint fits in an Int32, for example 999999999. Focus handling uses the shared
 * myclass.s helpers, and closing saves form settings before frm_close runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace CYVELIN
{
    public partial class rebild_cast : CYVELIN.orginal1
    {
        public rebild_cast()
        {
            InitializeComponent();
        }

        private void rebild_cast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Non-integer input shows a message and returns focus to the box without querying.
            if (!CYVELIN.mainclass.isint(this.textBox1.Text))
            {
                MessageBox.Show("لطفا شماره حساب را با دقت وارد كنيد");
                this.textBox1.Focus();
            }
            else
            {
                DataSet ds0 = new DataSet();
                // A count query decides existence; a missing table, a missing row and a count of
                // "0" all lead to the same not-found message with the text selected for retyping.
                ds0 = CYVELIN.mainclass.selsql("select count(id) as co"
                  + " from tafseal where id=" + Convert.ToInt32(this.textBox1.Text));
                if (ds0.Tables.Count == 0)
                {
                    MessageBox.Show("چنین شماره حسابی نداریم");
                    this.textBox1.Focus();
                    this.textBox1.SelectAll();
                }
                else if (ds0.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("چنین شماره حسابی نداریم");
                    this.textBox1.Focus();
                    this.textBox1.SelectAll();

                }
                else if (ds0.Tables[0].Rows[0]["co"].ToString() == "0")
                {
                    MessageBox.Show("چنین شماره حسابی نداریم");
                    this.textBox1.Focus();
                    this.textBox1.SelectAll();

                }
                else
                {
                    // After totd returns, a completion message is shown and the form closes.
                    CYVELIN.asltot.totd(Convert.ToInt32(this.textBox1.Text), 0);
                    MessageBox.Show("بازسازي انجام شد");
                    this.Close();
                }

            }

        }

        private void rebild_cast_Load(object sender, EventArgs e)
        {
            textBox1.Focus();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            // Both enter and tb_ew run on focus and are paired with leave and tb_lw in
            // textBox1_Leave.
            CYVELIN.myclass.s.tb_ew(textBox1);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(textBox1);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return is suppressed so the text box does not process it, and focus moves to
                // button1, which takes a further press to run.
                e.SuppressKeyPress = true;
                button1.Focus();
            }

        }

        private void rebild_cast_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void rebild_cast_FormClosing(object sender, FormClosingEventArgs e)
        {

            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void rebild_cast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
