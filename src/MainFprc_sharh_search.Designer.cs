namespace CYVELIN
{
    partial class MainFprc_sharh_search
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
            Janus.Windows.GridEX.GridEXLayout gridLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFprc_sharh_search));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_search = new Janus.Windows.EditControls.UIButton();
            this.lbl_prn = new System.Windows.Forms.Label();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.Txt_prn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.btn_filter = new Janus.Windows.EditControls.UIButton();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Mainfprc_sharh_search_gridRes = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mainfprc_sharh_search_gridRes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Mainfprc_sharh_search_gridRes);
            this.panel1.Location = new System.Drawing.Point(8, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 550);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btn_search);
            this.panel3.Controls.Add(this.lbl_prn);
            this.panel3.Controls.Add(this.txt_sharh);
            this.panel3.Controls.Add(this.Txt_prn);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(0, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 66);
            this.panel3.TabIndex = 0;
            // 
            // btn_search
            // 
            this.btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_search.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_search.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_search.Location = new System.Drawing.Point(232, 11);
            this.btn_search.Name = "btn_search";
            this.btn_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_search.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_search.Size = new System.Drawing.Size(60, 40);
            this.btn_search.TabIndex = 1;
            this.btn_search.Tag = "sh";
            this.btn_search.Text = "نمايش";
            this.btn_search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // lbl_prn
            // 
            this.lbl_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_prn.AutoSize = true;
            this.lbl_prn.Location = new System.Drawing.Point(707, 35);
            this.lbl_prn.Name = "lbl_prn";
            this.lbl_prn.Size = new System.Drawing.Size(66, 13);
            this.lbl_prn.TabIndex = 5;
            this.lbl_prn.Text = "عنوان گزارش";
            // 
            // txt_sharh
            // 
            this.txt_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sharh.Location = new System.Drawing.Point(304, 9);
            this.txt_sharh.MaxLength = 250;
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(381, 21);
            this.txt_sharh.TabIndex = 0;
            this.txt_sharh.Tag = "label2,in";
            this.txt_sharh.TextChanged += new System.EventHandler(this.txt_sharh_TextChanged);
            this.txt_sharh.Enter += new System.EventHandler(this.txt_sharh_Enter);
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            this.txt_sharh.Leave += new System.EventHandler(this.txt_sharh_Leave);
            // 
            // Txt_prn
            // 
            this.Txt_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_prn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_prn.Location = new System.Drawing.Point(304, 33);
            this.Txt_prn.MaxLength = 250;
            this.Txt_prn.Name = "Txt_prn";
            this.Txt_prn.Size = new System.Drawing.Size(381, 21);
            this.Txt_prn.TabIndex = 2;
            this.Txt_prn.Tag = "lbl_prn,se";
            this.Txt_prn.Enter += new System.EventHandler(this.Txt_prn_Enter);
            this.Txt_prn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_prn_KeyDown);
            this.Txt_prn.Leave += new System.EventHandler(this.Txt_prn_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(685, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "شرح را وارد نماييد";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.btn_filter);
            this.panel2.Controls.Add(this.btn_prn);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Location = new System.Drawing.Point(0, 458);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(778, 83);
            this.panel2.TabIndex = 2;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(11, 17);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_filter
            // 
            this.btn_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_filter.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_filter.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_filter.Location = new System.Drawing.Point(648, 17);
            this.btn_filter.Name = "btn_filter";
            this.btn_filter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_filter.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_filter.Size = new System.Drawing.Size(60, 60);
            this.btn_filter.TabIndex = 1;
            this.btn_filter.Tag = "sn.ex";
            this.btn_filter.Text = "اکسل";
            this.btn_filter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_filter.Click += new System.EventHandler(this.btn_filter_Click);
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_prn.Location = new System.Drawing.Point(708, 17);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_prn.Size = new System.Drawing.Size(60, 60);
            this.btn_prn.TabIndex = 0;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_prn.Click += new System.EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_prn_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(588, 17);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Mainfprc_sharh_search_gridRes
            // 
            this.Mainfprc_sharh_search_gridRes.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.Mainfprc_sharh_search_gridRes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mainfprc_sharh_search_gridRes.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            gridLayout.LayoutString = resources.GetString("Mainfprc_sharh_search_gridRes_DesignTimeLayout.LayoutString");
            this.Mainfprc_sharh_search_gridRes.DesignTimeLayout = gridLayout;
            this.Mainfprc_sharh_search_gridRes.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.Mainfprc_sharh_search_gridRes.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.Mainfprc_sharh_search_gridRes.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Mainfprc_sharh_search_gridRes.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.Mainfprc_sharh_search_gridRes.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.Mainfprc_sharh_search_gridRes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mainfprc_sharh_search_gridRes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.Mainfprc_sharh_search_gridRes.GroupByBoxVisible = false;
            this.Mainfprc_sharh_search_gridRes.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.Mainfprc_sharh_search_gridRes.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Mainfprc_sharh_search_gridRes.Location = new System.Drawing.Point(0, 79);
            this.Mainfprc_sharh_search_gridRes.Name = "Mainfprc_sharh_search_gridRes";
            this.Mainfprc_sharh_search_gridRes.RecordNavigator = true;
            this.Mainfprc_sharh_search_gridRes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Mainfprc_sharh_search_gridRes.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Mainfprc_sharh_search_gridRes.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.Mainfprc_sharh_search_gridRes.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.Mainfprc_sharh_search_gridRes.Size = new System.Drawing.Size(778, 373);
            this.Mainfprc_sharh_search_gridRes.TabIndex = 1;
            this.Mainfprc_sharh_search_gridRes.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.Mainfprc_sharh_search_gridRes.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Mainfprc_sharh_search_gridRes.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.Mainfprc_sharh_search_gridRes.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.Mainfprc_sharh_search_gridRes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.Mainfprc_sharh_search_gridRes.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.Mainfprc_sharh_search_gridRes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.naghd_sharh_gridRes_KeyDown);
            this.Mainfprc_sharh_search_gridRes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.naghd_sharh_gridRes_MouseClick);
            // 
            // MainFprc_sharh_search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainFprc_sharh_search";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو در يادداشت كالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFprc_sharh_search_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFprc_sharh_search_FormClosed);
            this.Load += new System.EventHandler(this.naghd_sharh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainFprc_sharh_search_KeyDown);
            this.Resize += new System.EventHandler(this.MainFprc_sharh_search_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Mainfprc_sharh_search_gridRes)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.GridEX Mainfprc_sharh_search_gridRes;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton btn_search;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_sharh;
        private System.Windows.Forms.Label lbl_prn;
        private System.Windows.Forms.TextBox Txt_prn;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton btn_filter;
    }
}
