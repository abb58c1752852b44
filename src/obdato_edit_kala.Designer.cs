namespace CYVELIN
{
    partial class obdato_edit_kala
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
            Janus.Windows.GridEX.GridEXLayout dg_obdato_change_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_edit_kala));
            this.dg_obdato_change_kala = new Janus.Windows.GridEX.GridEX();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_obdato_change_kala
            // 
            this.dg_obdato_change_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_change_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_obdato_change_kala.AutomaticSort = false;
            dg_obdato_change_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_change_kala_DesignTimeLayout.LayoutString");
            this.dg_obdato_change_kala.DesignTimeLayout = dg_obdato_change_kala_DesignTimeLayout;
            this.dg_obdato_change_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_obdato_change_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_obdato_change_kala.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_change_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_obdato_change_kala.GroupByBoxVisible = false;
            this.dg_obdato_change_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_obdato_change_kala.Location = new System.Drawing.Point(0, 49);
            this.dg_obdato_change_kala.Name = "dg_obdato_change_kala";
            this.dg_obdato_change_kala.RecordNavigator = true;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_obdato_change_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_obdato_change_kala.Size = new System.Drawing.Size(397, 172);
            this.dg_obdato_change_kala.TabIndex = 1;
            this.dg_obdato_change_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_change_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_obdato_change_kala.DoubleClick += new System.EventHandler(this.dg_listviewmoin_DoubleClick);
            this.dg_obdato_change_kala.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_obdato_change_kala.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_obdato_change_kala.SelectionChanged += new System.EventHandler(this.dg_listviewmoin_SelectionChanged);
            this.dg_obdato_change_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_obdato_change_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listviewmoin_KeyDown);
            this.dg_obdato_change_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_obdato_change_kala_KeyPress);
            this.dg_obdato_change_kala.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_obdato_change_kala.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_obdato_change_kala_FormattingRow);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(30, 265);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 35;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "کل";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(30, 237);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(68, 14);
            this.lbl_kol.TabIndex = 34;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "گروه حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(313, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(313, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "گروه حساب:";
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_group.Location = new System.Drawing.Point(153, 10);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(177, 22);
            this.cmb_group.TabIndex = 0;
            this.cmb_group.Tag = "label1,se";
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "گروه کالا:";
            // 
            // obdato_edit_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 291);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_group);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dg_obdato_change_kala);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "obdato_edit_kala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سر فصل معین کالا";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.viewmoin_Load);
            this.Shown += new System.EventHandler(this.viewmoin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new System.EventHandler(this.obdato_edit_kala_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewmoin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_obdato_change_kala;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private System.Windows.Forms.Label label1;
    }
}
