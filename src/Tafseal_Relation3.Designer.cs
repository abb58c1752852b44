namespace CYVELIN
{
    partial class Tafseal_Relation3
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
            Janus.Windows.GridEX.GridEXLayout dg_taf_relation_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tafseal_Relation3));
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dg_taf_relation = new Janus.Windows.GridEX.GridEX();
            this.bt_cancel = new Janus.Windows.EditControls.UIButton();
            this.bt_vorood = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_taf_relation)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Column1";
            // 
            // dg_taf_relation
            // 
            this.dg_taf_relation.AcceptsEscape = false;
            this.dg_taf_relation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_taf_relation_DesignTimeLayout.LayoutString = resources.GetString("dg_taf_relation_DesignTimeLayout.LayoutString");
            this.dg_taf_relation.DesignTimeLayout = dg_taf_relation_DesignTimeLayout;
            this.dg_taf_relation.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_taf_relation.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_taf_relation.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_taf_relation.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_taf_relation.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_taf_relation.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_taf_relation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_taf_relation.FrozenColumns = 4;
            this.dg_taf_relation.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_taf_relation.GroupByBoxVisible = false;
            this.dg_taf_relation.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_taf_relation.Location = new System.Drawing.Point(12, 12);
            this.dg_taf_relation.Name = "dg_taf_relation";
            this.dg_taf_relation.RecordNavigator = true;
            this.dg_taf_relation.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_taf_relation.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_taf_relation.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_taf_relation.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_taf_relation.Size = new System.Drawing.Size(902, 531);
            this.dg_taf_relation.TabIndex = 0;
            this.dg_taf_relation.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_taf_relation.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_taf_relation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_taf_relation_KeyDown);
            this.dg_taf_relation.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_taf_relation_ColumnButtonClick);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_cancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_cancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_cancel.Location = new System.Drawing.Point(693, 548);
            this.bt_cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_cancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_cancel.Size = new System.Drawing.Size(60, 60);
            this.bt_cancel.TabIndex = 3;
            this.bt_cancel.Tag = "ex";
            this.bt_cancel.Text = "خروج";
            this.bt_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // bt_vorood
            // 
            this.bt_vorood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_vorood.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_vorood.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_vorood.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_vorood.Location = new System.Drawing.Point(853, 548);
            this.bt_vorood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_vorood.Name = "bt_vorood";
            this.bt_vorood.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_vorood.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_vorood.Size = new System.Drawing.Size(60, 60);
            this.bt_vorood.TabIndex = 1;
            this.bt_vorood.Tag = "sa";
            this.bt_vorood.Text = "ثبت";
            this.bt_vorood.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_vorood.Click += new System.EventHandler(this.bt_vorood_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(754, 548);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(98, 60);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "کدینگ حسابداری";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 549);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Tafseal_Relation3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 619);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_vorood);
            this.Controls.Add(this.dg_taf_relation);
            this.Name = "Tafseal_Relation3";
            this.Text = "ارتباط سرفصل حسابداری تفضیلی با ثبت اتوماتیک";
            this.Load += new System.EventHandler(this.Tafseal_Relation_Load);
            this.Shown += new System.EventHandler(this.frm_Tafseal_Relation_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Tafseal_Relation3_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Tafseal_Relation_FormClosing);
            this.Resize += new System.EventHandler(this.Tafseal_Relation3_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_taf_relation)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        public Janus.Windows.GridEX.GridEX dg_taf_relation;
        private Janus.Windows.EditControls.UIButton bt_cancel;
        private Janus.Windows.EditControls.UIButton bt_vorood;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
