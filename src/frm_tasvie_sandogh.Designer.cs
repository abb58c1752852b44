namespace CYVELIN
{
    partial class frm_tasvie_sandogh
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
            this.dg_sanad = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_bed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ntb_bas = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ntb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_delrow = new Janus.Windows.EditControls.UIButton();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.bt_mand = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(720, 14);
            this.label1.Text = "صندوق:";
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.Location = new System.Drawing.Point(500, 11);
            this.mcb_sandogh.Size = new System.Drawing.Size(210, 22);
            this.mcb_sandogh.TabIndex = 0;
            this.mcb_sandogh.Enter += new System.EventHandler(this.box_Enter);
            this.mcb_sandogh.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 14);
            this.label2.Text = "تاريخ:";
            // 
            // tb_date
            // 
            this.tb_date.Name = "tb_date";
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Location = new System.Drawing.Point(320, 11);
            this.tb_date.Size = new System.Drawing.Size(110, 22);
            this.tb_date.TabIndex = 1;
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.Leave += new System.EventHandler(this.box_Leave);
            this.tb_date.MaxLength = 10;
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(720, 46);
            this.label3.Text = "شرح سند:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(100, 43);
            this.tb_sharh.Size = new System.Drawing.Size(610, 22);
            this.tb_sharh.TabIndex = 2;
            this.tb_sharh.Enter += new System.EventHandler(this.box_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.box_Leave);
            this.tb_sharh.MaxLength = 200;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(720, 478);
            this.label4.Text = "جمع بدهکار:";
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_bed
            // 
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Location = new System.Drawing.Point(590, 474);
            this.ntb_bed.Size = new System.Drawing.Size(120, 22);
            this.ntb_bed.ReadOnly = true;
            this.ntb_bed.TabStop = false;
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(720, 506);
            this.label5.Text = "جمع بستانکار:";
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_bas
            // 
            this.ntb_bas.Name = "ntb_bas";
            this.ntb_bas.Location = new System.Drawing.Point(590, 502);
            this.ntb_bas.Size = new System.Drawing.Size(120, 22);
            this.ntb_bas.ReadOnly = true;
            this.ntb_bas.TabStop = false;
            this.ntb_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(520, 492);
            this.label6.Text = "مانده:";
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ntb_mand
            // 
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.Location = new System.Drawing.Point(400, 488);
            this.ntb_mand.Size = new System.Drawing.Size(110, 22);
            this.ntb_mand.ReadOnly = true;
            this.ntb_mand.TabStop = false;
            this.ntb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dg_sanad
            // 
            this.dg_sanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanad.GroupByBoxVisible = false;
            this.dg_sanad.Location = new System.Drawing.Point(8, 76);
            this.dg_sanad.Name = "dg_sanad";
            this.dg_sanad.RecordNavigator = true;
            this.dg_sanad.Size = new System.Drawing.Size(784, 384);
            this.dg_sanad.TabIndex = 1;
            this.dg_sanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(732, 470);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Tag = "ex";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(666, 470);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.Text = "ثبت سند";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_delrow
            // 
            this.bt_delrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delrow.Location = new System.Drawing.Point(600, 470);
            this.bt_delrow.Name = "bt_delrow";
            this.bt_delrow.Size = new System.Drawing.Size(60, 60);
            this.bt_delrow.Text = "حذف ردیف";
            this.bt_delrow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delrow.Click += new System.EventHandler(this.bt_delrow_Click);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.Location = new System.Drawing.Point(534, 470);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(60, 60);
            this.bt_add.Text = "ردیف جدید";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_mand
            // 
            this.bt_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_mand.Location = new System.Drawing.Point(468, 470);
            this.bt_mand.Name = "bt_mand";
            this.bt_mand.Size = new System.Drawing.Size(60, 60);
            this.bt_mand.Text = "مانده صندوق";
            this.bt_mand.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_mand.Click += new System.EventHandler(this.bt_mand_Click);
            // 
            // frm_tasvie_sandogh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_delrow);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.bt_mand);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mcb_sandogh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ntb_bed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ntb_bas);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ntb_mand);
            this.Controls.Add(this.dg_sanad);
            this.KeyPreview = true;
            this.Name = "frm_tasvie_sandogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تسویه صندوق";
            this.Load += new System.EventHandler(this.frm_tasvie_sandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_tasvie_sandogh_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_tasvie_sandogh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_tasvie_sandogh_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_sanad;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bas;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mand;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_delrow;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UIButton bt_mand;
    }
}
