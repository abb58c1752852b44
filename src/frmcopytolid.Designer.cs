namespace CYVELIN
{
    partial class frmcopytolid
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
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.cmb_tolidnam = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(215, 72);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 1;
            this.bt_sabt.Tag = "de";
            this.bt_sabt.Text = "کپی";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Vista;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(155, 72);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Vista;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // cmb_tolidnam
            // 
            this.cmb_tolidnam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tolidnam.Location = new System.Drawing.Point(12, 16);
            this.cmb_tolidnam.Name = "cmb_tolidnam";
            this.cmb_tolidnam.Size = new System.Drawing.Size(203, 21);
            this.cmb_tolidnam.TabIndex = 0;
            this.cmb_tolidnam.Tag = "label1,se";
            this.cmb_tolidnam.Enter += new System.EventHandler(this.cmb_tolidnam_Enter);
            this.cmb_tolidnam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_tolidnam_KeyDown);
            this.cmb_tolidnam.Leave += new System.EventHandler(this.cmb_tolidnam_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "نام تولید:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_tolidnam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(-1, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(283, 51);
            this.panel1.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(11, 72);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Vista;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmcopytolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(280, 138);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmcopytolid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کپی آحاد تولید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmcopytolid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmcopytolid_FormClosed);
            this.Load += new System.EventHandler(this.frmcopytolid_Load);
            this.RegionChanged += new System.EventHandler(this.frmcopytolid_RegionChanged);
            this.Resize += new System.EventHandler(this.frmcopytolid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIComboBox cmb_tolidnam;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
