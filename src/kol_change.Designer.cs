namespace CYVELIN
{
    partial class kol_change
    {
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.GridEX.GridEX dg_kol_change;
        private System.Windows.Forms.Label lbl_moin;
        private System.Windows.Forms.Label label1;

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
            this.dg_kol_change = new Janus.Windows.GridEX.GridEX();
            this.lbl_moin = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_change)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_kol_change
            // 
            this.dg_kol_change.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kol_change.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kol_change.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kol_change.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_change.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kol_change.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kol_change.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kol_change.GroupByBoxVisible = false;
            this.dg_kol_change.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kol_change.Location = new System.Drawing.Point(0, 0);
            this.dg_kol_change.Name = "dg_kol_change";
            this.dg_kol_change.RecordNavigator = true;
            this.dg_kol_change.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_change.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kol_change.Size = new System.Drawing.Size(397, 183);
            this.dg_kol_change.TabIndex = 1;
            this.dg_kol_change.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kol_change.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_kol_change.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kol_change_KeyDown);
            this.dg_kol_change.DoubleClick += new System.EventHandler(this.dg_kol_change_DoubleClick);
            this.dg_kol_change.Enter += new System.EventHandler(this.dg_kol_change_Enter);
            this.dg_kol_change.Leave += new System.EventHandler(this.dg_kol_change_Leave);
            this.dg_kol_change.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_change_MouseClick);
            // 
            // lbl_moin
            // 
            this.lbl_moin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_moin.AutoSize = true;
            this.lbl_moin.ForeColor = System.Drawing.Color.Red;
            this.lbl_moin.Location = new System.Drawing.Point(52, 197);
            this.lbl_moin.Name = "lbl_moin";
            this.lbl_moin.Size = new System.Drawing.Size(68, 14);
            this.lbl_moin.TabIndex = 2;
            this.lbl_moin.Text = "سر فصل معین";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "سر فصل معین:";
            // 
            // kol_change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 253);
            this.Controls.Add(this.lbl_moin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_kol_change);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "kol_change";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتقال سر فصل معین به سر فصل کل دیگر";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.kol_change_Load);
            this.Shown += new System.EventHandler(this.kol_change_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kol_change_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kol_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.kol_change_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kol_change_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_change)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
