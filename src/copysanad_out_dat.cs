/*
 * Lists the rows of a DataSet's first table under a read-only red message and lets the user pick
 * one of three outcomes, each stored in Tag as a string just before the form closes. It matches
 * copysanad_chk_is_anbargardani button for button, with the same Tag strings, sizes and positions;
 * only the class name and the title text differ.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Step 27 of the copy to the parallel period (copysanad.chk_out_dat_sanad): the vouchers whose
    /// dates fall outside the target period, with copy_sanad_sp's message. Tag returns
    /// "continue_del" (copysanad runs step 28, which takes them out of the copy), "continue" (go on
    /// with them) or "cancel".
    /// Tag is preset to "cancel", so closing by the title bar also cancels. Built like
    /// copsanad_chkkol.
    /// </summary>
    public class copysanad_out_dat : orginal1
    {
        private DataSet ds;
        private Janus.Windows.GridEX.GridEX dg_show_def;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.ComponentModel.IContainer components = null;

        public copysanad_out_dat(string sharh, DataSet dst)
        {
            this.InitializeComponent();
            this.tb_sharh.Text = sharh;
            this.ds = dst;
            // ds is kept only for this binding; no other member of the form reads it.
            if (this.ds != null && this.ds.Tables.Count > 0)
            {
                this.dg_show_def.DataSource = this.ds.Tables[0];
            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // The handler changes nothing in ds, so the listed rows stay in the table whichever
            // button is pressed.
            base.Tag = "continue_del";
            base.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            base.Tag = "continue";
            base.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            base.Tag = "cancel";
            base.Close();
        }

        private void dg_show_def_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_show_def);
                f.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // throwing. base.Dispose runs last in either case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit on the grid bracket its property settings, so the grid applies
        /// them together once EndInit runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg_show_def = new Janus.Windows.GridEX.GridEX();
            this.tb_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((ISupportInitialize) this.dg_show_def).BeginInit();
            base.SuspendLayout();
            this.dg_show_def.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_def.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_def.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_def.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_def.Font = new Font("Tahoma", 9.75f);
            this.dg_show_def.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_show_def.GroupByBoxVisible = false;
            this.dg_show_def.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_def.Location = new Point(4, 29);
            this.dg_show_def.Name = "dg_show_def";
            this.dg_show_def.RecordNavigator = true;
            this.dg_show_def.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_def.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_def.Size = new Size(680, 288);
            this.dg_show_def.TabIndex = 8;
            this.dg_show_def.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_def.MouseClick += new MouseEventHandler(this.dg_show_def_MouseClick);
            this.tb_sharh.Dock = DockStyle.Top;
            this.tb_sharh.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_sharh.ForeColor = Color.Red;
            this.tb_sharh.Location = new Point(0, 0);
            this.tb_sharh.Multiline = true;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.ReadOnly = true;
            this.tb_sharh.Size = new Size(688, 28);
            this.tb_sharh.TabIndex = 9;
            this.uiButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton3.Location = new Point(484, 327);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new Size(200, 32);
            this.uiButton3.TabIndex = 10;
            this.uiButton3.Text = "حذف از لیست و ادامه";
            this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.Location = new Point(278, 327);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(200, 32);
            this.uiButton1.TabIndex = 11;
            this.uiButton1.Text = "ادامه بدون حذف";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.Location = new Point(72, 327);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(200, 32);
            this.uiButton2.TabIndex = 12;
            this.uiButton2.Text = "انصراف از ادامه عملیات";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(688, 362);
            base.Controls.Add(this.uiButton3);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.tb_sharh);
            base.Controls.Add(this.dg_show_def);
            base.Name = "copysanad_out_dat";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Tag = "cancel";
            this.Text = "بررسی تاریخ اسناد";
            ((ISupportInitialize) this.dg_show_def).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
