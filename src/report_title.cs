/*
 * A dialog for editing two title lines: on Load it reads them from the stored procedure
 * reporttitle_sp into the edit boxes tb_bala and tb_paeen, and the save button validates and
 * writes them back through the stored procedure sarbarg before closing. Reading uses the form's
 * shared conn field, while saving opens its own connection. Arrow keys and Enter move focus
 * between controls, Escape closes, and the Enter, Leave, Load, FormClosing and FormClosed handlers
 * hand their controls or the form to CYVELIN.myclass.s.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public class report_title : CYVELIN.orginal1
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bala;
        private Janus.Windows.GridEX.EditControls.EditBox tb_paeen;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public report_title()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built once when the form is constructed; only select_titlefactor opens it, and its
        /// finally block closes it again, so a later call can reopen it.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// Fills the boxes from the first row of the first result set; if the call throws or
        /// returns no rows, both boxes are cleared instead.
        /// </summary>
        void select_titlefactor()
        {
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                 SqlCommand cmd=conn.CreateCommand();
                cmd.CommandText = "reporttitle_sp";
                // CommandTimeout is in seconds, so this allows 15000 s.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ds.Clear();
                // The connection is already open, so Fill leaves it open; the finally block below
                // closes it.
                ad.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are both shown and logged, while the general catch below only logs,
                // so the user sees nothing beyond empty boxes.
                run_sp.set_exception_log(Name, "reporttitle_sp", ex.Message.setlenformsg(),"0");               
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(Name, "no_sp,select_titlefactor()", e.Message.setlenformsg(), "");               
            }
            finally
            {
                conn.Close();
            }
            // ds is never null here; the real guard is against a procedure that returns no table
            // or no rows. Rows after the first are ignored.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                tb_bala.Text = ds.Tables[0].Rows[0]["title1"].ToString().Trim();
                tb_paeen.Text = ds.Tables[0].Rows[0]["title2"].ToString().Trim();
            }
            else
            {
                tb_bala.Clear();
                tb_paeen.Clear();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void report_title_Shown(object sender, EventArgs e)
        {            
        }

        private void report_title_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Right send Shift+Tab, moving focus back one tab stop; Down, Left and Return
            // send Tab, moving it forward.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Up:
                case Keys.Right:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                case Keys.Left:
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }       

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure stops the save: top empty, bottom
            // empty, then braces in the top line, then in the bottom line. For example, top "A{b"
            // with an empty bottom reports the empty bottom first. Trim applies only to the
            // emptiness test; the untrimmed text is what gets saved.
            if(tb_bala.Text.ToString().Trim().Length ==0)
            {
                MessageBox.Show("لطفا عنوان خط بالا را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bala.Focus();
                tb_bala.SelectAll();
            }
            else if (tb_paeen.Text.ToString().Trim().Length == 0)
            {
                MessageBox.Show("لطفا عنوان خط پايين را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_paeen.Focus();
                tb_paeen.SelectAll();
            }
            else if (tb_bala.Text.Contains("}"))
            {
                MessageBox.Show("در اطلاعات این بخش از علامت { نمی توانید استفاده کنید");
                tb_bala.Focus();
            }
            else if (tb_bala.Text.Contains("{"))
            {
                MessageBox.Show("در اطلاعات این بخش از علامت } نمی توانید استفاده کنید");
                tb_bala.Focus();
            }
            else if (tb_paeen.Text.Contains("}"))
            {
                MessageBox.Show("در اطلاعات این بخش از علامت { نمی توانید استفاده کنید");
                tb_paeen.Focus();
            }
            else if (tb_paeen.Text.Contains("{"))
            {
                MessageBox.Show("در اطلاعات این بخش از علامت } نمی توانید استفاده کنید");
                tb_paeen.Focus();
            }
            else
            {
                try
                {
                    // This uses a fresh connection rather than the conn field.
                    SqlCommand cmd = new SqlCommand("sarbarg", new SqlConnection(mainclass.ConString()));
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@title1", tb_bala.Text);
                    cmd.Parameters.AddWithValue("@title2", tb_paeen.Text);
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                    MessageBox.Show("عنوان جديد ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The form closes only after a successful save; on an exception it stays open
                    // so the user can try again.
                    Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("خطا در ثبت عنوان جديد" + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "sarbarg", ex.Message.setlenformsg(), "0");                   
                }
                catch (Exception es)
                {
                    // Non-SQL failures are only logged, with no message to the user.
                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", es.Message.setlenformsg(), "");                 
                }
            }
        }

        /// <summary>
        /// Each edit box passes itself to myclass.s twice on focus changes: once as sender to enter
        /// or leave, and once to tb_e or tb_l.
        /// </summary>
        private void tb_bala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_bala);
        }

        private void tb_bala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_bala);
        }

        private void tb_paeen_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_paeen);
        }

        private void tb_paeen_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_paeen);
        }
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// frm_load runs before the titles are loaded, so the values from the database are set
        /// last.
        /// </summary>
        private void report_title_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            select_titlefactor();
        }

        private void report_title_Leave(object sender, EventArgs e)
        {

        }

        private void report_title_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);                   
        }

        /// <summary>
        /// FormClosing saves the form settings before FormClosed calls frm_close.
        /// </summary>
        private void report_title_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_title_Resize(object sender, EventArgs e)
        {
            // Called on every resize.
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so in practice only
            // base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tab order runs tb_bala 0, tb_paeen 1, bt_sabt 2, bt_exit 3, then
        /// btn_help 14, which is the order the arrow-key handler steps through. All handlers used
        /// in this form are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_bala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_paeen = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(398, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان خط بالا:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(389, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "عنوان خط پايين:";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(363, 113);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(423, 113);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // tb_bala
            // 
            this.tb_bala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_bala.Location = new System.Drawing.Point(12, 12);
            this.tb_bala.MaxLength = 150;
            this.tb_bala.Multiline = true;
            this.tb_bala.Name = "tb_bala";
            this.tb_bala.Size = new System.Drawing.Size(375, 42);
            this.tb_bala.TabIndex = 0;
            this.tb_bala.Tag = "label1,in";
            this.tb_bala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_bala.Leave += new System.EventHandler(this.tb_bala_Leave);
            this.tb_bala.Enter += new System.EventHandler(this.tb_bala_Enter);
            // 
            // tb_paeen
            // 
            this.tb_paeen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_paeen.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_paeen.Location = new System.Drawing.Point(12, 60);
            this.tb_paeen.MaxLength = 150;
            this.tb_paeen.Multiline = true;
            this.tb_paeen.Name = "tb_paeen";
            this.tb_paeen.Size = new System.Drawing.Size(375, 46);
            this.tb_paeen.TabIndex = 1;
            this.tb_paeen.Tag = "label2,in";
            this.tb_paeen.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_paeen.Leave += new System.EventHandler(this.tb_paeen_Leave);
            this.tb_paeen.Enter += new System.EventHandler(this.tb_paeen_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 112);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_title
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 177);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_paeen);
            this.Controls.Add(this.tb_bala);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "report_title";
            this.Text = "تغيير عنوان فاكتورها";
            this.Load += new System.EventHandler(this.report_title_Load);
            this.Shown += new System.EventHandler(this.report_title_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_title_FormClosed);
            this.Leave += new System.EventHandler(this.report_title_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_title_FormClosing);
            this.Resize += new System.EventHandler(this.report_title_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_title_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
