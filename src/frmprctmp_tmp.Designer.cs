namespace CYVELIN
{
    partial class frmprctmp_tmp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX dg_prctmp_tmp;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prctmp_tmp_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmprctmp_tmp));
            this.dg_prctmp_tmp = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_tmp)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_prctmp_tmp
            // 
            this.dg_prctmp_tmp.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp_tmp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prctmp_tmp.ContinuousScroll = false;
            dg_prctmp_tmp_DesignTimeLayout.LayoutString = resources.GetString("dg_prctmp_tmp_DesignTimeLayout.LayoutString");
            this.dg_prctmp_tmp.DesignTimeLayout = dg_prctmp_tmp_DesignTimeLayout;
            this.dg_prctmp_tmp.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_prctmp_tmp.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_prctmp_tmp.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_tmp.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_tmp.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.None;
            this.dg_prctmp_tmp.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prctmp_tmp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_prctmp_tmp.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_prctmp_tmp.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prctmp_tmp.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_prctmp_tmp.GroupByBoxVisible = false;
            this.dg_prctmp_tmp.Location = new System.Drawing.Point(0, 0);
            this.dg_prctmp_tmp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prctmp_tmp.Name = "dg_prctmp_tmp";
            this.dg_prctmp_tmp.RecordNavigator = true;
            this.dg_prctmp_tmp.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_tmp.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_tmp.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.None;
            this.dg_prctmp_tmp.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_tmp.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prctmp_tmp.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_prctmp_tmp.Size = new System.Drawing.Size(570, 316);
            this.dg_prctmp_tmp.TabIndex = 33;
            this.dg_prctmp_tmp.TabStop = false;
            this.dg_prctmp_tmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prctmp_tmp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ranking_prc_MouseClick);
            this.dg_prctmp_tmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ranking_prc_KeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(510, 323);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 34;
            this.btn_help.Tag = "ex";
            this.btn_help.Text = "خروج";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmprctmp_tmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(570, 380);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_prctmp_tmp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmprctmp_tmp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کالاهای فاکتور در حال ویرایش";
            this.Load += new System.EventHandler(this.frmRanking_prc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRanking_prc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmkala_nosood_FormClosing);
            this.Resize += new System.EventHandler(this.frmprctmp_tmp_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRanking_prc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_tmp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
