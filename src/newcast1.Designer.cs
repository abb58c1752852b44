namespace CYVELIN
{
    partial class newcast1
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
            this.lbl_tb_nam = new System.Windows.Forms.Label();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.lbl_cmb_kol = new System.Windows.Forms.Label();
            this.cmb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_cmb_hesabgroup = new System.Windows.Forms.Label();
            this.cmb_hesabgroup = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tb_id = new System.Windows.Forms.Label();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.lbl_tb_tafseal = new System.Windows.Forms.Label();
            this.tb_tafseal = new System.Windows.Forms.TextBox();
            this.lbl_cmb_pricetype = new System.Windows.Forms.Label();
            this.cmb_pricetype = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tb_tel_newcast1 = new System.Windows.Forms.Label();
            this.tb_tel_newcast1 = new System.Windows.Forms.TextBox();
            this.lbl_tb_mob = new System.Windows.Forms.Label();
            this.tb_mob = new System.Windows.Forms.TextBox();
            this.lbl_tb_fax = new System.Windows.Forms.Label();
            this.tb_fax = new System.Windows.Forms.TextBox();
            this.lbl_tb_adress_newcast1 = new System.Windows.Forms.Label();
            this.tb_adress_newcast1 = new System.Windows.Forms.TextBox();
            this.lbl_tb_yaddasht_newcast1 = new System.Windows.Forms.Label();
            this.tb_yaddasht_newcast1 = new System.Windows.Forms.TextBox();
            this.lbl_tb_cr = new System.Windows.Forms.Label();
            this.tb_cr = new System.Windows.Forms.TextBox();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_newgroup = new Janus.Windows.EditControls.UIButton();
            this.btn_web = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lbl_tb_nam
            // 
            this.lbl_tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_nam.AutoSize = true;
            this.lbl_tb_nam.Location = new System.Drawing.Point(490, 15);
            this.lbl_tb_nam.Name = "lbl_tb_nam";
            this.lbl_tb_nam.Text = "نام";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.Location = new System.Drawing.Point(220, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(260, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.MaxLength = 150;
            // 
            // lbl_cmb_kol
            // 
            this.lbl_cmb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cmb_kol.AutoSize = true;
            this.lbl_cmb_kol.Location = new System.Drawing.Point(490, 45);
            this.lbl_cmb_kol.Name = "lbl_cmb_kol";
            this.lbl_cmb_kol.Text = "سرفصل کل";
            // 
            // cmb_kol
            // 
            this.cmb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kol.Location = new System.Drawing.Point(220, 42);
            this.cmb_kol.Name = "cmb_kol";
            this.cmb_kol.Size = new System.Drawing.Size(260, 22);
            this.cmb_kol.TabIndex = 1;
            // 
            // lbl_cmb_hesabgroup
            // 
            this.lbl_cmb_hesabgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cmb_hesabgroup.AutoSize = true;
            this.lbl_cmb_hesabgroup.Location = new System.Drawing.Point(490, 75);
            this.lbl_cmb_hesabgroup.Name = "lbl_cmb_hesabgroup";
            this.lbl_cmb_hesabgroup.Text = "گروه حساب";
            // 
            // cmb_hesabgroup
            // 
            this.cmb_hesabgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_hesabgroup.Location = new System.Drawing.Point(220, 72);
            this.cmb_hesabgroup.Name = "cmb_hesabgroup";
            this.cmb_hesabgroup.Size = new System.Drawing.Size(260, 22);
            this.cmb_hesabgroup.TabIndex = 2;
            // 
            // lbl_tb_id
            // 
            this.lbl_tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_id.AutoSize = true;
            this.lbl_tb_id.Location = new System.Drawing.Point(490, 105);
            this.lbl_tb_id.Name = "lbl_tb_id";
            this.lbl_tb_id.Text = "کد حساب";
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.Location = new System.Drawing.Point(360, 102);
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(120, 22);
            this.tb_id.TabIndex = 3;
            // 
            // lbl_tb_tafseal
            // 
            this.lbl_tb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_tafseal.AutoSize = true;
            this.lbl_tb_tafseal.Location = new System.Drawing.Point(490, 135);
            this.lbl_tb_tafseal.Name = "lbl_tb_tafseal";
            this.lbl_tb_tafseal.Text = "کد تفصیلی";
            // 
            // tb_tafseal
            // 
            this.tb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafseal.Location = new System.Drawing.Point(360, 132);
            this.tb_tafseal.Name = "tb_tafseal";
            this.tb_tafseal.Size = new System.Drawing.Size(120, 22);
            this.tb_tafseal.TabIndex = 4;
            // 
            // lbl_cmb_pricetype
            // 
            this.lbl_cmb_pricetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cmb_pricetype.AutoSize = true;
            this.lbl_cmb_pricetype.Location = new System.Drawing.Point(490, 165);
            this.lbl_cmb_pricetype.Name = "lbl_cmb_pricetype";
            this.lbl_cmb_pricetype.Text = "نوع قیمت";
            // 
            // cmb_pricetype
            // 
            this.cmb_pricetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pricetype.Location = new System.Drawing.Point(320, 162);
            this.cmb_pricetype.Name = "cmb_pricetype";
            this.cmb_pricetype.Size = new System.Drawing.Size(160, 22);
            this.cmb_pricetype.TabIndex = 5;
            // 
            // lbl_tb_tel_newcast1
            // 
            this.lbl_tb_tel_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_tel_newcast1.AutoSize = true;
            this.lbl_tb_tel_newcast1.Location = new System.Drawing.Point(490, 195);
            this.lbl_tb_tel_newcast1.Name = "lbl_tb_tel_newcast1";
            this.lbl_tb_tel_newcast1.Text = "تلفن";
            // 
            // tb_tel_newcast1
            // 
            this.tb_tel_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tel_newcast1.Location = new System.Drawing.Point(280, 192);
            this.tb_tel_newcast1.Name = "tb_tel_newcast1";
            this.tb_tel_newcast1.Size = new System.Drawing.Size(200, 22);
            this.tb_tel_newcast1.TabIndex = 6;
            // 
            // lbl_tb_mob
            // 
            this.lbl_tb_mob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_mob.AutoSize = true;
            this.lbl_tb_mob.Location = new System.Drawing.Point(490, 225);
            this.lbl_tb_mob.Name = "lbl_tb_mob";
            this.lbl_tb_mob.Text = "موبایل";
            // 
            // tb_mob
            // 
            this.tb_mob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mob.Location = new System.Drawing.Point(280, 222);
            this.tb_mob.Name = "tb_mob";
            this.tb_mob.Size = new System.Drawing.Size(200, 22);
            this.tb_mob.TabIndex = 7;
            // 
            // lbl_tb_fax
            // 
            this.lbl_tb_fax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_fax.AutoSize = true;
            this.lbl_tb_fax.Location = new System.Drawing.Point(490, 255);
            this.lbl_tb_fax.Name = "lbl_tb_fax";
            this.lbl_tb_fax.Text = "فکس";
            // 
            // tb_fax
            // 
            this.tb_fax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fax.Location = new System.Drawing.Point(280, 252);
            this.tb_fax.Name = "tb_fax";
            this.tb_fax.Size = new System.Drawing.Size(200, 22);
            this.tb_fax.TabIndex = 8;
            // 
            // lbl_tb_adress_newcast1
            // 
            this.lbl_tb_adress_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_adress_newcast1.AutoSize = true;
            this.lbl_tb_adress_newcast1.Location = new System.Drawing.Point(490, 285);
            this.lbl_tb_adress_newcast1.Name = "lbl_tb_adress_newcast1";
            this.lbl_tb_adress_newcast1.Text = "نشانی";
            // 
            // tb_adress_newcast1
            // 
            this.tb_adress_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_adress_newcast1.Location = new System.Drawing.Point(120, 282);
            this.tb_adress_newcast1.Name = "tb_adress_newcast1";
            this.tb_adress_newcast1.Size = new System.Drawing.Size(360, 22);
            this.tb_adress_newcast1.TabIndex = 9;
            // 
            // lbl_tb_yaddasht_newcast1
            // 
            this.lbl_tb_yaddasht_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_yaddasht_newcast1.AutoSize = true;
            this.lbl_tb_yaddasht_newcast1.Location = new System.Drawing.Point(490, 315);
            this.lbl_tb_yaddasht_newcast1.Name = "lbl_tb_yaddasht_newcast1";
            this.lbl_tb_yaddasht_newcast1.Text = "یادداشت";
            // 
            // tb_yaddasht_newcast1
            // 
            this.tb_yaddasht_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yaddasht_newcast1.Location = new System.Drawing.Point(120, 312);
            this.tb_yaddasht_newcast1.Name = "tb_yaddasht_newcast1";
            this.tb_yaddasht_newcast1.Size = new System.Drawing.Size(360, 44);
            this.tb_yaddasht_newcast1.TabIndex = 10;
            this.tb_yaddasht_newcast1.Multiline = true;
            // 
            // lbl_tb_cr
            // 
            this.lbl_tb_cr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_cr.AutoSize = true;
            this.lbl_tb_cr.Location = new System.Drawing.Point(490, 367);
            this.lbl_tb_cr.Name = "lbl_tb_cr";
            this.lbl_tb_cr.Text = "سقف اعتبار";
            // 
            // tb_cr
            // 
            this.tb_cr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cr.Location = new System.Drawing.Point(320, 364);
            this.tb_cr.Name = "tb_cr";
            this.tb_cr.Size = new System.Drawing.Size(160, 22);
            this.tb_cr.TabIndex = 11;
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(490, 455);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(100, 33);
            this.btn_sabt.TabIndex = 12;
            this.btn_sabt.Text = "ثبت F2";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_newgroup
            // 
            this.btn_newgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newgroup.Location = new System.Drawing.Point(384, 455);
            this.btn_newgroup.Name = "btn_newgroup";
            this.btn_newgroup.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup.Size = new System.Drawing.Size(100, 33);
            this.btn_newgroup.TabIndex = 13;
            this.btn_newgroup.Text = "گروه جدید";
            this.btn_newgroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup.Click += new System.EventHandler(this.btn_newgroup_Click);
            // 
            // btn_web
            // 
            this.btn_web.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_web.Location = new System.Drawing.Point(278, 455);
            this.btn_web.Name = "btn_web";
            this.btn_web.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_web.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_web.Size = new System.Drawing.Size(100, 33);
            this.btn_web.TabIndex = 14;
            this.btn_web.Text = "مشتری اینترنتی";
            this.btn_web.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_web.Click += new System.EventHandler(this.btn_web_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Location = new System.Drawing.Point(172, 455);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(100, 33);
            this.btn_exit.TabIndex = 15;
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // newcast1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.lbl_tb_nam);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.lbl_cmb_kol);
            this.Controls.Add(this.cmb_kol);
            this.Controls.Add(this.lbl_cmb_hesabgroup);
            this.Controls.Add(this.cmb_hesabgroup);
            this.Controls.Add(this.lbl_tb_id);
            this.Controls.Add(this.tb_id);
            this.Controls.Add(this.lbl_tb_tafseal);
            this.Controls.Add(this.tb_tafseal);
            this.Controls.Add(this.lbl_cmb_pricetype);
            this.Controls.Add(this.cmb_pricetype);
            this.Controls.Add(this.lbl_tb_tel_newcast1);
            this.Controls.Add(this.tb_tel_newcast1);
            this.Controls.Add(this.lbl_tb_mob);
            this.Controls.Add(this.tb_mob);
            this.Controls.Add(this.lbl_tb_fax);
            this.Controls.Add(this.tb_fax);
            this.Controls.Add(this.lbl_tb_adress_newcast1);
            this.Controls.Add(this.tb_adress_newcast1);
            this.Controls.Add(this.lbl_tb_yaddasht_newcast1);
            this.Controls.Add(this.tb_yaddasht_newcast1);
            this.Controls.Add(this.lbl_tb_cr);
            this.Controls.Add(this.tb_cr);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.btn_newgroup);
            this.Controls.Add(this.btn_web);
            this.Controls.Add(this.btn_exit);
            this.KeyPreview = true;
            this.Name = "newcast1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف اشخاص";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newcast1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newcast1_FormClosed);
            this.Load += new System.EventHandler(this.newcast1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newcast1_KeyDown);
            this.cmb_kol.SelectedIndexChanged += new System.EventHandler(this.cmb_kol_SelectedIndexChanged);
            this.cmb_hesabgroup.SelectedIndexChanged += new System.EventHandler(this.cmb_hesabgroup_SelectedIndexChanged);
            this.tb_nam.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_id.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_id.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_tafseal.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_tafseal.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_tel_newcast1.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_tel_newcast1.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_mob.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_mob.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_fax.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_fax.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_adress_newcast1.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_adress_newcast1.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_yaddasht_newcast1.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_yaddasht_newcast1.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_cr.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_cr.Leave += new System.EventHandler(this.tb_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_tb_nam;
        public System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label lbl_cmb_kol;
        private Janus.Windows.EditControls.UIComboBox cmb_kol;
        private System.Windows.Forms.Label lbl_cmb_hesabgroup;
        private Janus.Windows.EditControls.UIComboBox cmb_hesabgroup;
        private System.Windows.Forms.Label lbl_tb_id;
        private System.Windows.Forms.TextBox tb_id;
        private System.Windows.Forms.Label lbl_tb_tafseal;
        private System.Windows.Forms.TextBox tb_tafseal;
        private System.Windows.Forms.Label lbl_cmb_pricetype;
        private Janus.Windows.EditControls.UIComboBox cmb_pricetype;
        private System.Windows.Forms.Label lbl_tb_tel_newcast1;
        public System.Windows.Forms.TextBox tb_tel_newcast1;
        private System.Windows.Forms.Label lbl_tb_mob;
        private System.Windows.Forms.TextBox tb_mob;
        private System.Windows.Forms.Label lbl_tb_fax;
        private System.Windows.Forms.TextBox tb_fax;
        private System.Windows.Forms.Label lbl_tb_adress_newcast1;
        public System.Windows.Forms.TextBox tb_adress_newcast1;
        private System.Windows.Forms.Label lbl_tb_yaddasht_newcast1;
        public System.Windows.Forms.TextBox tb_yaddasht_newcast1;
        private System.Windows.Forms.Label lbl_tb_cr;
        private System.Windows.Forms.TextBox tb_cr;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_newgroup;
        private Janus.Windows.EditControls.UIButton btn_web;
        private Janus.Windows.EditControls.UIButton btn_exit;
    }
}
