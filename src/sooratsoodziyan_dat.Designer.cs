namespace CYVELIN
{
    partial class sooratsoodziyan_dat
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
            this.label1 = new System.Windows.Forms.Label();
            this.tb_azdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_view = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(332, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_azdate
            // 
            this.tb_azdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdate.Location = new System.Drawing.Point(179, 13);
            this.tb_azdate.MaxLength = 10;
            this.tb_azdate.Name = "tb_azdate";
            this.tb_azdate.Size = new System.Drawing.Size(147, 22);
            this.tb_azdate.TabIndex = 0;
            this.tb_azdate.Tag = "label1,se";
            this.tb_azdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_azdate.Leave += new System.EventHandler(this.tb_azdate_Leave);
            this.tb_azdate.Enter += new System.EventHandler(this.tb_azdate_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(332, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tadate.Location = new System.Drawing.Point(179, 41);
            this.tb_tadate.MaxLength = 10;
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(147, 22);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.Tag = "label2,se";
            this.tb_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            // 
            // bt_view
            // 
            this.bt_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_view.Location = new System.Drawing.Point(309, 102);
            this.bt_view.Name = "bt_view";
            this.bt_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_view.ShowFocusRectangle = false;
            this.bt_view.Size = new System.Drawing.Size(94, 60);
            this.bt_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_view.TabIndex = 2;
            this.bt_view.Tag = "sh";
            this.bt_view.Text = "مشاهده فرم 1";
            this.bt_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_view.Click += new System.EventHandler(this.bt_view_Click);
            this.bt_view.Leave += new System.EventHandler(this.bt_view_Leave);
            this.bt_view.Enter += new System.EventHandler(this.bt_view_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(155, 102);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(7, 102);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Enabled = false;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(215, 102);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(94, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "sh";
            this.uiButton1.Text = "مشاهده فرم 2";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // sooratsoodziyan_dat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 174);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_view);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_tadate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_azdate);
            this.Name = "sooratsoodziyan_dat";
            this.Text = "مشاهده صورت سود و زیان ";
            this.Load += new System.EventHandler(this.pivotdate1_Load);
            this.Enter += new System.EventHandler(this.pivotdate1_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pivotdate1_FormClosed);
            this.Leave += new System.EventHandler(this.pivotdate1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sooratsoodziyan_dat_FormClosing);
            this.Resize += new System.EventHandler(this.sooratsoodziyan_dat_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pivotdate1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdate;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tadate;
        private Janus.Windows.EditControls.UIButton bt_view;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;

    }
}
