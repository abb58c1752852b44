namespace CYVELIN
{
    partial class daychk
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
            this.dg_listdaychk = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ntb_count = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychk)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(700, 14);
            this.label1.Text = "ليست چكهاي روز:";
            // 
            // tb_date
            // 
            this.tb_date.Name = "tb_date";
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Location = new System.Drawing.Point(560, 11);
            this.tb_date.Size = new System.Drawing.Size(130, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.MaxLength = 10;
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 458);
            this.label2.Text = "تعداد چكها:";
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_count
            // 
            this.ntb_count.Name = "ntb_count";
            this.ntb_count.Location = new System.Drawing.Point(160, 454);
            this.ntb_count.Size = new System.Drawing.Size(130, 22);
            this.ntb_count.ReadOnly = true;
            this.ntb_count.TabStop = false;
            this.ntb_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 486);
            this.label3.Text = "جمع مبلغ چكها:";
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_sum
            // 
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.Location = new System.Drawing.Point(160, 482);
            this.ntb_sum.Size = new System.Drawing.Size(130, 22);
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dg_listdaychk
            // 
            this.dg_listdaychk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaychk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listdaychk.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listdaychk.GroupByBoxVisible = false;
            this.dg_listdaychk.Location = new System.Drawing.Point(8, 44);
            this.dg_listdaychk.Name = "dg_listdaychk";
            this.dg_listdaychk.RecordNavigator = true;
            this.dg_listdaychk.Size = new System.Drawing.Size(784, 396);
            this.dg_listdaychk.TabIndex = 1;
            this.dg_listdaychk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaychk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listdaychk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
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
            // daychk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ntb_count);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ntb_sum);
            this.Controls.Add(this.dg_listdaychk);
            this.Name = "daychk";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "چكهاي دريافتني روز";
            this.Load += new System.EventHandler(this.daychk_Load);
            this.Shown += new System.EventHandler(this.daychk_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daychk_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daychk_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daychk_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_listdaychk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_count;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_send;
    }
}
