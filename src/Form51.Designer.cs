namespace CYVELIN
{
    partial class Form51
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
            this.tb_mabghestbandi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tedad = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_fasele = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_darsad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_mabharghest = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_mabsood = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_jam = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_mohasebe = new Janus.Windows.EditControls.UIButton();
            this.bt_taeed = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 19);
            this.label1.Name = "label1";
            this.label1.Text = "مبلغ قسط بندی:";
            // 
            // tb_mabghestbandi
            // 
            this.tb_mabghestbandi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_mabghestbandi.Location = new System.Drawing.Point(16, 16);
            this.tb_mabghestbandi.Name = "tb_mabghestbandi";
            this.tb_mabghestbandi.Size = new System.Drawing.Size(220, 22);
            this.tb_mabghestbandi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mabghestbandi.ReadOnly = true;
            this.tb_mabghestbandi.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 51);
            this.label2.Name = "label2";
            this.label2.Text = "تعداد اقساط:";
            // 
            // tb_tedad
            // 
            this.tb_tedad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tedad.Location = new System.Drawing.Point(16, 48);
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.Size = new System.Drawing.Size(220, 22);
            this.tb_tedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tedad.MaxLength = 6;
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Enter += new System.EventHandler(this.box_Enter);
            this.tb_tedad.Leave += new System.EventHandler(this.box_Leave);
            this.tb_tedad.TextChanged += new System.EventHandler(this.box_TextChanged);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 83);
            this.label3.Name = "label3";
            this.label3.Text = "فاصله اقساط (ماه):";
            // 
            // tb_fasele
            // 
            this.tb_fasele.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fasele.Location = new System.Drawing.Point(16, 80);
            this.tb_fasele.Name = "tb_fasele";
            this.tb_fasele.Size = new System.Drawing.Size(220, 22);
            this.tb_fasele.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_fasele.Text = "1";
            this.tb_fasele.MaxLength = 6;
            this.tb_fasele.TabIndex = 1;
            this.tb_fasele.Enter += new System.EventHandler(this.box_Enter);
            this.tb_fasele.Leave += new System.EventHandler(this.box_Leave);
            this.tb_fasele.TextChanged += new System.EventHandler(this.box_TextChanged);
            this.tb_fasele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 115);
            this.label4.Name = "label4";
            this.label4.Text = "درصد سود سالانه:";
            // 
            // tb_darsad
            // 
            this.tb_darsad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_darsad.Location = new System.Drawing.Point(16, 112);
            this.tb_darsad.Name = "tb_darsad";
            this.tb_darsad.Size = new System.Drawing.Size(220, 22);
            this.tb_darsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_darsad.Text = "0";
            this.tb_darsad.MaxLength = 6;
            this.tb_darsad.TabIndex = 2;
            this.tb_darsad.Enter += new System.EventHandler(this.box_Enter);
            this.tb_darsad.Leave += new System.EventHandler(this.box_Leave);
            this.tb_darsad.TextChanged += new System.EventHandler(this.box_TextChanged);
            this.tb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 147);
            this.label5.Name = "label5";
            this.label5.Text = "مبلغ هر قسط:";
            // 
            // tb_mabharghest
            // 
            this.tb_mabharghest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_mabharghest.Location = new System.Drawing.Point(16, 144);
            this.tb_mabharghest.Name = "tb_mabharghest";
            this.tb_mabharghest.Size = new System.Drawing.Size(220, 22);
            this.tb_mabharghest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mabharghest.ReadOnly = true;
            this.tb_mabharghest.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 179);
            this.label6.Name = "label6";
            this.label6.Text = "مبلغ سود:";
            // 
            // tb_mabsood
            // 
            this.tb_mabsood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_mabsood.Location = new System.Drawing.Point(16, 176);
            this.tb_mabsood.Name = "tb_mabsood";
            this.tb_mabsood.Size = new System.Drawing.Size(220, 22);
            this.tb_mabsood.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mabsood.ReadOnly = true;
            this.tb_mabsood.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 211);
            this.label7.Name = "label7";
            this.label7.Text = "جمع كل پرداختی:";
            // 
            // tb_jam
            // 
            this.tb_jam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_jam.Location = new System.Drawing.Point(16, 208);
            this.tb_jam.Name = "tb_jam";
            this.tb_jam.Size = new System.Drawing.Size(220, 22);
            this.tb_jam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_jam.ReadOnly = true;
            this.tb_jam.TabStop = false;
            // 
            // bt_mohasebe
            // 
            this.bt_mohasebe.Location = new System.Drawing.Point(220, 248);
            this.bt_mohasebe.Name = "bt_mohasebe";
            this.bt_mohasebe.Size = new System.Drawing.Size(60, 60);
            this.bt_mohasebe.TabIndex = 3;
            this.bt_mohasebe.Text = "محاسبه";
            this.bt_mohasebe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_mohasebe.Click += new System.EventHandler(this.bt_mohasebe_Click);
            // 
            // bt_taeed
            // 
            this.bt_taeed.Location = new System.Drawing.Point(150, 248);
            this.bt_taeed.Name = "bt_taeed";
            this.bt_taeed.Size = new System.Drawing.Size(60, 60);
            this.bt_taeed.TabIndex = 4;
            this.bt_taeed.Text = "تایید";
            this.bt_taeed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_taeed.Click += new System.EventHandler(this.bt_taeed_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(80, 248);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 5;
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Tag = "ex";
            // 
            // Form51
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(380, 320);
            this.Controls.Add(this.bt_mohasebe);
            this.Controls.Add(this.bt_taeed);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.tb_mabghestbandi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_tedad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_fasele);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_darsad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_mabharghest);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_mabsood);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_jam);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form51";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "محاسبات سود";
            this.Load += new System.EventHandler(this.Form51_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form51_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form51_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_mabghestbandi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_tedad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_fasele;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_darsad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_mabharghest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_mabsood;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_jam;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton bt_mohasebe;
        private Janus.Windows.EditControls.UIButton bt_taeed;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
    }
}
