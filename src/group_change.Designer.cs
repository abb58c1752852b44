namespace CYVELIN
{
    partial class group_change
    {
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.GridEX.GridEX dg_group_change;
        private System.Windows.Forms.Label lbl_tafseal;
        private System.Windows.Forms.Label label1;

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
            Janus.Windows.GridEX.GridEXLayout dg_group_change_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(group_change));
            this.dg_group_change = new Janus.Windows.GridEX.GridEX();
            this.lbl_tafseal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_change)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_group_change
            // 
            this.dg_group_change.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_group_change.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_group_change.AutomaticSort = false;
            dg_group_change_DesignTimeLayout.LayoutString = resources.GetString("dg_group_change_DesignTimeLayout.LayoutString");
            this.dg_group_change.DesignTimeLayout = dg_group_change_DesignTimeLayout;
            this.dg_group_change.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_group_change.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_group_change.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_group_change.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_group_change.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_group_change.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_group_change.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_group_change.GroupByBoxVisible = false;
            this.dg_group_change.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_group_change.Location = new System.Drawing.Point(0, 0);
            this.dg_group_change.Name = "dg_group_change";
            this.dg_group_change.RecordNavigator = true;
            this.dg_group_change.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_group_change.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_group_change.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_group_change.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_group_change.Size = new System.Drawing.Size(397, 183);
            this.dg_group_change.TabIndex = 1;
            this.dg_group_change.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_group_change.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_group_change.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_group_change.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_group_change.SelectionChanged += new System.EventHandler(this.dg_listviewmoin_SelectionChanged);
            this.dg_group_change.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_group_change.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listviewmoin_KeyDown);
            this.dg_group_change.Enter += new System.EventHandler(this.dg_list_Enter);
            // 
            // lbl_tafseal
            // 
            this.lbl_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tafseal.AutoSize = true;
            this.lbl_tafseal.ForeColor = System.Drawing.Color.Red;
            this.lbl_tafseal.Location = new System.Drawing.Point(52, 197);
            this.lbl_tafseal.Name = "lbl_tafseal";
            this.lbl_tafseal.Size = new System.Drawing.Size(68, 14);
            this.lbl_tafseal.TabIndex = 37;
            this.lbl_tafseal.Tag = "label5";
            this.lbl_tafseal.Text = "گروه حساب";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 36;
            this.label1.Text = "نام سر فصل:";
            // 
            // group_change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 253);
            this.Controls.Add(this.lbl_tafseal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_group_change);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "group_change";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گروههای حسابداری";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.viewmoin_Load);
            this.Shown += new System.EventHandler(this.viewmoin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new System.EventHandler(this.group_change_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewmoin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_change)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
