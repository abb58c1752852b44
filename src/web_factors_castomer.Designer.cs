namespace CYVELIN
{
    partial class web_factors_castomer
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
            Janus.Windows.GridEX.GridEXLayout dg_factor_web_castomer_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(web_factors_castomer));
            Janus.Windows.GridEX.GridEXLayout dg_web_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.dg_factor_web_castomer = new Janus.Windows.GridEX.GridEX();
            this.dg_web_cast = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factor_web_castomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_web_cast)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(449, 463);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(121, 60);
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Tag = "ne.gr";
            this.uiButton2.Text = "ایجاد حساب جدید";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(570, 463);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ac";
            this.uiButton1.Text = "انتخاب حساب";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Location = new System.Drawing.Point(389, 463);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 6;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Location = new System.Drawing.Point(658, 463);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(60, 60);
            this.btn_del.TabIndex = 3;
            this.btn_del.Tag = "de.di";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(718, 463);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 2;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // dg_factor_web_castomer
            // 
            this.dg_factor_web_castomer.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factor_web_castomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_factor_web_castomer_DesignTimeLayout.LayoutString = resources.GetString("dg_factor_web_castomer_DesignTimeLayout.LayoutString");
            this.dg_factor_web_castomer.DesignTimeLayout = dg_factor_web_castomer_DesignTimeLayout;
            this.dg_factor_web_castomer.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_factor_web_castomer.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_factor_web_castomer.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_factor_web_castomer.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_factor_web_castomer.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_factor_web_castomer.GroupByBoxVisible = false;
            this.dg_factor_web_castomer.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_factor_web_castomer.Location = new System.Drawing.Point(3, 275);
            this.dg_factor_web_castomer.Name = "dg_factor_web_castomer";
            this.dg_factor_web_castomer.RecordNavigator = true;
            this.dg_factor_web_castomer.Size = new System.Drawing.Size(777, 182);
            this.dg_factor_web_castomer.TabIndex = 1;
            this.dg_factor_web_castomer.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_factor_web_castomer.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_factor_web_castomer.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_factor_web_castomer.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // dg_web_cast
            // 
            this.dg_web_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_web_cast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_web_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_web_cast_DesignTimeLayout.LayoutString");
            this.dg_web_cast.DesignTimeLayout = dg_web_cast_DesignTimeLayout;
            this.dg_web_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_web_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_web_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_web_cast.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_web_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_web_cast.GroupByBoxVisible = false;
            this.dg_web_cast.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_web_cast.Location = new System.Drawing.Point(3, 12);
            this.dg_web_cast.Name = "dg_web_cast";
            this.dg_web_cast.RecordNavigator = true;
            this.dg_web_cast.Size = new System.Drawing.Size(777, 257);
            this.dg_web_cast.TabIndex = 0;
            this.dg_web_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_web_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_web_cast.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_web_cast_FormattingRow);
            this.dg_web_cast.SelectionChanged += new System.EventHandler(this.dg_web_cast_SelectionChanged);
            // 
            // web_factors_castomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 558);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.dg_factor_web_castomer);
            this.Controls.Add(this.dg_web_cast);
            this.Name = "web_factors_castomer";
            this.Text = "مشاهده فاکتورهای  اینترنتی";
            this.Load += new System.EventHandler(this.web_factors_castomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_factor_web_castomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_web_cast)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_web_cast;
        private Janus.Windows.GridEX.GridEX dg_factor_web_castomer;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
