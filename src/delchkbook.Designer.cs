namespace CYVELIN
{
    partial class delchkbook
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
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_nam = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_chk = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(360, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام بانك :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(352, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "دسته چك:";
            // 
            // cmb_nam
            // 
            this.cmb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_nam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_nam.Location = new System.Drawing.Point(110, 70);
            this.cmb_nam.Name = "cmb_nam";
            this.cmb_nam.Size = new System.Drawing.Size(234, 21);
            this.cmb_nam.TabIndex = 2;
            this.cmb_nam.Tag = "label1,se";
            this.cmb_nam.Leave += new System.EventHandler(this.cmb_nam_Leave);
            this.cmb_nam.Enter += new System.EventHandler(this.cmb_nam_Enter);
            this.cmb_nam.SelectedValueChanged += new System.EventHandler(this.cmb_nam_SelectedValueChanged);
            // 
            // cmb_chk
            // 
            this.cmb_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_chk.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_chk.Location = new System.Drawing.Point(110, 97);
            this.cmb_chk.Name = "cmb_chk";
            this.cmb_chk.Size = new System.Drawing.Size(234, 21);
            this.cmb_chk.TabIndex = 3;
            this.cmb_chk.Tag = "label2,se";
            this.cmb_chk.Leave += new System.EventHandler(this.cmb_chk_Leave);
            this.cmb_chk.Enter += new System.EventHandler(this.cmb_chk_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(236, 132);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_del.Location = new System.Drawing.Point(298, 132);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.Size = new System.Drawing.Size(105, 60);
            this.bt_del.TabIndex = 5;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف دسته چك";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            this.bt_del.Leave += new System.EventHandler(this.bt_del_Leave);
            this.bt_del.Enter += new System.EventHandler(this.bt_del_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Controls.Add(this.bt_del);
            this.panel1.Controls.Add(this.cmb_chk);
            this.panel1.Controls.Add(this.cmb_nam);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(417, 198);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(8, 132);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // delchkbook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 215);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "delchkbook";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حذف دسته چك";
            this.Load += new System.EventHandler(this.delchkbook_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.delchkbook_FormClosed);
            this.Leave += new System.EventHandler(this.delchkbook_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.delchkbook_FormClosing);
            this.Resize += new System.EventHandler(this.delchkbook_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delchkbook_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_nam;
        private Janus.Windows.EditControls.UIComboBox cmb_chk;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_del;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
