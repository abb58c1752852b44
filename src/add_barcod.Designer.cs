namespace CYVELIN
{
    partial class add_barcod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.GridEX.GridEXLayout dg_barcod_group_box_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(add_barcod));
            Janus.Windows.GridEX.GridEXLayout dg_barcod_group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.groupbpx_barcod = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_barcod_prc = new System.Windows.Forms.TextBox();
            this.tb_idprc = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.tb_price_box = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_box_barcod = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_barcod_box = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dg_barcod_group_box = new Janus.Windows.GridEX.GridEX();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.barcod_group = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dg_barcod_group = new Janus.Windows.GridEX.GridEX();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.tb_id = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupbpx_barcod)).BeginInit();
            this.groupbpx_barcod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group_box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group)).BeginInit();
            this.SuspendLayout();
            // 
            // groupbpx_barcod
            // 
            this.groupbpx_barcod.Controls.Add(this.tb_id);
            this.groupbpx_barcod.Controls.Add(this.uiButton4);
            this.groupbpx_barcod.Controls.Add(this.uiButton1);
            this.groupbpx_barcod.Controls.Add(this.tb_barcod_prc);
            this.groupbpx_barcod.Controls.Add(this.tb_idprc);
            this.groupbpx_barcod.Controls.Add(this.radioButton1);
            this.groupbpx_barcod.Controls.Add(this.tb_price_box);
            this.groupbpx_barcod.Controls.Add(this.label16);
            this.groupbpx_barcod.Controls.Add(this.tb_box_barcod);
            this.groupbpx_barcod.Controls.Add(this.label15);
            this.groupbpx_barcod.Controls.Add(this.tb_barcod_box);
            this.groupbpx_barcod.Controls.Add(this.label14);
            this.groupbpx_barcod.Controls.Add(this.dg_barcod_group_box);
            this.groupbpx_barcod.Controls.Add(this.uiButton3);
            this.groupbpx_barcod.Controls.Add(this.uiButton2);
            this.groupbpx_barcod.Controls.Add(this.barcod_group);
            this.groupbpx_barcod.Controls.Add(this.label23);
            this.groupbpx_barcod.Controls.Add(this.dg_barcod_group);
            this.groupbpx_barcod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbpx_barcod.Location = new System.Drawing.Point(0, 0);
            this.groupbpx_barcod.Name = "groupbpx_barcod";
            this.groupbpx_barcod.Size = new System.Drawing.Size(555, 420);
            this.groupbpx_barcod.TabIndex = 0;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageSize = new System.Drawing.Size(8, 8);
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Right;
            this.uiButton1.Location = new System.Drawing.Point(222, 321);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(66, 30);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Tag = "de";
            this.uiButton1.Text = "حذف بارکد";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_barcod_prc
            // 
            this.tb_barcod_prc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tb_barcod_prc.Location = new System.Drawing.Point(66, 330);
            this.tb_barcod_prc.MaxLength = 220;
            this.tb_barcod_prc.Name = "tb_barcod_prc";
            this.tb_barcod_prc.Size = new System.Drawing.Size(79, 22);
            this.tb_barcod_prc.TabIndex = 11;
            this.tb_barcod_prc.Visible = false;
            // 
            // tb_idprc
            // 
            this.tb_idprc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tb_idprc.Location = new System.Drawing.Point(66, 367);
            this.tb_idprc.MaxLength = 220;
            this.tb_idprc.Name = "tb_idprc";
            this.tb_idprc.Size = new System.Drawing.Size(79, 22);
            this.tb_idprc.TabIndex = 10;
            this.tb_idprc.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(114, 121);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radioButton1.Size = new System.Drawing.Size(177, 18);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "قیمت باقیمت فروش برابر است";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // tb_price_box
            // 
            this.tb_price_box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tb_price_box.Location = new System.Drawing.Point(110, 91);
            this.tb_price_box.MaxLength = 220;
            this.tb_price_box.Name = "tb_price_box";
            this.tb_price_box.Size = new System.Drawing.Size(107, 22);
            this.tb_price_box.TabIndex = 5;
            this.tb_price_box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_box_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(226, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "قیمت بسته:";
            // 
            // tb_box_barcod
            // 
            this.tb_box_barcod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tb_box_barcod.Location = new System.Drawing.Point(110, 65);
            this.tb_box_barcod.MaxLength = 220;
            this.tb_box_barcod.Name = "tb_box_barcod";
            this.tb_box_barcod.Size = new System.Drawing.Size(107, 22);
            this.tb_box_barcod.TabIndex = 4;
            this.tb_box_barcod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_box_barcod_KeyDown);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(229, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 38;
            this.label15.Text = "تعداد بسته:";
            // 
            // tb_barcod_box
            // 
            this.tb_barcod_box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tb_barcod_box.Location = new System.Drawing.Point(110, 39);
            this.tb_barcod_box.MaxLength = 220;
            this.tb_barcod_box.Name = "tb_barcod_box";
            this.tb_barcod_box.Size = new System.Drawing.Size(107, 22);
            this.tb_barcod_box.TabIndex = 3;
            this.tb_barcod_box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_barcod_box_KeyDown);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(231, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "باركد بسته:";
            // 
            // dg_barcod_group_box
            // 
            this.dg_barcod_group_box.AllowColumnDrag = false;
            this.dg_barcod_group_box.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_barcod_group_box.AlternatingColors = true;
            this.dg_barcod_group_box.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.Pink;
            this.dg_barcod_group_box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dg_barcod_group_box.ColumnAutoResize = true;
            dg_barcod_group_box_DesignTimeLayout.LayoutString = resources.GetString("dg_barcod_group_box_DesignTimeLayout.LayoutString");
            this.dg_barcod_group_box.DesignTimeLayout = dg_barcod_group_box_DesignTimeLayout;
            this.dg_barcod_group_box.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ClearCurrentValueAndGoToNextControl;
            this.dg_barcod_group_box.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.dg_barcod_group_box.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group_box.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dg_barcod_group_box.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_barcod_group_box.GroupByBoxVisible = false;
            this.dg_barcod_group_box.HeaderFormatStyle.BackColor = System.Drawing.Color.Pink;
            this.dg_barcod_group_box.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.Pink;
            this.dg_barcod_group_box.Location = new System.Drawing.Point(11, 150);
            this.dg_barcod_group_box.Name = "dg_barcod_group_box";
            this.dg_barcod_group_box.RecordNavigator = true;
            this.dg_barcod_group_box.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group_box.Size = new System.Drawing.Size(277, 165);
            this.dg_barcod_group_box.TabIndex = 7;
            this.dg_barcod_group_box.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_barcod_group_box.DoubleClick += new System.EventHandler(this.dg_barcod_group_box_DoubleClick);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageSize = new System.Drawing.Size(8, 8);
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Right;
            this.uiButton3.Location = new System.Drawing.Point(476, 321);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(66, 30);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton3.TabIndex = 2;
            this.uiButton3.Tag = "de";
            this.uiButton3.Text = "حذف بارکد";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageSize = new System.Drawing.Size(8, 8);
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Right;
            this.uiButton2.Location = new System.Drawing.Point(476, 377);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(66, 31);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton2.TabIndex = 9;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // barcod_group
            // 
            this.barcod_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.barcod_group.Location = new System.Drawing.Point(335, 9);
            this.barcod_group.MaxLength = 20;
            this.barcod_group.Name = "barcod_group";
            this.barcod_group.Size = new System.Drawing.Size(166, 22);
            this.barcod_group.TabIndex = 0;
            this.barcod_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barcod_group_KeyDown);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(509, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 7;
            this.label23.Text = "باركد:";
            // 
            // dg_barcod_group
            // 
            this.dg_barcod_group.AllowColumnDrag = false;
            this.dg_barcod_group.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_barcod_group.AlternatingColors = true;
            this.dg_barcod_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_barcod_group.ColumnAutoResize = true;
            dg_barcod_group_DesignTimeLayout.LayoutString = resources.GetString("dg_barcod_group_DesignTimeLayout.LayoutString");
            this.dg_barcod_group.DesignTimeLayout = dg_barcod_group_DesignTimeLayout;
            this.dg_barcod_group.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ClearCurrentValueAndGoToNextControl;
            this.dg_barcod_group.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.dg_barcod_group.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dg_barcod_group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_barcod_group.GroupByBoxVisible = false;
            this.dg_barcod_group.Location = new System.Drawing.Point(299, 39);
            this.dg_barcod_group.Name = "dg_barcod_group";
            this.dg_barcod_group.RecordNavigator = true;
            this.dg_barcod_group.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group.Size = new System.Drawing.Size(244, 276);
            this.dg_barcod_group.TabIndex = 1;
            this.dg_barcod_group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_barcod_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_barcod_group_KeyDown);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageSize = new System.Drawing.Size(8, 8);
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Right;
            this.uiButton4.Location = new System.Drawing.Point(12, 91);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(66, 30);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton4.TabIndex = 41;
            this.uiButton4.Tag = "";
            this.uiButton4.Text = "ثبت";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // tb_id
            // 
            this.tb_id.Location = new System.Drawing.Point(22, 18);
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(55, 22);
            this.tb_id.TabIndex = 42;
            this.tb_id.Text = "0";
            this.tb_id.Visible = false;
            // 
            // add_barcod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 420);
            this.ControlBox = false;
            this.Controls.Add(this.groupbpx_barcod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "add_barcod";
            this.Text = "بارکدهای کالا";
            this.Load += new System.EventHandler(this.add_barcod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupbpx_barcod)).EndInit();
            this.groupbpx_barcod.ResumeLayout(false);
            this.groupbpx_barcod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group_box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox groupbpx_barcod;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.TextBox barcod_group;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.GridEX dg_barcod_group;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox tb_price_box;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_box_barcod;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_barcod_box;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.GridEX dg_barcod_group_box;
        private System.Windows.Forms.TextBox tb_idprc;
        private System.Windows.Forms.TextBox tb_barcod_prc;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.Windows.Forms.TextBox tb_id;
    }
}
