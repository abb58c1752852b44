/*
 * Collects a start and an end date in the two text boxes, checks them, runs the cardex_sp stored
 * procedure over that range and then opens the cardxjens form. Shown first checks
 * mainclass.cup(10) and either closes the form or fills the end date with today's Shamsi date. The
 * Leave handlers pass typed text through main.machdate and keep the result only when main.isdatep
 * accepts it. bt_taeed_Click checks both dates again and their order, calls the procedure through
 * the shared con connection, then opens the next form and closes this one. Arrow keys and Enter
 * move focus by sending Tab keystrokes, and Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class getdate : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_taeed;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Built once per form from mainclass.ConString(); only bt_taeed_Click opens it, and it
        /// closes it right after the procedure call.
        /// </summary>
        private System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
 
        public getdate()
        {
            this.InitializeComponent();
        }
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Handles KeyDown for both the group box and the form. Left and Down send Tab (next
        /// control), while Right and Up send Shift+Tab (previous control).
        /// </summary>
        private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Right:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Up:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Runs once the form is first displayed. If mainclass.cup(10) returns false, an error box
        /// is shown and the form closes before any date is filled. Otherwise the end box gets
        /// today's date passed through machdate, and focus goes to the start box.
        /// </summary>
        private void getdate_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(10))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
                tb_az.Focus();
            }
        }
        /// <summary>
        /// Runs the checks in order: start date valid, end date valid, start not after end. The
        /// first failing check shows a message, focuses the box at fault and skips the procedure.
        /// Equal dates pass, because only a start strictly later than the end is rejected.
        /// </summary>
        private void bt_taeed_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(main.machdate(tb_az.Text.Trim())))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
            }
            else if (Convert.ToDateTime(mainclass.ToMiladiDate(tb_az.Text)) > Convert.ToDateTime(mainclass.ToMiladiDate(tb_ta.Text)))
            {
                System.Windows.Forms.MessageBox.Show("تاريخ شروع بايد قبل از تاريخ خاتمه دوره باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
            }
            else
            {
                DateTime d1 = main.ptoe(tb_az.Text); 
                DateTime d2 = main.ptoe(tb_ta.Text); 

                SqlCommand cmd1;
                try
                {
                    cmd1 = new SqlCommand("cardex_sp", con);
                    // SqlCommand.CommandTimeout is in seconds, so 15000 allows over four hours.
                    cmd1.CommandTimeout = 15000; 
                    cmd1.CommandType = CommandType.StoredProcedure; //تنظیم نوع کامند
                    cmd1.Parameters.AddWithValue("@d1", Convert.ToDateTime(d1) );
                    cmd1.Parameters.AddWithValue("@d2", Convert.ToDateTime(d2));
                    cmd1.Connection.Open();
                    cmd1.ExecuteNonQuery();
                    cmd1.Connection.Close();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     run_sp.set_exception_log(this.Name, "cardex_sp", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_taeed_Click()", extention.setlenformsg(ex.Message), "");
                }
                
               
                 // Reached whether or not the procedure succeeded. The next form is shown through
                 // myclass.s.showf before this one closes.
                 cardxjens f1 = new cardxjens();
                 myclass.s.showf(f1);
                this.Close();
            }
        }
        /// <summary>
        /// Invalid input is left as typed, with no message here, unlike tb_ta_Leave. bt_taeed_Click
        /// still catches it later. myclass.s.tb_l runs either way.
        /// </summary>
        private void tb_az_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);

            string vared = main.machdate(tb_az.Text);
            if (main.isdatep(vared))
            {
                tb_az.Text = vared;
            }
            myclass.s.tb_l(tb_az);
        }
        /// <summary>
        /// Same as tb_az_Leave, except an invalid end date shows an error box. The text is still
        /// left unchanged in that case.
        /// </summary>
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            string vared = main.machdate(tb_ta.Text);
            if (!main.isdatep(vared))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tb_ta.Text = vared;
            }
            myclass.s.tb_l(tb_ta);
        }
        private void getdate_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }
        private void getdate_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls myclass.s.tb_date on the box before the shared enter handling.
        /// </summary>
        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_az);
            myclass.s.enter(sender);
         
        }
      
        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta);
            myclass.s.enter(sender);
           
        }

        private void bt_taeed_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_taeed);
        }

        private void bt_taeed_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_taeed);
           
        }

        /// <summary>
        /// Calls the same btn_l on bt_taeed that bt_taeed_Leave uses.
        /// </summary>
        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_taeed);
           
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void getdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

         }

        /// <summary>
        /// Saves the form settings on FormClosing, which fires before FormClosed calls frm_close.
        /// </summary>
        private void getdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
           
            helpsaba.show(this);
        }

        private void getdate_Resize(object sender, EventArgs e)
        {
             
                this.ResumeLayout();


        }

        /// <summary>
        /// Suppresses the Enter key and sends Tab instead, so Enter moves to the next control
        /// rather than reaching the box.
        /// </summary>
        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Same Enter-to-Tab handling as tb_az_KeyDown.
        /// </summary>
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
              
            }
        }
    }
}
