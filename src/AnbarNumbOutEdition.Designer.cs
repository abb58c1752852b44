namespace CYVELIN
{
    partial class AnbarNumbOutEdition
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtkala = new System.Windows.Forms.TextBox();
            this.txtnumbout = new System.Windows.Forms.TextBox();
            this.txtnote = new System.Windows.Forms.TextBox();
            this.txtcountfr = new System.Windows.Forms.TextBox();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtkharidar = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(429, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کالا";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(398, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تعداد در واحد";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(406, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "تعداد فروش";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(338, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "تعداد  درحال خارج شدن";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(419, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "یادداشت";
            // 
            // txtkala
            // 
            this.txtkala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkala.BackColor = System.Drawing.SystemColors.Window;
            this.txtkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtkala.Location = new System.Drawing.Point(12, 38);
            this.txtkala.Name = "txtkala";
            this.txtkala.ReadOnly = true;
            this.txtkala.Size = new System.Drawing.Size(306, 23);
            this.txtkala.TabIndex = 5;
            this.txtkala.TabStop = false;
            this.txtkala.Tag = "label1,in";
            this.txtkala.Leave += new System.EventHandler(this.txtkala_Leave);
            this.txtkala.Enter += new System.EventHandler(this.txtkala_Enter);
            // 
            // txtnumbout
            // 
            this.txtnumbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnumbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnumbout.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtnumbout.Location = new System.Drawing.Point(166, 157);
            this.txtnumbout.MaxLength = 21;
            this.txtnumbout.Name = "txtnumbout";
            this.txtnumbout.Size = new System.Drawing.Size(152, 26);
            this.txtnumbout.TabIndex = 0;
            this.txtnumbout.Tag = "label4,in";
            this.txtnumbout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnumbout_KeyDown);
            this.txtnumbout.Leave += new System.EventHandler(this.txtnumbout_Leave);
            this.txtnumbout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnumbout_KeyPress);
            this.txtnumbout.Enter += new System.EventHandler(this.txtnumbout_Enter);
            // 
            // txtnote
            // 
            this.txtnote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnote.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnote.Location = new System.Drawing.Point(12, 195);
            this.txtnote.MaxLength = 500;
            this.txtnote.Multiline = true;
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(306, 78);
            this.txtnote.TabIndex = 2;
            this.txtnote.Tag = "label5,in";
            this.txtnote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnote_KeyDown);
            this.txtnote.Leave += new System.EventHandler(this.txtnote_Leave);
            this.txtnote.Enter += new System.EventHandler(this.txtnote_Enter);
            // 
            // txtcountfr
            // 
            this.txtcountfr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcountfr.BackColor = System.Drawing.SystemColors.Window;
            this.txtcountfr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcountfr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtcountfr.Location = new System.Drawing.Point(166, 105);
            this.txtcountfr.Name = "txtcountfr";
            this.txtcountfr.ReadOnly = true;
            this.txtcountfr.Size = new System.Drawing.Size(152, 23);
            this.txtcountfr.TabIndex = 8;
            this.txtcountfr.TabStop = false;
            this.txtcountfr.Tag = "label3,in";
            this.txtcountfr.Text = "0";
            this.txtcountfr.Leave += new System.EventHandler(this.txtcountfr_Leave);
            this.txtcountfr.Enter += new System.EventHandler(this.txtcountfr_Enter);
            // 
            // txtBox
            // 
            this.txtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBox.BackColor = System.Drawing.SystemColors.Window;
            this.txtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBox.Location = new System.Drawing.Point(166, 71);
            this.txtBox.Name = "txtBox";
            this.txtBox.ReadOnly = true;
            this.txtBox.Size = new System.Drawing.Size(152, 23);
            this.txtBox.TabIndex = 9;
            this.txtBox.TabStop = false;
            this.txtBox.Tag = "label2,in";
            this.txtBox.Text = "0";
            this.txtBox.Leave += new System.EventHandler(this.txtBox_Leave);
            this.txtBox.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnSave.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btnSave.Location = new System.Drawing.Point(412, 279);
            this.btnSave.Name = "btnSave";
            this.btnSave.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnSave.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnSave.ShowFocusRectangle = false;
            this.btnSave.Size = new System.Drawing.Size(60, 60);
            this.btnSave.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = "sa";
            this.btnSave.Text = "ذخیره";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(434, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "خریدار";
            // 
            // txtkharidar
            // 
            this.txtkharidar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkharidar.BackColor = System.Drawing.SystemColors.Window;
            this.txtkharidar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkharidar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtkharidar.Location = new System.Drawing.Point(12, 7);
            this.txtkharidar.Name = "txtkharidar";
            this.txtkharidar.ReadOnly = true;
            this.txtkharidar.Size = new System.Drawing.Size(306, 23);
            this.txtkharidar.TabIndex = 16;
            this.txtkharidar.TabStop = false;
            this.txtkharidar.Tag = "label7,in";
            this.txtkharidar.Leave += new System.EventHandler(this.txtkharidar_Leave);
            this.txtkharidar.Enter += new System.EventHandler(this.txtkharidar_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(346, 279);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_tedad1
            // 
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(12, 157);
            this.tb_tedad1.MaxLength = 15;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(148, 25);
            this.tb_tedad1.TabIndex = 1;
            this.tb_tedad1.Tag = "label2,ou";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.Leave += new System.EventHandler(this.tb_tedad1_Leave);
            this.tb_tedad1.TabIndexChanged += new System.EventHandler(this.tb_tedad1_TabIndexChanged);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
            // 
            // AnbarNumbOutEdition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(487, 340);
            this.Controls.Add(this.tb_tedad1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.txtkharidar);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.txtcountfr);
            this.Controls.Add(this.txtnote);
            this.Controls.Add(this.txtnumbout);
            this.Controls.Add(this.txtkala);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnbarNumbOutEdition";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " فرم تعداد خارج شده از انبار";
            this.Load += new System.EventHandler(this.AnbarNumbOutEdition_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnbarNumbOutEdition_FormClosing);
            this.Resize += new System.EventHandler(this.AnbarNumbOutEdition_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnbarNumbOutEdition_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtkala;
        private System.Windows.Forms.TextBox txtnumbout;
        private System.Windows.Forms.TextBox txtnote;
        private System.Windows.Forms.TextBox txtcountfr;
        private System.Windows.Forms.TextBox txtBox;
        private Janus.Windows.EditControls.UIButton btnSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtkharidar;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
    }
}
