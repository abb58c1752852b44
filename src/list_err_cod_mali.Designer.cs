namespace CYVELIN
{
    partial class list_err_cod_mali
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
            Janus.Windows.GridEX.GridEXLayout dg_err_cod_mali_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_err_cod_mali));
            this.dg_err_cod_mali = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_cod_mali)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_err_cod_mali
            // 
            this.dg_err_cod_mali.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_cod_mali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_err_cod_mali.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_err_cod_mali_DesignTimeLayout.LayoutString = resources.GetString("dg_err_cod_mali_DesignTimeLayout.LayoutString");
            this.dg_err_cod_mali.DesignTimeLayout = dg_err_cod_mali_DesignTimeLayout;
            this.dg_err_cod_mali.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_err_cod_mali.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_err_cod_mali.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_cod_mali.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_err_cod_mali.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_err_cod_mali.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_cod_mali.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_err_cod_mali.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_err_cod_mali.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_err_cod_mali.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_err_cod_mali.GroupByBoxVisible = false;
            this.dg_err_cod_mali.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_err_cod_mali.Location = new System.Drawing.Point(4, 72);
            this.dg_err_cod_mali.Name = "dg_err_cod_mali";
            this.dg_err_cod_mali.RecordNavigator = true;
            this.dg_err_cod_mali.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_cod_mali.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_err_cod_mali.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_err_cod_mali.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_cod_mali.Size = new System.Drawing.Size(635, 272);
            this.dg_err_cod_mali.TabIndex = 0;
            this.dg_err_cod_mali.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.dg_err_cod_mali.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_err_cod_mali.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.dg_err_cod_mali.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_err_cod_mali.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(619, 60);
            this.label1.TabIndex = 6;
            this.label1.Text = "لیست نشان داده شده در زیر لیست اشخاصی یا شرکتهایی است که کد ملی  یا شناسه ملی وارد شده برای آنها معتبر نیست و می تواند موجب مردود شدن فایل شما گردد";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(333, 347);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(299, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "آیا میخواهید فایل اطلاعاتی با وجود این مشکل نوشته شود";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(538, 368);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(91, 44);
            this.bt_sabt.TabIndex = 1;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "بله";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(441, 368);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(91, 44);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "no.di";
            this.uiButton1.Text = "خیر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(344, 368);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(91, 44);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "se.ex";
            this.uiButton2.Text = "ارسال به اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // list_err_cod_mali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 424);
            this.ControlBox = false;
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_err_cod_mali);
            this.Name = "list_err_cod_mali";
            this.Text = "لیست قابل اصلاح کد های ملی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.list_err_cod_mali_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.list_err_cod_mali_FormClosed);
            this.Load += new System.EventHandler(this.list_err_cod_mali_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_cod_mali)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_err_cod_mali;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
