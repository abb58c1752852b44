namespace CYVELIN
    {
    partial class view_printkoli
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
            {
            if (disposing && (components != null))
                {
                components.Dispose ();
                }
            base.Dispose (disposing);
            }

        private void InitializeComponent()
            {
            this.uiGroupBox10 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_bas = new System.Windows.Forms.RadioButton();
            this.rd_all = new System.Windows.Forms.RadioButton();
            this.rd_bed = new System.Windows.Forms.RadioButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).BeginInit();
            this.uiGroupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox10
            // 
            this.uiGroupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox10.Controls.Add(this.rd_bas);
            this.uiGroupBox10.Controls.Add(this.rd_all);
            this.uiGroupBox10.Controls.Add(this.rd_bed);
            this.uiGroupBox10.Location = new System.Drawing.Point(99, 0);
            this.uiGroupBox10.Name = "uiGroupBox10";
            this.uiGroupBox10.Size = new System.Drawing.Size(268, 111);
            this.uiGroupBox10.TabIndex = 0;
            this.uiGroupBox10.Text = "چاپ کلی ";
            // 
            // rd_bas
            // 
            this.rd_bas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_bas.AutoSize = true;
            this.rd_bas.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_bas.Location = new System.Drawing.Point(119, 76);
            this.rd_bas.Name = "rd_bas";
            this.rd_bas.Size = new System.Drawing.Size(126, 19);
            this.rd_bas.TabIndex = 2;
            this.rd_bas.TabStop = true;
            this.rd_bas.Text = "ردیف های بستانکار";
            this.rd_bas.UseVisualStyleBackColor = true;
            // 
            // rd_all
            // 
            this.rd_all.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_all.AutoSize = true;
            this.rd_all.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_all.Location = new System.Drawing.Point(149, 23);
            this.rd_all.Name = "rd_all";
            this.rd_all.Size = new System.Drawing.Size(96, 19);
            this.rd_all.TabIndex = 0;
            this.rd_all.TabStop = true;
            this.rd_all.Text = "کلیه ردیف ها";
            this.rd_all.UseVisualStyleBackColor = true;
            // 
            // rd_bed
            // 
            this.rd_bed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_bed.AutoSize = true;
            this.rd_bed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_bed.Location = new System.Drawing.Point(128, 50);
            this.rd_bed.Name = "rd_bed";
            this.rd_bed.Size = new System.Drawing.Size(117, 19);
            this.rd_bed.TabIndex = 1;
            this.rd_bed.TabStop = true;
            this.rd_bed.Text = "ردیف های بدهکار";
            this.rd_bed.UseVisualStyleBackColor = true;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 121);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // view_printkoli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(378, 195);
            this.ControlBox = false;
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiGroupBox10);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "view_printkoli";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب نوع چاپ کلی";
            this.Load += new System.EventHandler(this.view_printkoli_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_printkoli_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_printkoli_FormClosing);
            this.Resize += new System.EventHandler(this.view_printkoli_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_printkoli_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.uiGroupBox10.ResumeLayout(false);
            this.uiGroupBox10.PerformLayout();
            this.ResumeLayout(false);
            }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        private System.Windows.Forms.RadioButton rd_bas;
        private System.Windows.Forms.RadioButton rd_all;
        private System.Windows.Forms.RadioButton rd_bed;
        private Janus.Windows.EditControls.UIButton btn_help;
        }
    }
