/*
 * A small chooser opened from either a view or a view2 form, whose result goes straight into the
 * caller's tb_printkoli_stut text box. Enter writes a code for the checked radio button and closes
 * the form. Escape writes "-1" and closes. Load, FormClosing and FormClosed hand the form to
 * shared myclass.s helpers for setup and saved settings.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Data;

namespace CYVELIN
    {
    public partial class view_printkoli : Form
        {
        /// <summary>
        /// Each constructor sets only one of v1 and v2 and leaves the other null, so KeyDown writes
        /// to just the form that opened this one.
        /// </summary>
        view v1;
        view2 v2;
        public view_printkoli(view v)
            {
            v1 = v;

            InitializeComponent();
            }

        public view_printkoli (view2 v)
            {
            v2 =  v;
            InitializeComponent ();
            }

        private void view_printkoli_Load( object sender, EventArgs e )
            {
            // KeyPreview lets the form's KeyDown see Enter and Escape even while a radio button
            // has focus.
            KeyPreview = true;
            CYVELIN.myclass.s.frm_load (this);
            }
        private void view_printkoli_FormClosed( object sender, FormClosedEventArgs e )
            {
            CYVELIN.myclass.s.frm_close (this);
            }

        private void view_printkoli_FormClosing( object sender, FormClosingEventArgs e )
            {
            CYVELIN.myclass.s.save_form_setting (this);
            }

        private void view_printkoli_KeyDown( object sender, KeyEventArgs e )
            {
            // Escape reports "-1", the same value Enter reports when no radio button is checked.
            if (e.KeyCode == Keys.Escape)
                {
                if (v1 != null)
                    {
                    v1.tb_printkoli_stut.Text = "-1";
                    }
                if (v2 != null)
                    {
                    v2.tb_printkoli_stut.Text = "-1";
                    }
                this.Close ();
                }
            if (e.KeyCode == Keys.Return)
                {
                // Suppressing the key press keeps the Enter keystroke from also reaching the
                // focused control.
                e.SuppressKeyPress = true;

                if (v1 != null)
                    {
                    // The codes are rd_all 1, rd_bed 2 and rd_bas 3. The three buttons share one
                    // group box, so at most one is checked, and none checked gives "-1".
                    if (rd_all.Checked)
                        v1.tb_printkoli_stut.Text = "1";
                    else if (rd_bed.Checked)
                        v1.tb_printkoli_stut.Text = "2";
                    else if (rd_bas.Checked)
                        v1.tb_printkoli_stut.Text = "3";
                    else v1.tb_printkoli_stut.Text = "-1";
                    }
                if (v2 != null)
                    {
                    if (rd_all.Checked)
                        v2.tb_printkoli_stut.Text = "1";
                    else if (rd_bed.Checked)
                        v2.tb_printkoli_stut.Text = "2";
                    else if (rd_bas.Checked)
                        v2.tb_printkoli_stut.Text = "3";
                    else v2.tb_printkoli_stut.Text = "-1";
                    }
                this.Close();
                }
            }

        private void btn_help_Click(object sender, EventArgs e)
            {
            CYVELIN.helpsaba.show(this);
            }

        private void view_printkoli_Resize(object sender, EventArgs e)
            {
            this.ResumeLayout();
            }
        }
    }
