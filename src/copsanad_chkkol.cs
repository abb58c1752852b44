/*
 * A dialog that shows a read-only text above a grid bound to the first table of the given DataSet
 * and reports the user's choice through Tag. uiButton1 sets "continue", spelled differently from
 * the "cuntinue" used by the other dialogs, so callers must compare against the matching string.
 * uiButton2 sets "cancel" explicitly.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class copsanad_chkkol : orginal1
    {
        private DataSet ds;
        private Janus.Windows.GridEX.GridEX dg_show_def_sarfasl;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.ComponentModel.IContainer components = null;

        public copsanad_chkkol(string sharh, DataSet dst)
        {
            this.InitializeComponent();
            this.tb_sharh.Text = sharh;
            this.ds = new DataSet();
            // Replaces the DataSet created on the line above with the caller's own instance, so
            // the grid binds to the caller's table rather than a copy.
            this.ds = dst;
            this.dg_show_def_sarfasl.DataSource = this.ds.Tables[0];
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

        private void uiButton3_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(copsanad_chkkol));
            this.dg_show_def_sarfasl = new Janus.Windows.GridEX.GridEX();
            this.tb_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((ISupportInitialize) this.dg_show_def_sarfasl).BeginInit();
            base.SuspendLayout();
            this.dg_show_def_sarfasl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_def_sarfasl.AutoEdit = true;
            layout.LayoutString = resources.GetString("dg_show_def_sarfasl_DesignTimeLayout.LayoutString");
            this.dg_show_def_sarfasl.DesignTimeLayout = layout;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_def_sarfasl.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_def_sarfasl.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_def_sarfasl.Font = new Font("Tahoma", 9.75f);
            this.dg_show_def_sarfasl.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_show_def_sarfasl.GroupByBoxVisible = false;
            this.dg_show_def_sarfasl.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_def_sarfasl.Location = new Point(4, 0x1d);
            this.dg_show_def_sarfasl.Name = "dg_show_def_sarfasl";
            this.dg_show_def_sarfasl.RecordNavigator = true;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_def_sarfasl.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_def_sarfasl.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_def_sarfasl.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_def_sarfasl.Size = new Size(680, 0x120);
            this.dg_show_def_sarfasl.TabIndex = 8;
            this.dg_show_def_sarfasl.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_def_sarfasl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sharh.BorderStyle = Janus.Windows.GridEX.BorderStyle.RaisedLight;
            this.tb_sharh.ButtonFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_sharh.Dock = DockStyle.Top;
            this.tb_sharh.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_sharh.ForeColor = Color.Red;
            this.tb_sharh.Location = new Point(0, 0);
            this.tb_sharh.Multiline = true;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.ReadOnly = true;
            this.tb_sharh.Size = new Size(0x2ac, 0x1c);
            this.tb_sharh.TabIndex = 9;
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.Image = (Image) resources.GetObject("uiButton1.Image");
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.Location = new Point(0x19d, 0x147);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(0x10f, 0x20);
            this.uiButton1.TabIndex = 10;
            this.uiButton1.Text = "ادامه دهید و از کدهای مقصد استفاده کنید";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.Image = (Image) resources.GetObject("uiButton2.Image");
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.Location = new Point(0x102, 0x147);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(0x9c, 0x20);
            this.uiButton2.TabIndex = 11;
            this.uiButton2.Text = "انصراف از ادامه عملیات";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ac, 0x16a);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.tb_sharh);
            base.Controls.Add(this.dg_show_def_sarfasl);
            base.Name = "copsanad_chkkol";
            base.Tag = "cancel";
            this.Text = "بررسی سر فصلها";
            ((ISupportInitialize) this.dg_show_def_sarfasl).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
