namespace CYVELIN
{
    partial class endfactor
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
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_matn = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_matn1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_matn2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_matn);
            this.g1.Location = new System.Drawing.Point(4, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(536, 130);
            this.g1.TabIndex = 0;
            this.g1.Text = "متن انتهای فاکتور";
            // 
            // tb_matn
            // 
            this.tb_matn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_matn.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_matn.Location = new System.Drawing.Point(9, 22);
            this.tb_matn.MaxLength = 800;
            this.tb_matn.Multiline = true;
            this.tb_matn.Name = "tb_matn";
            this.tb_matn.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_matn.Size = new System.Drawing.Size(510, 96);
            this.tb_matn.TabIndex = 0;
            this.tb_matn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_matn.Leave += new System.EventHandler(this.tb_matn_Leave);
            this.tb_matn.Enter += new System.EventHandler(this.tb_matn_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(482, 349);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(422, 349);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.tb_matn1);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 136);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(538, 109);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "بخش اول متن تعهد فروش";
            // 
            // tb_matn1
            // 
            this.tb_matn1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_matn1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_matn1.Location = new System.Drawing.Point(9, 22);
            this.tb_matn1.MaxLength = 800;
            this.tb_matn1.Multiline = true;
            this.tb_matn1.Name = "tb_matn1";
            this.tb_matn1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_matn1.Size = new System.Drawing.Size(512, 75);
            this.tb_matn1.TabIndex = 0;
            this.tb_matn1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_matn1.Leave += new System.EventHandler(this.tb_matn1_Leave);
            this.tb_matn1.Enter += new System.EventHandler(this.tb_matn1_Enter);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.tb_matn2);
            this.uiGroupBox2.Location = new System.Drawing.Point(6, 251);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(536, 92);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "بخش دوم متن تعهد فروش";
            // 
            // tb_matn2
            // 
            this.tb_matn2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_matn2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_matn2.Location = new System.Drawing.Point(9, 22);
            this.tb_matn2.MaxLength = 800;
            this.tb_matn2.Multiline = true;
            this.tb_matn2.Name = "tb_matn2";
            this.tb_matn2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_matn2.Size = new System.Drawing.Size(510, 58);
            this.tb_matn2.TabIndex = 0;
            this.tb_matn2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_matn2.Leave += new System.EventHandler(this.tb_matn2_Leave);
            this.tb_matn2.Enter += new System.EventHandler(this.tb_matn2_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(15, 349);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // endfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(552, 416);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "endfactor";
            this.Text = "متن انتهاي فاكتور";
            this.Load += new System.EventHandler(this.endfactor_Load);
            this.Shown += new System.EventHandler(this.endfactor_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.endfactor_FormClosed);
            this.Leave += new System.EventHandler(this.endfactor_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.endfactor_FormClosing);
            this.Resize += new System.EventHandler(this.endfactor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.endfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox g1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_matn;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_matn1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_matn2;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
