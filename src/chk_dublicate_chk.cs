/*
 * A dialog that shows the first table of the given DataSet in a grid, with the given text in a box
 * above it. The user's choice is left in the form's Tag. InitializeComponent sets Tag to "cancel",
 * uiButton1 replaces it with "cuntinue", and uiButton2 or closing the window leaves "cancel".
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class chk_dublicate_chk : orginal1
    {
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.GridEX dg_show_dub_chk;
        private TextBox tb_sharh;
        private System.ComponentModel.IContainer components = null;

        public chk_dublicate_chk(string sharh, DataSet ds)
        {
            // Must run first, since the grid and text box fields are null until
            // InitializeComponent creates them.
            this.InitializeComponent();
            this.dg_show_dub_chk.DataSource = ds.Tables[0];
            this.tb_sharh.Text = sharh;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            base.Tag = "cuntinue";
            base.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            base.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(chk_dublicate_chk));
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_dub_chk = new Janus.Windows.GridEX.GridEX();
            this.tb_sharh = new TextBox();
            ((ISupportInitialize) this.dg_show_dub_chk).BeginInit();
            base.SuspendLayout();
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.Image = (Image) resources.GetObject("uiButton2.Image");
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.Location = new Point(0xa9, 0x158);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(0x9c, 0x20);
            this.uiButton2.TabIndex = 14;
            this.uiButton2.Text = "انصراف از ادامه عملیات";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.Image = (Image) resources.GetObject("uiButton1.Image");
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.Location = new Point(0x144, 0x158);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(0x164, 0x20);
            this.uiButton1.TabIndex = 13;
            this.uiButton1.Text = "اسناد مربوط به این چکها را انتقال ندهید و عملیات را ادامه دهید";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.dg_show_dub_chk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_dub_chk.AutoEdit = true;
            layout.LayoutString = resources.GetString("dg_show_dub_chk_DesignTimeLayout.LayoutString");
            this.dg_show_dub_chk.DesignTimeLayout = layout;
            this.dg_show_dub_chk.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_dub_chk.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_dub_chk.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_dub_chk.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_dub_chk.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_dub_chk.Font = new Font("Tahoma", 9.75f);
            this.dg_show_dub_chk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_show_dub_chk.GroupByBoxVisible = false;
            this.dg_show_dub_chk.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_dub_chk.Location = new Point(5, 0x2f);
            this.dg_show_dub_chk.Name = "dg_show_dub_chk";
            this.dg_show_dub_chk.RecordNavigator = true;
            this.dg_show_dub_chk.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_dub_chk.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_dub_chk.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_dub_chk.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_dub_chk.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_dub_chk.Size = new Size(0x2a6, 0x11f);
            this.dg_show_dub_chk.TabIndex = 12;
            this.dg_show_dub_chk.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_dub_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sharh.Dock = DockStyle.Top;
            this.tb_sharh.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_sharh.Location = new Point(0, 0);
            this.tb_sharh.Multiline = true;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new Size(0x2ac, 0x29);
            this.tb_sharh.TabIndex = 15;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ac, 0x185);
            base.Controls.Add(this.tb_sharh);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.dg_show_dub_chk);
            base.Name = "chk_dublicate_chk";
            base.Tag = "cancel";
            this.Text = "لیست چکهای تکراری";
            ((ISupportInitialize) this.dg_show_dub_chk).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
