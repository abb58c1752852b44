namespace CYVELIN
{
    partial class bankfax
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_bankbankfax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankfax));
            Janus.Windows.GridEX.GridEXLayout dg_listbankfax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_bankbankfax = new Janus.Windows.GridEX.GridEX();
            this.dg_listbankfax = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankbankfax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbankfax)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_bankbankfax
            // 
            this.dg_bankbankfax.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankbankfax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bankbankfax.BackColor = System.Drawing.Color.White;
            dg_bankbankfax_DesignTimeLayout.LayoutString = resources.GetString("dg_bankbankfax_DesignTimeLayout.LayoutString");
            this.dg_bankbankfax.DesignTimeLayout = dg_bankbankfax_DesignTimeLayout;
            this.dg_bankbankfax.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_bankbankfax.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bankbankfax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankbankfax.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankbankfax.GroupByBoxVisible = false;
            this.dg_bankbankfax.Location = new System.Drawing.Point(6, 2);
            this.dg_bankbankfax.Name = "dg_bankbankfax";
            this.dg_bankbankfax.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_bankbankfax.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankbankfax.Size = new System.Drawing.Size(927, 207);
            this.dg_bankbankfax.TabIndex = 0;
            this.dg_bankbankfax.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_bankbankfax.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.dg_bankbankfax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_bankbankfax.SelectionChanged += new System.EventHandler(this.dg_bank_SelectionChanged);
            this.dg_bankbankfax.Enter += new System.EventHandler(this.dg_bank_Enter);
            this.dg_bankbankfax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bank_KeyDown);
            this.dg_bankbankfax.Leave += new System.EventHandler(this.dg_bank_Leave);
            this.dg_bankbankfax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            // 
            // dg_listbankfax
            // 
            this.dg_listbankfax.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listbankfax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listbankfax.BackColor = System.Drawing.Color.White;
            this.dg_listbankfax.ColumnAutoResize = true;
            dg_listbankfax_DesignTimeLayout.LayoutString = resources.GetString("dg_listbankfax_DesignTimeLayout.LayoutString");
            this.dg_listbankfax.DesignTimeLayout = dg_listbankfax_DesignTimeLayout;
            this.dg_listbankfax.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_listbankfax.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listbankfax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listbankfax.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listbankfax.GroupByBoxVisible = false;
            this.dg_listbankfax.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listbankfax.Location = new System.Drawing.Point(6, 215);
            this.dg_listbankfax.Name = "dg_listbankfax";
            this.dg_listbankfax.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listbankfax.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listbankfax.Size = new System.Drawing.Size(927, 280);
            this.dg_listbankfax.TabIndex = 1;
            this.dg_listbankfax.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_listbankfax.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.dg_listbankfax.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listbankfax.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listbankfax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_listbankfax.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listbankfax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listbankfax.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listbankfax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.BackColor = System.Drawing.Color.White;
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(809, 501);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 48;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.BackColor = System.Drawing.Color.White;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ForeColor = System.Drawing.Color.Black;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(869, 501);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 47;
            this.uiButton2.Tag = "pr";
            this.uiButton2.Text = "چاپ";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.BackColor = System.Drawing.Color.White;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ForeColor = System.Drawing.Color.Black;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(749, 501);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 49;
            this.uiButton3.Tag = "ex";
            this.uiButton3.Text = "خروج";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton4.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(6, 501);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 60;
            this.uiButton4.Tag = "help";
            this.uiButton4.Text = "راهنما";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // bankfax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(935, 564);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.dg_bankbankfax);
            this.Controls.Add(this.dg_listbankfax);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "bankfax";
            this.Text = "چكهاي در جریان وصول";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bankfax_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bankfax_FormClosed);
            this.Load += new System.EventHandler(this.bankfax_Load);
            this.Shown += new System.EventHandler(this.bankfax_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankfax_KeyDown);
            this.Leave += new System.EventHandler(this.bankfax_Leave);
            this.Resize += new System.EventHandler(this.bankfax_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankbankfax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbankfax)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_bankbankfax;
        private Janus.Windows.GridEX.GridEX dg_listbankfax;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
    }
}
