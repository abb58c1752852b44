namespace CYVELIN
{
    partial class chk_tz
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
            this.dg_listchk_tz = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_numfact = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_edit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_tz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(700, 14);
            this.label1.Text = "شماره سريال:";
            // 
            // tb_sh
            // 
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh.Location = new System.Drawing.Point(560, 11);
            this.tb_sh.Size = new System.Drawing.Size(130, 22);
            this.tb_sh.TabIndex = 0;
            this.tb_sh.MaxLength = 20;
            this.tb_sh.Enter += new System.EventHandler(this.box_Enter);
            this.tb_sh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.tb_sh.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 14);
            this.label2.Text = "شماره ثبت چك:";
            // 
            // tb_numfact
            // 
            this.tb_numfact.Name = "tb_numfact";
            this.tb_numfact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numfact.Location = new System.Drawing.Point(300, 11);
            this.tb_numfact.Size = new System.Drawing.Size(130, 22);
            this.tb_numfact.TabIndex = 1;
            this.tb_numfact.MaxLength = 10;
            this.tb_numfact.Enter += new System.EventHandler(this.box_Enter);
            this.tb_numfact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.tb_numfact.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 472);
            this.label3.Text = "جمع مبلغ چكها:";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_sum
            // 
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.Location = new System.Drawing.Point(160, 468);
            this.ntb_sum.Size = new System.Drawing.Size(130, 22);
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dg_listchk_tz
            // 
            this.dg_listchk_tz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk_tz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchk_tz.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listchk_tz.GroupByBoxVisible = false;
            this.dg_listchk_tz.Location = new System.Drawing.Point(8, 44);
            this.dg_listchk_tz.Name = "dg_listchk_tz";
            this.dg_listchk_tz.RecordNavigator = true;
            this.dg_listchk_tz.Size = new System.Drawing.Size(784, 396);
            this.dg_listchk_tz.TabIndex = 1;
            this.dg_listchk_tz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk_tz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listchk_tz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listchk_tz.DoubleClick += new System.EventHandler(this.bt_edit_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(732, 450);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Tag = "ex";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Location = new System.Drawing.Point(666, 450);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_edit.Location = new System.Drawing.Point(600, 450);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Size = new System.Drawing.Size(60, 60);
            this.bt_edit.Text = "تغییر شرح";
            this.bt_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // chk_tz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_edit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_sh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_numfact);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ntb_sum);
            this.Controls.Add(this.dg_listchk_tz);
            this.Name = "chk_tz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی چکهای تضمینی";
            this.Load += new System.EventHandler(this.chk_tz_Load);
            this.Shown += new System.EventHandler(this.chk_tz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_tz_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chk_tz_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chk_tz_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_tz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_listchk_tz;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_numfact;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_edit;
    }
}
