namespace CYVELIN
{
    partial class new_taf2
    {
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_close;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_is_cast;
        private Janus.Windows.EditControls.UIComboBox cb_kol1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cb_obdato1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_cod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cb_taf1;
        private System.Windows.Forms.Label label5;
        public Janus.Windows.EditControls.UIComboBox cmb_edit;
        public System.Windows.Forms.TextBox idtaf2;
        public System.Windows.Forms.TextBox tb_sharh;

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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_close = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_taf1 = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_is_cast = new System.Windows.Forms.CheckBox();
            this.cb_kol1 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_obdato1 = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_cod = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.idtaf2 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.ResumeLayout();
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(321, 214);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 0;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_close.Location = new System.Drawing.Point(261, 214);
            this.btn_close.Name = "btn_close";
            this.btn_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_close.Size = new System.Drawing.Size(60, 60);
            this.btn_close.TabIndex = 1;
            this.btn_close.Tag = "ex";
            this.btn_close.Text = "خروج";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cb_taf1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cb_is_cast);
            this.groupBox1.Controls.Add(this.cb_kol1);
            this.groupBox1.Controls.Add(this.tb_sharh);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cb_obdato1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_cod);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 198);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // cb_taf1
            // 
            this.cb_taf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_taf1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_taf1.Enabled = false;
            this.cb_taf1.Location = new System.Drawing.Point(23, 79);
            this.cb_taf1.Name = "cb_taf1";
            this.cb_taf1.Size = new System.Drawing.Size(236, 22);
            this.cb_taf1.TabIndex = 5;
            this.cb_taf1.Tag = "label5,se";
            this.cb_taf1.Leave += new System.EventHandler(this.cb_taf1_Leave);
            this.cb_taf1.Enter += new System.EventHandler(this.cb_taf1_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(302, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "تفضیل:";
            // 
            // cb_is_cast
            // 
            this.cb_is_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_is_cast.AutoSize = true;
            this.cb_is_cast.Location = new System.Drawing.Point(131, 170);
            this.cb_is_cast.Name = "cb_is_cast";
            this.cb_is_cast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_is_cast.Size = new System.Drawing.Size(211, 18);
            this.cb_is_cast.TabIndex = 4;
            this.cb_is_cast.Text = "مشاهده در لیست های خرید وفروش";
            this.cb_is_cast.UseVisualStyleBackColor = true;
            // 
            // cb_kol1
            // 
            this.cb_kol1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_kol1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_kol1.Enabled = false;
            this.cb_kol1.Location = new System.Drawing.Point(23, 18);
            this.cb_kol1.Name = "cb_kol1";
            this.cb_kol1.Size = new System.Drawing.Size(236, 22);
            this.cb_kol1.TabIndex = 0;
            this.cb_kol1.Tag = "label1,se";
            this.cb_kol1.Leave += new System.EventHandler(this.cb_kol1_Leave);
            this.cb_kol1.Enter += new System.EventHandler(this.cb_kol1_Enter);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(23, 142);
            this.tb_sharh.MaxLength = 200;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(236, 22);
            this.tb_sharh.TabIndex = 3;
            this.tb_sharh.Tag = "label4,in";
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(302, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "كد كل:";
            // 
            // cb_obdato1
            // 
            this.cb_obdato1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_obdato1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_obdato1.Enabled = false;
            this.cb_obdato1.Location = new System.Drawing.Point(23, 48);
            this.cb_obdato1.Name = "cb_obdato1";
            this.cb_obdato1.Size = new System.Drawing.Size(236, 22);
            this.cb_obdato1.TabIndex = 1;
            this.cb_obdato1.Tag = "label2,se";
            this.cb_obdato1.Leave += new System.EventHandler(this.cb_obdato1_Leave);
            this.cb_obdato1.Enter += new System.EventHandler(this.cb_obdato1_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(266, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "شرح سرفصل:";
            // 
            // tb_cod
            // 
            this.tb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod.Enabled = false;
            this.tb_cod.Location = new System.Drawing.Point(23, 111);
            this.tb_cod.MaxLength = 20;
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.Size = new System.Drawing.Size(236, 22);
            this.tb_cod.TabIndex = 2;
            this.tb_cod.Tag = "label3,in";
            this.tb_cod.Leave += new System.EventHandler(this.tb_cod_Leave);
            this.tb_cod.Enter += new System.EventHandler(this.tb_cod_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(309, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "معين:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(286, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "كد تفضيل2:";
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(89, 217);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit.TabIndex = 20;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // idtaf2
            // 
            this.idtaf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.idtaf2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idtaf2.Enabled = false;
            this.idtaf2.Location = new System.Drawing.Point(22, 217);
            this.idtaf2.MaxLength = 200;
            this.idtaf2.Name = "idtaf2";
            this.idtaf2.Size = new System.Drawing.Size(44, 22);
            this.idtaf2.TabIndex = 7;
            this.idtaf2.TabStop = false;
            this.idtaf2.Visible = false;
            this.idtaf2.Leave += new System.EventHandler(this.idtaf2_Leave);
            this.idtaf2.Enter += new System.EventHandler(this.idtaf2_Enter);
            // 
            // new_taf2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 280);
            this.Controls.Add(this.idtaf2);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_sabt);
            this.Name = "new_taf2";
            this.Text = "تعریف تفضیل دوم";
            this.Load += new System.EventHandler(this.new_taf2_Load);
            this.Shown += new System.EventHandler(this.new_taf2_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.new_taf2_FormClosing);
            this.Resize += new System.EventHandler(this.new_taf2_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
