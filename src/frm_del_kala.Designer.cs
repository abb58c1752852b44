namespace CYVELIN
{
    partial class frm_del_kala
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
            Janus.Windows.GridEX.GridEXLayout dg_prctmp_del_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_del_kala));
            this.dg_prctmp_del = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_del)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_prctmp_del
            // 
            this.dg_prctmp_del.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp_del.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_prctmp_del_DesignTimeLayout.LayoutString = resources.GetString("dg_prctmp_del_DesignTimeLayout.LayoutString");
            this.dg_prctmp_del.DesignTimeLayout = dg_prctmp_del_DesignTimeLayout;
            this.dg_prctmp_del.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_prctmp_del.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prctmp_del.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_del.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_del.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prctmp_del.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_del.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prctmp_del.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prctmp_del.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_prctmp_del.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prctmp_del.GroupByBoxVisible = false;
            this.dg_prctmp_del.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_prctmp_del.Location = new System.Drawing.Point(0, 0);
            this.dg_prctmp_del.Name = "dg_prctmp_del";
            this.dg_prctmp_del.RecordNavigator = true;
            this.dg_prctmp_del.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_del.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_del.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prctmp_del.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_del.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prctmp_del.Size = new System.Drawing.Size(754, 397);
            this.dg_prctmp_del.TabIndex = 3;
            this.dg_prctmp_del.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(666, 403);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(88, 68);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_del_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 474);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_prctmp_del);
            this.Name = "frm_del_kala";
            this.Text = "لیست حذف شدها";
            this.Load += new System.EventHandler(this.frm_del_kala_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_del_kala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_del)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX dg_prctmp_del;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
