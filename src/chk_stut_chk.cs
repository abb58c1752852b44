/*
 * A dialog that lists the first table of the given DataSet beside a read-only message and leaves
 * the user's decision in Tag. Tag starts as "cancel"; uiButton1 sets "cuntinue", uiButton4 sets
 * "no_chk", and uiButton2 closes with "cancel" unchanged. uiButton3 opens a chk form for the
 * current row without closing this dialog.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class chk_stut_chk : orginal1
    {
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.GridEX dg_show_stut_chk;
        private TextBox tb_msg;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.ComponentModel.IContainer components = null;

        public chk_stut_chk(DataSet ds, string b)
        {
            this.InitializeComponent();
            this.dg_show_stut_chk.DataSource = ds.Tables[0];
            this.tb_msg.Text = b;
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

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Row is below zero when no row is current, for example on an empty table, so a
            // message is shown instead of reading a cell.
            if (this.dg_show_stut_chk.Row < 0)
            {
                MessageBox.Show("لطفا چک مورد نظر را انتخاب کنید");
            }
            else
            {
                // Copies the current row's "sh" cell into the new chk form's tb_sh. It then calls
                // that form's leave handler directly with null arguments, so the handler runs on
                // that number before the form is shown.
                chk chk = new chk {
                    tb_sh = { Text = this.dg_show_stut_chk.GetRow().Cells["sh"].Value.ToString() }
                };
                chk.tb_sh_Leave(null, null);
                myclass.s.showf_showdialog(chk);
                // Disposed once showf_showdialog returns; this dialog stays open and its Tag is
                // not touched.
                chk.Dispose();
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            base.Tag = "no_chk";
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(chk_stut_chk));
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_stut_chk = new Janus.Windows.GridEX.GridEX();
            this.tb_msg = new TextBox();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            ((ISupportInitialize) this.dg_show_stut_chk).BeginInit();
            base.SuspendLayout();
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.Image = (Image) resources.GetObject("uiButton2.Image");
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.Location = new Point(0xa9, 0x13d);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(0x9c, 0x20);
            this.uiButton2.TabIndex = 14;
            this.uiButton2.Text = "انصراف از ادامه عملیات";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.Image = (Image) resources.GetObject("uiButton1.Image");
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.Location = new Point(0x147, 0x117);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(0x164, 0x20);
            this.uiButton1.TabIndex = 13;
            this.uiButton1.Text = "اسناد مربوط به این چکها را انتقال ندهید و عملیات را ادامه دهید";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.dg_show_stut_chk.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_stut_chk.AutoEdit = true;
            layout.LayoutString = resources.GetString("dg_show_stut_chk_DesignTimeLayout.LayoutString");
            this.dg_show_stut_chk.DesignTimeLayout = layout;
            this.dg_show_stut_chk.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_stut_chk.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_stut_chk.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_stut_chk.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_stut_chk.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_stut_chk.Font = new Font("Tahoma", 9.75f);
            this.dg_show_stut_chk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_show_stut_chk.GroupByBoxVisible = false;
            this.dg_show_stut_chk.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_stut_chk.Location = new Point(5, 0x39);
            this.dg_show_stut_chk.Name = "dg_show_stut_chk";
            this.dg_show_stut_chk.RecordNavigator = true;
            this.dg_show_stut_chk.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_stut_chk.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_stut_chk.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_show_stut_chk.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_stut_chk.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_stut_chk.Size = new Size(0x2a6, 0xd8);
            this.dg_show_stut_chk.TabIndex = 12;
            this.dg_show_stut_chk.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_stut_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_msg.BackColor = Color.White;
            this.tb_msg.Dock = DockStyle.Top;
            this.tb_msg.Location = new Point(0, 0);
            this.tb_msg.Multiline = true;
            this.tb_msg.Name = "tb_msg";
            this.tb_msg.ReadOnly = true;
            this.tb_msg.Size = new Size(0x2ac, 0x33);
            this.tb_msg.TabIndex = 15;
            this.tb_msg.TextAlign = HorizontalAlignment.Right;
            this.uiButton3.Image = CYVELIN.Properties.Resources._2;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton3.Location = new Point(5, 0x13d);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.RightToLeft = RightToLeft.Yes;
            this.uiButton3.Size = new Size(0x73, 0x20);
            this.uiButton3.TabIndex = 0x10;
            this.uiButton3.Text = "اطلاعات چک";
            this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
            this.uiButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton4.Image = (Image) resources.GetObject("uiButton4.Image");
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.Location = new Point(0x147, 0x13d);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new Size(0x164, 0x20);
            this.uiButton4.TabIndex = 0x11;
            this.uiButton4.Text = "از برسی اسناد چک ، صرف نظر کنید واسناد را انتقال دهید";
            this.uiButton4.Click += new EventHandler(this.uiButton4_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ac, 0x16a);
            base.Controls.Add(this.uiButton4);
            base.Controls.Add(this.uiButton3);
            base.Controls.Add(this.tb_msg);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.dg_show_stut_chk);
            base.Name = "chk_stut_chk";
            base.Tag = "cancel";
            this.Text = "لیست چکها";
            ((ISupportInitialize) this.dg_show_stut_chk).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
