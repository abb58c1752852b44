namespace CYVELIN
{
    partial class tfsts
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
            this.g1 = new System.Windows.Forms.GroupBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mcb_sandogh1 = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mcb_sandogh2 = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.tb_behorouf = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_tovzihat = new System.Windows.Forms.TextBox();
            this.tb_idng1 = new System.Windows.Forms.TextBox();
            this.tb_idng2 = new System.Windows.Forms.TextBox();
            this.tb_shsanad_sts = new System.Windows.Forms.TextBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.ch_m = new System.Windows.Forms.CheckBox();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.lbl_date);
            this.g1.Controls.Add(this.tb_date);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.mcb_sandogh1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.mcb_sandogh2);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.ntb_mab);
            this.g1.Controls.Add(this.tb_behorouf);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.tb_tovzihat);
            this.g1.Location = new System.Drawing.Point(12, 8);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(408, 300);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Location = new System.Drawing.Point(320, 20);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Text = "تاريخ:";
            // 
            // tb_date
            // 
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Location = new System.Drawing.Point(8, 17);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(264, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 49);
            this.label1.Name = "label1";
            this.label1.Text = "از صندوق:";
            // 
            // mcb_sandogh1
            // 
            this.mcb_sandogh1.Location = new System.Drawing.Point(8, 46);
            this.mcb_sandogh1.Name = "mcb_sandogh1";
            this.mcb_sandogh1.Size = new System.Drawing.Size(264, 22);
            this.mcb_sandogh1.TabIndex = 1;
            this.mcb_sandogh1.Enter += new System.EventHandler(this.box_Enter);
            this.mcb_sandogh1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.mcb_sandogh1.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 78);
            this.label2.Name = "label2";
            this.label2.Text = "به صندوق:";
            // 
            // mcb_sandogh2
            // 
            this.mcb_sandogh2.Location = new System.Drawing.Point(8, 75);
            this.mcb_sandogh2.Name = "mcb_sandogh2";
            this.mcb_sandogh2.Size = new System.Drawing.Size(264, 22);
            this.mcb_sandogh2.TabIndex = 2;
            this.mcb_sandogh2.Enter += new System.EventHandler(this.box_Enter);
            this.mcb_sandogh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.mcb_sandogh2.Leave += new System.EventHandler(this.box_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(320, 107);
            this.label3.Name = "label3";
            this.label3.Text = "مبلغ:";
            // 
            // ntb_mab
            // 
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.Location = new System.Drawing.Point(8, 104);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(264, 22);
            this.ntb_mab.TabIndex = 3;
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.Enter += new System.EventHandler(this.box_Enter);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.box_Leave);
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_behorouf.Location = new System.Drawing.Point(8, 131);
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(390, 22);
            this.tb_behorouf.TabStop = false;
                                    // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(362, 194);
            this.label5.Name = "label5";
            this.label5.Text = "شرح:";
            // 
            // tb_tovzihat
            // 
            this.tb_tovzihat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tovzihat.Location = new System.Drawing.Point(8, 191);
            this.tb_tovzihat.MaxLength = 200;
            this.tb_tovzihat.Multiline = true;
            this.tb_tovzihat.Name = "tb_tovzihat";
            this.tb_tovzihat.Size = new System.Drawing.Size(340, 96);
            this.tb_tovzihat.TabIndex = 5;
            this.tb_tovzihat.Enter += new System.EventHandler(this.box_Enter);
            this.tb_tovzihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            this.tb_tovzihat.Leave += new System.EventHandler(this.box_Leave);
            // 
            // tb_idng1, tb_idng2, tb_shsanad_sts (hidden ids of the edited transfer)
            // 
            this.tb_idng1.Name = "tb_idng1";
            this.tb_idng1.Text = "0";
            this.tb_idng1.Visible = false;
            this.tb_idng2.Name = "tb_idng2";
            this.tb_idng2.Text = "0";
            this.tb_idng2.Visible = false;
            this.tb_shsanad_sts.Name = "tb_shsanad_sts";
            this.tb_shsanad_sts.Text = "0";
            this.tb_shsanad_sts.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(284, 318);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 6;
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(218, 318);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 7;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ch_m
            // 
            this.ch_m.AutoSize = true;
            this.ch_m.Location = new System.Drawing.Point(350, 336);
            this.ch_m.Name = "ch_m";
            this.ch_m.TabIndex = 8;
            this.ch_m.Text = "مشاهده";
            this.ch_m.UseVisualStyleBackColor = true;
            // 
            // tfsts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(432, 390);
            this.Controls.Add(this.ch_m);
            this.Controls.Add(this.tb_idng1);
            this.Controls.Add(this.tb_idng2);
            this.Controls.Add(this.tb_shsanad_sts);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.g1);
            this.KeyPreview = true;
            this.Name = "tfsts";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتقال وجه بين صندوقها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tfsts_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tfsts_FormClosed);
            this.Load += new System.EventHandler(this.tfsts_Load);
            this.Shown += new System.EventHandler(this.tfsts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tfsts_KeyDown);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ntb_mab;
        private System.Windows.Forms.TextBox tb_behorouf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_tovzihat;
        private System.Windows.Forms.TextBox tb_idng1;
        private System.Windows.Forms.TextBox tb_idng2;
        public System.Windows.Forms.TextBox tb_shsanad_sts;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.CheckBox ch_m;
    }
}
