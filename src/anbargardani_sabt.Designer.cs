namespace CYVELIN
{
    partial class anbargardani_sabt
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.tb_anbargardaninam = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_idanbarg = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(392, 74);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "توجه";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(380, 42);
            this.label3.TabIndex = 13;
            this.label3.Text = "در سند حسابداری ثبت شده برای انبارگردانی تنها کالاهایی آورده می شود\r\n \r\nکه موجودی آنها تغییر می کند . \r\n";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_exit
            // 
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_exit.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_exit.Location = new System.Drawing.Point(257, 146);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_send
            // 
            this.btn_send.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_send.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_send.Location = new System.Drawing.Point(317, 146);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(66, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sa";
            this.btn_send.Text = "ثبت نهایی";
            this.btn_send.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // tb_anbargardaninam
            // 
            this.tb_anbargardaninam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_anbargardaninam.Location = new System.Drawing.Point(18, 115);
            this.tb_anbargardaninam.MaxLength = 150;
            this.tb_anbargardaninam.Name = "tb_anbargardaninam";
            this.tb_anbargardaninam.Size = new System.Drawing.Size(257, 21);
            this.tb_anbargardaninam.TabIndex = 1;
            this.tb_anbargardaninam.Tag = "label1,in";
            this.tb_anbargardaninam.Leave += new System.EventHandler(this.tb_anbargardaninam_Leave);
            this.tb_anbargardaninam.Enter += new System.EventHandler(this.tb_anbargardaninam_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(281, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "عنوان انبارگردانی :";
            // 
            // tb_dat
            // 
            this.tb_dat.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_dat.Location = new System.Drawing.Point(166, 82);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(109, 21);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label18,in";
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(321, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 229;
            this.label18.Text = "تاریخ ثبت :";
            // 
            // tb_idanbarg
            // 
            this.tb_idanbarg.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_idanbarg.Location = new System.Drawing.Point(12, 175);
            this.tb_idanbarg.Name = "tb_idanbarg";
            this.tb_idanbarg.Size = new System.Drawing.Size(38, 21);
            this.tb_idanbarg.TabIndex = 231;
            this.tb_idanbarg.TabStop = false;
            this.tb_idanbarg.Visible = false;
            this.tb_idanbarg.Leave += new System.EventHandler(this.tb_idanbarg_Leave);
            this.tb_idanbarg.Enter += new System.EventHandler(this.tb_idanbarg_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(12, 146);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 232;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // anbargardani_sabt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(392, 208);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_idanbarg);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tb_anbargardaninam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anbargardani_sabt";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت نهایی انبارگردانی";
            this.Load += new System.EventHandler(this.frmRanking_prc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRanking_prc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmkala_nosood_FormClosing);
            this.Resize += new System.EventHandler(this.anbargardani_sabt_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRanking_prc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_anbargardaninam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idanbarg;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
