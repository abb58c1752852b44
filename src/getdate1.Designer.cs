namespace CYVELIN
{
    partial class getdate1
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_taeed = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.btn_help);
            this.uiGroupBox1.Controls.Add(this.bt_enseraf);
            this.uiGroupBox1.Controls.Add(this.bt_taeed);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_az);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(374, 218);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب محدوده زماني";
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            this.uiGroupBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiGroupBox1_KeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 114);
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
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(241, 114);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 20;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            // 
            // bt_taeed
            // 
            this.bt_taeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_taeed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_taeed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_taeed.Location = new System.Drawing.Point(301, 114);
            this.bt_taeed.Name = "bt_taeed";
            this.bt_taeed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_taeed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_taeed.ShowFocusRectangle = false;
            this.bt_taeed.Size = new System.Drawing.Size(60, 60);
            this.bt_taeed.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_taeed.TabIndex = 19;
            this.bt_taeed.Tag = "ac";
            this.bt_taeed.Text = "تاييد";
            this.bt_taeed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_taeed.Click += new System.EventHandler(this.bt_taeed_Click);
            this.bt_taeed.Enter += new System.EventHandler(this.bt_taeed_Enter);
            this.bt_taeed.Leave += new System.EventHandler(this.bt_taeed_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.Location = new System.Drawing.Point(192, 68);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(122, 22);
            this.tb_ta.TabIndex = 2;
            this.tb_ta.Tag = "label2,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az.Location = new System.Drawing.Point(192, 40);
            this.tb_az.MaxLength = 10;
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(122, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.Tag = "label1,se";
            this.tb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // getdate1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 218);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "getdate1";
            this.Text = "دوره مورد نظر";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.getdate1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.getdate1_FormClosed);
            this.Load += new System.EventHandler(this.getdate1_Load);
            this.Shown += new System.EventHandler(this.getdate1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiGroupBox1_KeyDown);
            this.Leave += new System.EventHandler(this.getdate1_Leave);
            this.Resize += new System.EventHandler(this.getdate1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_taeed;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
