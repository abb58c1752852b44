namespace CYVELIN
{
    partial class gobackcast
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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
            Janus.Windows.GridEX.GridEXLayout dg_listdeletecast1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gobackcast));
            this.bt_taeed = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.dg_listdeletecast1 = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdeletecast1)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_taeed
            // 
            this.bt_taeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_taeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_taeed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_taeed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_taeed.Location = new System.Drawing.Point(304, 328);
            this.bt_taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_taeed.Name = "bt_taeed";
            this.bt_taeed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_taeed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_taeed.Size = new System.Drawing.Size(60, 60);
            this.bt_taeed.TabIndex = 2;
            this.bt_taeed.Tag = "sa";
            this.bt_taeed.Text = "تاييد";
            this.bt_taeed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_taeed.Click += new System.EventHandler(this.bt_taeed_Click);
            this.bt_taeed.Leave += new System.EventHandler(this.bt_taeed_Leave);
            this.bt_taeed.Enter += new System.EventHandler(this.bt_taeed_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(16, 336);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // dg_listdeletecast1
            // 
            this.dg_listdeletecast1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdeletecast1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dg_listdeletecast1.AutomaticSort = false;
            dg_listdeletecast1_DesignTimeLayout.LayoutString = resources.GetString("dg_listdeletecast1_DesignTimeLayout.LayoutString");
            this.dg_listdeletecast1.DesignTimeLayout = dg_listdeletecast1_DesignTimeLayout;
            this.dg_listdeletecast1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listdeletecast1.FilterRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dg_listdeletecast1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeletecast1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeletecast1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdeletecast1.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeletecast1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdeletecast1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Row;
            this.dg_listdeletecast1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listdeletecast1.GridLineColor = System.Drawing.Color.Lavender;
            this.dg_listdeletecast1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdeletecast1.GroupByBoxVisible = false;
            this.dg_listdeletecast1.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseGroupRowFormatStyle;
            this.dg_listdeletecast1.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listdeletecast1.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.dg_listdeletecast1.HideSelection = Janus.Windows.GridEX.HideSelection.KeepSelection;
            this.dg_listdeletecast1.Location = new System.Drawing.Point(16, 2);
            this.dg_listdeletecast1.Name = "dg_listdeletecast1";
            this.dg_listdeletecast1.PreviewRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listdeletecast1.PreviewRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeletecast1.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Navy;
            this.dg_listdeletecast1.RecordNavigator = true;
            this.dg_listdeletecast1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeletecast1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeletecast1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdeletecast1.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeletecast1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdeletecast1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightYellow;
            this.dg_listdeletecast1.Size = new System.Drawing.Size(409, 319);
            this.dg_listdeletecast1.TabIndex = 0;
            this.dg_listdeletecast1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listdeletecast1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_listdeletecast1.DoubleClick += new System.EventHandler(this.dg_listdeletecast1_DoubleClick);
            this.dg_listdeletecast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listdeletecast1_KeyDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(365, 328);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // gobackcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 406);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_listdeletecast1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_taeed);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "gobackcast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بازكردن يك حساب قفل شده";
            this.Load += new System.EventHandler(this.gobackcast_Load);
            this.Shown += new System.EventHandler(this.gobackcast_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.gobackcast_FormClosed);
            this.Leave += new System.EventHandler(this.gobackcast_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gobackcast_FormClosing);
            this.Resize += new System.EventHandler(this.gobackcast_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gobackcast_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdeletecast1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_taeed;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.GridEX dg_listdeletecast1;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
