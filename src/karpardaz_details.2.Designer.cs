namespace CYVELIN
{
    partial class karpardaz_details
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
            Janus.Windows.GridEX.GridEXLayout dg_sanadkarpardazdetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(karpardaz_details));
            Janus.Windows.GridEX.GridEXLayout dg_bankkarpardazdetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.mcb_tankhah = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dg_sanadkarpardazdetail = new Janus.Windows.GridEX.GridEX();
            this.dg_bankkarpardazdetail = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_bedeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_mand = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sumchk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadkarpardazdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankkarpardazdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // mcb_tankhah
            // 
            this.mcb_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_tankhah.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_tankhah.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mcb_tankhah.Location = new System.Drawing.Point(446, 13);
            this.mcb_tankhah.Name = "mcb_tankhah";
            this.mcb_tankhah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_tankhah.Size = new System.Drawing.Size(242, 22);
            this.mcb_tankhah.TabIndex = 10;
            this.mcb_tankhah.Tag = "label8,se";
            this.mcb_tankhah.Leave += new System.EventHandler(this.mcb_tankhah_Leave);
            this.mcb_tankhah.Enter += new System.EventHandler(this.mcb_tankhah_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(708, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "تنخواه گردان:";
            // 
            // dg_sanadkarpardazdetail
            // 
            this.dg_sanadkarpardazdetail.AcceptsEscape = false;
            this.dg_sanadkarpardazdetail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadkarpardazdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadkarpardazdetail.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_sanadkarpardazdetail_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadkarpardazdetail_DesignTimeLayout.LayoutString");
            this.dg_sanadkarpardazdetail.DesignTimeLayout = dg_sanadkarpardazdetail_DesignTimeLayout;
            this.dg_sanadkarpardazdetail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadkarpardazdetail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadkarpardazdetail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadkarpardazdetail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadkarpardazdetail.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_sanadkarpardazdetail.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadkarpardazdetail.Location = new System.Drawing.Point(12, 45);
            this.dg_sanadkarpardazdetail.Name = "dg_sanadkarpardazdetail";
            this.dg_sanadkarpardazdetail.RecordNavigator = true;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadkarpardazdetail.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadkarpardazdetail.Size = new System.Drawing.Size(768, 182);
            this.dg_sanadkarpardazdetail.TabIndex = 11;
            this.dg_sanadkarpardazdetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadkarpardazdetail.Tag = "null,mcb_tankhah,null,1,1,2,5";
            this.dg_sanadkarpardazdetail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadkarpardazdetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadkarpardazdetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadkarpardazdetail_KeyDown);
            this.dg_sanadkarpardazdetail.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_LoadingRow);
            this.dg_sanadkarpardazdetail.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_FormattingRow);
            // 
            // dg_bankkarpardazdetail
            // 
            this.dg_bankkarpardazdetail.AllowCardSizing = false;
            this.dg_bankkarpardazdetail.AllowColumnDrag = false;
            this.dg_bankkarpardazdetail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankkarpardazdetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bankkarpardazdetail.AutomaticSort = false;
            dg_bankkarpardazdetail_DesignTimeLayout.LayoutString = resources.GetString("dg_bankkarpardazdetail_DesignTimeLayout.LayoutString");
            this.dg_bankkarpardazdetail.DesignTimeLayout = dg_bankkarpardazdetail_DesignTimeLayout;
            this.dg_bankkarpardazdetail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankkarpardazdetail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankkarpardazdetail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bankkarpardazdetail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankkarpardazdetail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankkarpardazdetail.GroupByBoxVisible = false;
            this.dg_bankkarpardazdetail.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_bankkarpardazdetail.Location = new System.Drawing.Point(12, 233);
            this.dg_bankkarpardazdetail.Name = "dg_bankkarpardazdetail";
            this.dg_bankkarpardazdetail.RecordNavigator = true;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankkarpardazdetail.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankkarpardazdetail.Size = new System.Drawing.Size(768, 170);
            this.dg_bankkarpardazdetail.TabIndex = 12;
            this.dg_bankkarpardazdetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bankkarpardazdetail.Tag = "null,dg_sanadkarpardazdetail,null,1,1,3,5";
            this.dg_bankkarpardazdetail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankkarpardazdetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            this.dg_bankkarpardazdetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bankkarpardazdetail_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(717, 503);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 13;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(666, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "جمع كل  بستانكار:";
            // 
            // ntb_bedeh
            // 
            this.ntb_bedeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bedeh.BackColor = System.Drawing.Color.White;
            this.ntb_bedeh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bedeh.ForeColor = System.Drawing.Color.Black;
            this.ntb_bedeh.Location = new System.Drawing.Point(456, 7);
            this.ntb_bedeh.Name = "ntb_bedeh";
            this.ntb_bedeh.ReadOnly = true;
            this.ntb_bedeh.Size = new System.Drawing.Size(203, 21);
            this.ntb_bedeh.TabIndex = 5;
            this.ntb_bedeh.TabStop = false;
            this.ntb_bedeh.Tag = "ntb_bed,ou";
            this.ntb_bedeh.Text = "0";
            this.ntb_bedeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bedeh.Value = ((long)(0));
            this.ntb_bedeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bedeh.Leave += new System.EventHandler(this.ntb_bedeh_Leave);
            this.ntb_bedeh.Enter += new System.EventHandler(this.ntb_bedeh_Enter);
            // 
            // ntb_mand
            // 
            this.ntb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mand.AutoSize = true;
            this.ntb_mand.Location = new System.Drawing.Point(723, 61);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.Size = new System.Drawing.Size(34, 13);
            this.ntb_mand.TabIndex = 7;
            this.ntb_mand.Text = "مانده:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_sumchk);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ntb_bes);
            this.panel1.Controls.Add(this.ntb_mande);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ntb_bedeh);
            this.panel1.Controls.Add(this.ntb_bed);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Location = new System.Drawing.Point(12, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 87);
            this.panel1.TabIndex = 14;
            this.panel1.Tag = "null,dg_bankkarpardazdetail,null,1,1,4,5";
            // 
            // tb_sumchk
            // 
            this.tb_sumchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumchk.BackColor = System.Drawing.Color.White;
            this.tb_sumchk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumchk.ForeColor = System.Drawing.Color.Black;
            this.tb_sumchk.Location = new System.Drawing.Point(110, 7);
            this.tb_sumchk.Name = "tb_sumchk";
            this.tb_sumchk.ReadOnly = true;
            this.tb_sumchk.Size = new System.Drawing.Size(203, 21);
            this.tb_sumchk.TabIndex = 8;
            this.tb_sumchk.TabStop = false;
            this.tb_sumchk.Tag = "label1,ou";
            this.tb_sumchk.Text = "0";
            this.tb_sumchk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumchk.Value = ((long)(0));
            this.tb_sumchk.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumchk.Leave += new System.EventHandler(this.tb_sumchk_Leave);
            this.tb_sumchk.Enter += new System.EventHandler(this.tb_sumchk_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "جمع چک:";
            // 
            // ntb_bes
            // 
            this.ntb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes.BackColor = System.Drawing.Color.White;
            this.ntb_bes.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes.ForeColor = System.Drawing.Color.Black;
            this.ntb_bes.Location = new System.Drawing.Point(457, 34);
            this.ntb_bes.Name = "ntb_bes";
            this.ntb_bes.ReadOnly = true;
            this.ntb_bes.Size = new System.Drawing.Size(203, 21);
            this.ntb_bes.TabIndex = 4;
            this.ntb_bes.TabStop = false;
            this.ntb_bes.Tag = "label4,ou";
            this.ntb_bes.Text = "0";
            this.ntb_bes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes.Value = ((long)(0));
            this.ntb_bes.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bes.Leave += new System.EventHandler(this.ntb_bes_Leave);
            this.ntb_bes.Enter += new System.EventHandler(this.ntb_bes_Enter);
            // 
            // ntb_mande
            // 
            this.ntb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mande.BackColor = System.Drawing.Color.White;
            this.ntb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mande.ForeColor = System.Drawing.Color.Black;
            this.ntb_mande.Location = new System.Drawing.Point(457, 61);
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Size = new System.Drawing.Size(203, 21);
            this.ntb_mande.TabIndex = 6;
            this.ntb_mande.TabStop = false;
            this.ntb_mande.Tag = "ntb_mand,ou";
            this.ntb_mande.Text = "0";
            this.ntb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mande.Value = ((long)(0));
            this.ntb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mande.Leave += new System.EventHandler(this.ntb_mande_Leave);
            this.ntb_mande.Enter += new System.EventHandler(this.ntb_mande_Enter);
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.AutoSize = true;
            this.ntb_bed.Location = new System.Drawing.Point(674, 7);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(83, 13);
            this.ntb_bed.TabIndex = 6;
            this.ntb_bed.Text = "جمع كل  بدهكار:";
            // 
            // karpardaz_details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_bankkarpardazdetail);
            this.Controls.Add(this.dg_sanadkarpardazdetail);
            this.Controls.Add(this.mcb_tankhah);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "karpardaz_details";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کارهای کارپرداز";
            this.Load += new System.EventHandler(this.karpardaz_details_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.karpardaz_details_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.karpardaz_details_FormClosing);
            this.Resize += new System.EventHandler(this.karpardaz_details_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.karpardaz_details_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadkarpardazdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankkarpardazdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIComboBox mcb_tankhah;
        private System.Windows.Forms.Label label8;
        public Janus.Windows.GridEX.GridEX dg_sanadkarpardazdetail;
        private Janus.Windows.GridEX.GridEX dg_bankkarpardazdetail;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedeh;
        private System.Windows.Forms.Label ntb_mand;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private System.Windows.Forms.Label ntb_bed;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumchk;
        private System.Windows.Forms.Label label1;
    }
}
