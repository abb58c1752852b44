namespace CYVELIN
{
    partial class cardxjens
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
            Janus.Windows.GridEX.GridEXLayout dg_agnascardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cardxjens));
            Janus.Windows.GridEX.GridEXLayout dg_18cardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_20cardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_agnascardx = new Janus.Windows.GridEX.GridEX();
            this.dg_18cardx = new Janus.Windows.GridEX.GridEX();
            this.dg_20cardx = new Janus.Windows.GridEX.GridEX();
            this.tb_search = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_send2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnascardx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_18cardx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_20cardx)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_agnascardx
            // 
            this.dg_agnascardx.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_agnascardx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_agnascardx_DesignTimeLayout.LayoutString = resources.GetString("dg_agnascardx_DesignTimeLayout.LayoutString");
            this.dg_agnascardx.DesignTimeLayout = dg_agnascardx_DesignTimeLayout;
            this.dg_agnascardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnascardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agnascardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_agnascardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnascardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_agnascardx.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_agnascardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_agnascardx.GroupByBoxVisible = false;
            this.dg_agnascardx.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_agnascardx.Location = new System.Drawing.Point(0, 0);
            this.dg_agnascardx.Name = "dg_agnascardx";
            this.dg_agnascardx.RecordNavigator = true;
            this.dg_agnascardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnascardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agnascardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_agnascardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnascardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_agnascardx.Size = new System.Drawing.Size(790, 218);
            this.dg_agnascardx.TabIndex = 0;
            this.dg_agnascardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_agnascardx.TableSpacing = 0;
            this.dg_agnascardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agnascardx.Leave += new System.EventHandler(this.dg_agnas_Leave);
            this.dg_agnascardx.SelectionChanged += new System.EventHandler(this.dg_agnas_SelectionChanged);
            this.dg_agnascardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnascadx_MouseClick);
            this.dg_agnascardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnas_KeyDown);
            this.dg_agnascardx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnas_KeyPress);
            this.dg_agnascardx.Enter += new System.EventHandler(this.dg_agnas_Enter);
            // 
            // dg_18cardx
            // 
            this.dg_18cardx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_18cardx_DesignTimeLayout.LayoutString = resources.GetString("dg_18cardx_DesignTimeLayout.LayoutString");
            this.dg_18cardx.DesignTimeLayout = dg_18cardx_DesignTimeLayout;
            this.dg_18cardx.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_18cardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_18cardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_18cardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_18cardx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_18cardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_18cardx.GroupByBoxVisible = false;
            this.dg_18cardx.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_18cardx.Location = new System.Drawing.Point(396, 238);
            this.dg_18cardx.Name = "dg_18cardx";
            this.dg_18cardx.RecordNavigator = true;
            this.dg_18cardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_18cardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_18cardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_18cardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_18cardx.Size = new System.Drawing.Size(394, 228);
            this.dg_18cardx.TabIndex = 1;
            this.dg_18cardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_18cardx.TableSpacing = 1;
            this.dg_18cardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_18cardx.Leave += new System.EventHandler(this.dg_18_Leave);
            this.dg_18cardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_18cardx_MouseClick);
            this.dg_18cardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_18_KeyDown);
            this.dg_18cardx.Enter += new System.EventHandler(this.dg_18_Enter);
            this.dg_18cardx.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_18cardx_FormattingRow);
            // 
            // dg_20cardx
            // 
            this.dg_20cardx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dg_20cardx_DesignTimeLayout.LayoutString = resources.GetString("dg_20cardx_DesignTimeLayout.LayoutString");
            this.dg_20cardx.DesignTimeLayout = dg_20cardx_DesignTimeLayout;
            this.dg_20cardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_20cardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_20cardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_20cardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_20cardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_20cardx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_20cardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_20cardx.GroupByBoxVisible = false;
            this.dg_20cardx.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_20cardx.Location = new System.Drawing.Point(0, 238);
            this.dg_20cardx.Name = "dg_20cardx";
            this.dg_20cardx.RecordNavigator = true;
            this.dg_20cardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_20cardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_20cardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_20cardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_20cardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_20cardx.Size = new System.Drawing.Size(389, 228);
            this.dg_20cardx.TabIndex = 2;
            this.dg_20cardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_20cardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_20cardx.Leave += new System.EventHandler(this.dg_20_Leave);
            this.dg_20cardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_20cardx_MouseClick);
            this.dg_20cardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_20_KeyDown);
            this.dg_20cardx.Enter += new System.EventHandler(this.dg_20_Enter);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_search.Location = new System.Drawing.Point(578, 538);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(210, 22);
            this.tb_search.TabIndex = 3;
            this.tb_search.TabStop = false;
            this.tb_search.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(132, 472);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(72, 472);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(327, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "ليست ورود";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(719, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "ليست خروج";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(730, 472);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_send2
            // 
            this.btn_send2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_send2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send2.Location = new System.Drawing.Point(329, 472);
            this.btn_send2.Name = "btn_send2";
            this.btn_send2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send2.ShowFocusRectangle = false;
            this.btn_send2.Size = new System.Drawing.Size(60, 60);
            this.btn_send2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send2.TabIndex = 4;
            this.btn_send2.Tag = "sn.ex";
            this.btn_send2.Text = "اکسل";
            this.btn_send2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send2.Click += new System.EventHandler(this.btn_send2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 472);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // cardxjens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.dg_20cardx);
            this.Controls.Add(this.dg_18cardx);
            this.Controls.Add(this.dg_agnascardx);
            this.Name = "cardxjens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "کاردکس  تفكيكي كالا";
            this.Load += new System.EventHandler(this.cardxjens_Load);
            this.Shown += new System.EventHandler(this.cardxjens_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cardxjens_FormClosed);
            this.Leave += new System.EventHandler(this.cardxjens_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cardxjens_FormClosing);
            this.Resize += new System.EventHandler(this.cardxjens_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cardxjens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnascardx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_18cardx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_20cardx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_agnascardx;
        private Janus.Windows.GridEX.GridEX dg_18cardx;
        private Janus.Windows.GridEX.GridEX dg_20cardx;
        private Janus.Windows.GridEX.EditControls.EditBox tb_search;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_send2;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
