namespace CYVELIN
{
    partial class sanad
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
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_nam = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.dg_sarfasl = new Janus.Windows.GridEX.GridEX();
            this.g3 = new Janus.Windows.EditControls.UIGroupBox();
            this.op_bed = new System.Windows.Forms.RadioButton();
            this.op_bas = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_sarfasl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ntb_mab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.tb_edit_sabt = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).BeginInit();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).BeginInit();
            this.g3.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.lbl_nam);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.ntb_mand);
            this.g1.Controls.Add(this.label2);
            this.g1.Location = new System.Drawing.Point(5, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(690, 45);
            this.g1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(630, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.Text = "حساب:";
            // 
            // lbl_nam
            // 
            this.lbl_nam.ForeColor = System.Drawing.Color.Blue;
            this.lbl_nam.Location = new System.Drawing.Point(300, 17);
            this.lbl_nam.Name = "lbl_nam";
            this.lbl_nam.Size = new System.Drawing.Size(320, 16);
            this.lbl_nam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.Text = "مانده:";
            // 
            // ntb_mand
            // 
            this.ntb_mand.FormatString = "#,##0";
            this.ntb_mand.Location = new System.Drawing.Point(10, 13);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.ReadOnly = true;
            this.ntb_mand.Size = new System.Drawing.Size(200, 22);
            this.ntb_mand.TabStop = false;
            this.ntb_mand.Value = 0;
            // 
            // g2
            // 
            this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g2.Controls.Add(this.label3);
            this.g2.Controls.Add(this.tb_search);
            this.g2.Controls.Add(this.dg_sarfasl);
            this.g2.Location = new System.Drawing.Point(5, 50);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(690, 230);
            this.g2.TabIndex = 1;
            this.g2.Text = "طرف حساب";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(630, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.Text = "جستجو:";
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(330, 18);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(290, 22);
            this.tb_search.TabIndex = 0;
            this.tb_search.TextChanged += new System.EventHandler(this.tb_search_TextChanged);
            this.tb_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_search_KeyDown);
            this.tb_search.Enter += new System.EventHandler(this.control_Enter);
            this.tb_search.Leave += new System.EventHandler(this.control_Leave);
            // 
            // dg_sarfasl
            // 
            this.dg_sarfasl.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sarfasl.GroupByBoxVisible = false;
            this.dg_sarfasl.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sarfasl.Location = new System.Drawing.Point(8, 46);
            this.dg_sarfasl.Name = "dg_sarfasl";
            this.dg_sarfasl.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl.Size = new System.Drawing.Size(674, 176);
            this.dg_sarfasl.TabIndex = 1;
            this.dg_sarfasl.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sarfasl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sarfasl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_KeyDown);
            this.dg_sarfasl.DoubleClick += new System.EventHandler(this.dg_sarfasl_DoubleClick);
            this.dg_sarfasl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_MouseClick);
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.Controls.Add(this.op_bed);
            this.g3.Controls.Add(this.op_bas);
            this.g3.Controls.Add(this.label4);
            this.g3.Controls.Add(this.tb_sarfasl);
            this.g3.Controls.Add(this.label5);
            this.g3.Controls.Add(this.ntb_mab);
            this.g3.Controls.Add(this.label6);
            this.g3.Controls.Add(this.tb_dat);
            this.g3.Controls.Add(this.label7);
            this.g3.Controls.Add(this.tb_sharh);
            this.g3.Location = new System.Drawing.Point(5, 282);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(690, 110);
            this.g3.TabIndex = 2;
            // 
            // op_bed
            // 
            this.op_bed.AutoSize = true;
            this.op_bed.Checked = true;
            this.op_bed.Location = new System.Drawing.Point(590, 16);
            this.op_bed.Name = "op_bed";
            this.op_bed.Size = new System.Drawing.Size(80, 18);
            this.op_bed.TabIndex = 0;
            this.op_bed.TabStop = true;
            this.op_bed.Text = "بدهکار";
            // 
            // op_bas
            // 
            this.op_bas.AutoSize = true;
            this.op_bas.Location = new System.Drawing.Point(490, 16);
            this.op_bas.Name = "op_bas";
            this.op_bas.Size = new System.Drawing.Size(80, 18);
            this.op_bas.TabIndex = 1;
            this.op_bas.Text = "بستانکار";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.Text = "طرف حساب:";
            // 
            // tb_sarfasl
            // 
            this.tb_sarfasl.Location = new System.Drawing.Point(10, 14);
            this.tb_sarfasl.Name = "tb_sarfasl";
            this.tb_sarfasl.ReadOnly = true;
            this.tb_sarfasl.Size = new System.Drawing.Size(380, 22);
            this.tb_sarfasl.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(630, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 14);
            this.label5.Text = "مبلغ:";
            // 
            // ntb_mab
            // 
            this.ntb_mab.FormatString = "#,##0";
            this.ntb_mab.Location = new System.Drawing.Point(430, 44);
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(190, 22);
            this.ntb_mab.TabIndex = 2;
            this.ntb_mab.Value = 0;
            this.ntb_mab.Enter += new System.EventHandler(this.control_Enter);
            this.ntb_mab.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 14);
            this.label6.Text = "تاريخ:";
            // 
            // tb_dat
            // 
            this.tb_dat.Location = new System.Drawing.Point(250, 44);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(100, 22);
            this.tb_dat.TabIndex = 3;
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(630, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 14);
            this.label7.Text = "شرح:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Location = new System.Drawing.Point(10, 76);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(610, 22);
            this.tb_sharh.TabIndex = 4;
            this.tb_sharh.Enter += new System.EventHandler(this.control_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.control_Leave);
            // 
            // tb_edit_sabt
            // 
            this.tb_edit_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_edit_sabt.Location = new System.Drawing.Point(5, 410);
            this.tb_edit_sabt.Name = "tb_edit_sabt";
            this.tb_edit_sabt.Size = new System.Drawing.Size(60, 22);
            this.tb_edit_sabt.TabStop = false;
            this.tb_edit_sabt.Visible = false;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(615, 396);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(80, 50);
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Text = "ثبت (F2)";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(535, 396);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(80, 50);
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 452);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_edit_sabt);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.MinimizeBox = false;
            this.Name = "sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سند مالی";
            this.Load += new System.EventHandler(this.sanad_Load);
            this.Shown += new System.EventHandler(this.sanad_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sanad_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sanad_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).EndInit();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).EndInit();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label lbl_nam;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mand;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox g2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.GridEX.GridEX dg_sarfasl;
        private Janus.Windows.EditControls.UIGroupBox g3;
        private System.Windows.Forms.RadioButton op_bed;
        private System.Windows.Forms.RadioButton op_bas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_sarfasl;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_sharh;
        public System.Windows.Forms.TextBox tb_edit_sabt;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
