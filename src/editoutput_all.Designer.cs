namespace CYVELIN
{
	partial class editoutput_all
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
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lb_des = new System.Windows.Forms.Label();
			this.tb_description = new System.Windows.Forms.TextBox();
			this.tb_outputnam = new System.Windows.Forms.TextBox();
			this.lb_outputnam = new System.Windows.Forms.Label();
			this.tb_outputnum_all = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.btn_exit = new Janus.Windows.EditControls.UIButton();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tb_dat);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.lb_des);
			this.panel1.Controls.Add(this.tb_description);
			this.panel1.Controls.Add(this.tb_outputnam);
			this.panel1.Controls.Add(this.lb_outputnam);
			this.panel1.Controls.Add(this.tb_outputnum_all);
			this.panel1.Controls.Add(this.label21);
			this.panel1.Location = new System.Drawing.Point(5, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(540, 323);
			this.panel1.TabIndex = 0;
			// 
			// tb_dat
			// 
			this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.tb_dat.Location = new System.Drawing.Point(438, 63);
			this.tb_dat.MaxLength = 10;
			this.tb_dat.Name = "tb_dat";
			this.tb_dat.Size = new System.Drawing.Size(85, 21);
			this.tb_dat.TabIndex = 0;
			this.tb_dat.Tag = "label5,in";
			this.tb_dat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
			this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label5.Location = new System.Drawing.Point(490, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 14);
			this.label5.TabIndex = 236;
			this.label5.Text = "تاریخ:";
			// 
			// lb_des
			// 
			this.lb_des.AutoSize = true;
			this.lb_des.Location = new System.Drawing.Point(475, 172);
			this.lb_des.Name = "lb_des";
			this.lb_des.Size = new System.Drawing.Size(51, 13);
			this.lb_des.TabIndex = 234;
			this.lb_des.Text = "توضيحات:";
			// 
			// tb_description
			// 
			this.tb_description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_description.Location = new System.Drawing.Point(7, 188);
			this.tb_description.MaxLength = 250;
			this.tb_description.Multiline = true;
			this.tb_description.Name = "tb_description";
			this.tb_description.Size = new System.Drawing.Size(516, 129);
			this.tb_description.TabIndex = 2;
			this.tb_description.Tag = "lb_des,in";
			this.tb_description.Leave += new System.EventHandler(this.tb_description_Leave);
			this.tb_description.Enter += new System.EventHandler(this.tb_description_Enter);
			// 
			// tb_outputnam
			// 
			this.tb_outputnam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_outputnam.Location = new System.Drawing.Point(10, 101);
			this.tb_outputnam.MaxLength = 250;
			this.tb_outputnam.Multiline = true;
			this.tb_outputnam.Name = "tb_outputnam";
			this.tb_outputnam.Size = new System.Drawing.Size(510, 68);
			this.tb_outputnam.TabIndex = 1;
			this.tb_outputnam.Tag = "lb_outputnam,in";
			this.tb_outputnam.Leave += new System.EventHandler(this.tb_outputnam_Leave);
			this.tb_outputnam.Enter += new System.EventHandler(this.tb_outputnam_Enter);
			// 
			// lb_outputnam
			// 
			this.lb_outputnam.AutoSize = true;
			this.lb_outputnam.Location = new System.Drawing.Point(448, 85);
			this.lb_outputnam.Name = "lb_outputnam";
			this.lb_outputnam.Size = new System.Drawing.Size(75, 13);
			this.lb_outputnam.TabIndex = 233;
			this.lb_outputnam.Text = "عنوان خروجي:";
			// 
			// tb_outputnum_all
			// 
			this.tb_outputnum_all.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tb_outputnum_all.Enabled = false;
			this.tb_outputnum_all.Location = new System.Drawing.Point(342, 15);
			this.tb_outputnum_all.Name = "tb_outputnum_all";
			this.tb_outputnum_all.Size = new System.Drawing.Size(85, 21);
			this.tb_outputnum_all.TabIndex = 0;
			this.tb_outputnum_all.TabStop = false;
			this.tb_outputnum_all.Tag = "label21,in";
			this.tb_outputnum_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnumber_KeyDown);
			this.tb_outputnum_all.Leave += new System.EventHandler(this.tb_outputnum_all_Leave);
			this.tb_outputnum_all.Enter += new System.EventHandler(this.tb_outputnum_all_Enter);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(435, 18);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(88, 13);
			this.label21.TabIndex = 227;
			this.label21.Text = "شمار ه خر وجی :";
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.uiButton1.FlatBorderColor = System.Drawing.Color.Black;
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.uiButton1.Location = new System.Drawing.Point(485, 341);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton1.Size = new System.Drawing.Size(60, 60);
			this.uiButton1.TabIndex = 1;
			this.uiButton1.Tag = "ed";
			this.uiButton1.Text = "ویرایش";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			// 
			// btn_exit
			// 
			this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_exit.FlatBorderColor = System.Drawing.Color.Black;
			this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_exit.Location = new System.Drawing.Point(425, 341);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_exit.Size = new System.Drawing.Size(60, 60);
			this.btn_exit.TabIndex = 2;
			this.btn_exit.Tag = "ca";
			this.btn_exit.Text = "انصراف";
			this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_exit.Click += new System.EventHandler(this.uiButton2_Click);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_help.Location = new System.Drawing.Point(5, 341);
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
			// editoutput_all
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(555, 410);
			this.Controls.Add(this.btn_help);
			this.Controls.Add(this.btn_exit);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "editoutput_all";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تغییر مشخصات خروجی";
			this.Load += new System.EventHandler(this.editoutput_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.editoutput_all_FormClosing);
			this.Resize += new System.EventHandler(this.editoutput_all_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editoutput_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private Janus.Windows.EditControls.UIGroupBox panel1;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIButton btn_exit;
		private System.Windows.Forms.Label label21;
		public System.Windows.Forms.TextBox tb_outputnum_all;
		private System.Windows.Forms.TextBox tb_outputnam;
		private System.Windows.Forms.Label lb_outputnam;
		private System.Windows.Forms.Label lb_des;
		private System.Windows.Forms.TextBox tb_description;
		private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.EditControls.UIButton btn_help;
	}
}
