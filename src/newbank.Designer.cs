namespace CYVELIN
{
    partial class newbank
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
            this.dg_bank = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_cod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_tafseal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_adr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_bankgroup = new Janus.Windows.EditControls.UIComboBox();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bank)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(640, 17);
            this.label1.Text = "نام بانك:";
            // 
            // tb_nam
            // 
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new System.Drawing.Point(400, 14);
            this.tb_nam.Size = new System.Drawing.Size(230, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.Enter += new System.EventHandler(this.box_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.box_Leave);
            this.tb_nam.MaxLength = 50;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(640, 49);
            this.label2.Text = "كد شعبه:";
            // 
            // tb_cod
            // 
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod.Location = new System.Drawing.Point(400, 46);
            this.tb_cod.Size = new System.Drawing.Size(230, 22);
            this.tb_cod.TabIndex = 1;
            this.tb_cod.Enter += new System.EventHandler(this.box_Enter);
            this.tb_cod.Leave += new System.EventHandler(this.box_Leave);
            this.tb_cod.MaxLength = 50;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(640, 81);
            this.label3.Text = "شماره حساب:";
            // 
            // tb_sh
            // 
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh.Location = new System.Drawing.Point(400, 78);
            this.tb_sh.Size = new System.Drawing.Size(230, 22);
            this.tb_sh.TabIndex = 2;
            this.tb_sh.Enter += new System.EventHandler(this.box_Enter);
            this.tb_sh.Leave += new System.EventHandler(this.box_Leave);
            this.tb_sh.MaxLength = 50;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 49);
            this.label4.Text = "كد حساب:";
            // 
            // tb_id
            // 
            this.tb_id.Name = "tb_id";
            this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id.Location = new System.Drawing.Point(40, 46);
            this.tb_id.Size = new System.Drawing.Size(200, 22);
            this.tb_id.TabIndex = 3;
            this.tb_id.Enter += new System.EventHandler(this.box_Enter);
            this.tb_id.Leave += new System.EventHandler(this.box_Leave);
            this.tb_id.MaxLength = 50;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 81);
            this.label5.Text = "كد تفصیلی:";
            // 
            // tb_tafseal
            // 
            this.tb_tafseal.Name = "tb_tafseal";
            this.tb_tafseal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tafseal.Location = new System.Drawing.Point(40, 78);
            this.tb_tafseal.Size = new System.Drawing.Size(200, 22);
            this.tb_tafseal.TabIndex = 4;
            this.tb_tafseal.Enter += new System.EventHandler(this.box_Enter);
            this.tb_tafseal.Leave += new System.EventHandler(this.box_Leave);
            this.tb_tafseal.MaxLength = 50;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(640, 113);
            this.label6.Text = "آدرس:";
            // 
            // tb_adr
            // 
            this.tb_adr.Name = "tb_adr";
            this.tb_adr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr.Location = new System.Drawing.Point(40, 110);
            this.tb_adr.Size = new System.Drawing.Size(590, 22);
            this.tb_adr.TabIndex = 5;
            this.tb_adr.Enter += new System.EventHandler(this.box_Enter);
            this.tb_adr.Leave += new System.EventHandler(this.box_Leave);
            this.tb_adr.MaxLength = 200;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(640, 145);
            this.label7.Text = "توضیحات:";
            // 
            // tb_yad
            // 
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad.Location = new System.Drawing.Point(40, 142);
            this.tb_yad.Size = new System.Drawing.Size(590, 22);
            this.tb_yad.TabIndex = 6;
            this.tb_yad.Enter += new System.EventHandler(this.box_Enter);
            this.tb_yad.Leave += new System.EventHandler(this.box_Leave);
            this.tb_yad.MaxLength = 200;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 17);
            this.label8.Text = "گروه بانك:";
            // 
            // cmb_bankgroup
            // 
            this.cmb_bankgroup.Name = "cmb_bankgroup";
            this.cmb_bankgroup.Location = new System.Drawing.Point(40, 14);
            this.cmb_bankgroup.Size = new System.Drawing.Size(200, 22);
            this.cmb_bankgroup.TabIndex = 3;
            this.cmb_bankgroup.Enter += new System.EventHandler(this.box_Enter);
            this.cmb_bankgroup.Leave += new System.EventHandler(this.box_Leave);
            this.cmb_bankgroup.SelectedIndexChanged += new System.EventHandler(this.cmb_bankgroup_SelectedIndexChanged);
            // 
            // dg_bank
            // 
            this.dg_bank.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bank.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_bank.GroupByBoxVisible = false;
            this.dg_bank.Location = new System.Drawing.Point(8, 180);
            this.dg_bank.Name = "dg_bank";
            this.dg_bank.RecordNavigator = true;
            this.dg_bank.Size = new System.Drawing.Size(744, 300);
            this.dg_bank.TabIndex = 1;
            this.dg_bank.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bank_KeyDown);
            this.dg_bank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_bank_KeyPress);
            this.dg_bank.DoubleClick += new System.EventHandler(this.dg_bank_DoubleClick);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Location = new System.Drawing.Point(692, 490);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Tag = "ex";
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(626, 490);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(560, 490);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // newbank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_cod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_sh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_id);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_tafseal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_adr);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_yad);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_bankgroup);
            this.Controls.Add(this.dg_bank);
            this.KeyPreview = true;
            this.Name = "newbank";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تعریف بانك ها";
            this.Load += new System.EventHandler(this.newbank_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newbank_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newbank_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newbank_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_bank;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_cod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_tafseal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_adr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIComboBox cmb_bankgroup;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton bt_sabt;
    }
}
