namespace CYVELIN
{
    partial class etebar_edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_cr2_bes = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_cr_bed = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(274, 32);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(64, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "سقف چک:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_cr2_bes
            // 
            this.tb_cr2_bes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cr2_bes.Location = new System.Drawing.Point(59, 29);
            this.tb_cr2_bes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_cr2_bes.Name = "tb_cr2_bes";
            this.tb_cr2_bes.Size = new System.Drawing.Size(175, 22);
            this.tb_cr2_bes.TabIndex = 1;
            this.tb_cr2_bes.Tag = "label1,in";
            this.tb_cr2_bes.Leave += new System.EventHandler(this.tb_cr2_bes_Leave);
            this.tb_cr2_bes.Enter += new System.EventHandler(this.tb_cr2_bes_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 63);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(86, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "سقف بدهكاري:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_cr_bed
            // 
            this.tb_cr_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cr_bed.Location = new System.Drawing.Point(59, 60);
            this.tb_cr_bed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_cr_bed.Name = "tb_cr_bed";
            this.tb_cr_bed.Size = new System.Drawing.Size(175, 22);
            this.tb_cr_bed.TabIndex = 3;
            this.tb_cr_bed.Tag = "label2,in";
            this.tb_cr_bed.Leave += new System.EventHandler(this.tb_cr_bed_Leave);
            this.tb_cr_bed.Enter += new System.EventHandler(this.tb_cr_bed_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_sabt.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_sabt.Location = new System.Drawing.Point(275, 86);
            this.bt_sabt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_enseraf.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_enseraf.Location = new System.Drawing.Point(215, 86);
            this.bt_enseraf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 5;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            // 
            // etebar_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 159);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_cr_bed);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_cr2_bes);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "etebar_edit";
            this.Text = "تغيير اعتبار";
            this.Load += new System.EventHandler(this.etebar_edit_Load);
            this.Leave += new System.EventHandler(this.etebar_edit_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.etebar_edit_FormClosing);
            this.Resize += new System.EventHandler(this.etebar_edit_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.etebar_edit_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_cr2_bes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_cr_bed;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
    }
}
