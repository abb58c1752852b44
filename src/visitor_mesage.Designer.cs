namespace CYVELIN
{
    partial class visitor_mesage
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
            Janus.Windows.GridEX.GridEXLayout dg_visitor_masage_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(visitor_mesage));
            Janus.Windows.GridEX.GridEXLayout dg_masage_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_mesage = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_visitor_masage = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tp1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.dg_masage_list = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_masage)).BeginInit();
            this.tp1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_masage_list)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_mesage
            // 
            this.tb_mesage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mesage.BackColor = System.Drawing.Color.White;
            this.tb_mesage.Location = new System.Drawing.Point(140, 12);
            this.tb_mesage.Name = "tb_mesage";
            this.tb_mesage.Size = new System.Drawing.Size(547, 22);
            this.tb_mesage.TabIndex = 0;
            this.tb_mesage.Enter += new System.EventHandler(this.tb_mesage_Enter);
            this.tb_mesage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mesage_KeyDown);
            this.tb_mesage.Leave += new System.EventHandler(this.tb_mesage_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(695, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "متن پیام";
            // 
            // dg_visitor_masage
            // 
            this.dg_visitor_masage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_visitor_masage.AutomaticSort = false;
            this.dg_visitor_masage.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dg_visitor_masage.BlendColor = System.Drawing.Color.RosyBrown;
            dg_visitor_masage_DesignTimeLayout.LayoutString = resources.GetString("dg_visitor_masage_DesignTimeLayout.LayoutString");
            this.dg_visitor_masage.DesignTimeLayout = dg_visitor_masage_DesignTimeLayout;
            this.dg_visitor_masage.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_visitor_masage.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_masage.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_masage.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_visitor_masage.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_visitor_masage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_visitor_masage.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_visitor_masage.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_visitor_masage.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_visitor_masage.GroupByBoxVisible = false;
            this.dg_visitor_masage.Location = new System.Drawing.Point(6, 44);
            this.dg_visitor_masage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_visitor_masage.Name = "dg_visitor_masage";
            this.dg_visitor_masage.RecordNavigator = true;
            this.dg_visitor_masage.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_masage.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_masage.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_visitor_masage.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_visitor_masage.Size = new System.Drawing.Size(749, 365);
            this.dg_visitor_masage.TabIndex = 1;
            this.dg_visitor_masage.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_visitor_masage.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_visitor_masage.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_visitor_masage_CellValueChanged);
            this.dg_visitor_masage.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_visitor_masage_FormattingRow);
            this.dg_visitor_masage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_visitor_masage_MouseClick);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(660, 416);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(90, 42);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Text = "ثبت  ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(676, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 42);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tp1
            // 
            this.tp1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tp1.Controls.Add(this.tabPage1);
            this.tp1.Controls.Add(this.tabPage2);
            this.tp1.Location = new System.Drawing.Point(12, 6);
            this.tp1.Name = "tp1";
            this.tp1.RightToLeftLayout = true;
            this.tp1.SelectedIndex = 0;
            this.tp1.Size = new System.Drawing.Size(766, 491);
            this.tp1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiButton4);
            this.tabPage1.Controls.Add(this.uiButton3);
            this.tabPage1.Controls.Add(this.tb_mesage);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.bt_sabt);
            this.tabPage1.Controls.Add(this.dg_visitor_masage);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(758, 464);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ثبت پیام جدید";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(468, 416);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(90, 42);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 4;
            this.uiButton4.Text = "حدف همه";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(564, 416);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(90, 42);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 3;
            this.uiButton3.Text = "انتخاب همه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiButton5);
            this.tabPage2.Controls.Add(this.uiButton2);
            this.tabPage2.Controls.Add(this.dg_masage_list);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(758, 464);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "لیست پیامهای  قبل";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.Location = new System.Drawing.Point(564, 417);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new System.Drawing.Size(90, 42);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 8;
            this.uiButton5.Text = "حذف کلی پیام";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(660, 416);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(90, 42);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Text = "حدف تکی";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // dg_masage_list
            // 
            this.dg_masage_list.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_masage_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_masage_list.AutomaticSort = false;
            this.dg_masage_list.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dg_masage_list.BlendColor = System.Drawing.Color.RosyBrown;
            dg_masage_list_DesignTimeLayout.LayoutString = resources.GetString("dg_masage_list_DesignTimeLayout.LayoutString");
            this.dg_masage_list.DesignTimeLayout = dg_masage_list_DesignTimeLayout;
            this.dg_masage_list.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_masage_list.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_masage_list.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_masage_list.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_masage_list.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_masage_list.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_masage_list.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_masage_list.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_masage_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_masage_list.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_masage_list.GroupByBoxVisible = false;
            this.dg_masage_list.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_masage_list.Location = new System.Drawing.Point(0, 7);
            this.dg_masage_list.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_masage_list.Name = "dg_masage_list";
            this.dg_masage_list.RecordNavigator = true;
            this.dg_masage_list.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_masage_list.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_masage_list.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_masage_list.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_masage_list.Size = new System.Drawing.Size(754, 402);
            this.dg_masage_list.TabIndex = 3;
            this.dg_masage_list.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_masage_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_masage_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_masage_list_MouseClick);
            // 
            // visitor_mesage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.tp1);
            this.Controls.Add(this.uiButton1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "visitor_mesage";
            this.Text = "پیغام به ویزیتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.visitor_mesage_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.visitor_mesage_FormClosed);
            this.Load += new System.EventHandler(this.visitor_mesage_Load);
            this.Resize += new System.EventHandler(this.visitor_mesage_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_masage)).EndInit();
            this.tp1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_masage_list)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb_mesage;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.GridEX dg_visitor_masage;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.TabControl tp1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public Janus.Windows.GridEX.GridEX dg_masage_list;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton5;
    }
}
