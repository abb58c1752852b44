namespace CYVELIN
{
    partial class frmObdatoCoding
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.tb_cod = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_InsOrUp = new Janus.Windows.EditControls.UIButton();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(5, 154);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit.TabIndex = 4;
            this.cmb_edit.Visible = false;
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.cb_kol);
            this.g1.Controls.Add(this.tb_sharh);
            this.g1.Controls.Add(this.tb_cod);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Location = new System.Drawing.Point(5, 1);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(780, 93);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(670, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 14);
            this.label5.Text = "سر فصل كل:";
            // 
            // cb_kol
            // 
            this.cb_kol.Location = new System.Drawing.Point(372, 22);
            this.cb_kol.Name = "cb_kol";
            this.cb_kol.Size = new System.Drawing.Size(270, 22);
            this.cb_kol.TabIndex = 0;
            this.cb_kol.SelectedIndexChanged += new System.EventHandler(this.cb_kol_SelectedIndexChanged);
            this.cb_kol.Enter += new System.EventHandler(this.control_Enter);
            this.cb_kol.Leave += new System.EventHandler(this.control_Leave);
            // 
            // tb_cod
            // 
            this.tb_cod.Location = new System.Drawing.Point(460, 54);
            this.tb_cod.MaxLength = 6;
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.Size = new System.Drawing.Size(182, 22);
            this.tb_cod.TabIndex = 1;
            this.tb_cod.Enter += new System.EventHandler(this.control_Enter);
            this.tb_cod.Leave += new System.EventHandler(this.control_Leave);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Location = new System.Drawing.Point(12, 54);
            this.tb_sharh.MaxLength = 100;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(336, 22);
            this.tb_sharh.TabIndex = 2;
            this.tb_sharh.Enter += new System.EventHandler(this.control_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(670, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.Text = "كد سرفصل معين:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(359, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.Text = "شرح سرفصل:";
            // 
            // btn_InsOrUp
            // 
            this.btn_InsOrUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_InsOrUp.Location = new System.Drawing.Point(705, 106);
            this.btn_InsOrUp.Name = "btn_InsOrUp";
            this.btn_InsOrUp.Size = new System.Drawing.Size(79, 60);
            this.btn_InsOrUp.TabIndex = 1;
            this.btn_InsOrUp.Text = "ثبت و خروج";
            this.btn_InsOrUp.Click += new System.EventHandler(this.btn_InsOrUp_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(645, 106);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(60, 60);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Location = new System.Drawing.Point(12, 106);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.TabIndex = 3;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmObdatoCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 179);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_InsOrUp);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.cmb_edit);
            this.MaximizeBox = false;
            this.Name = "frmObdatoCoding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سر فصل های معين";
            this.Load += new System.EventHandler(this.frmObdatoCoding_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmObdatoCoding_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmObdatoCoding_KeyDown);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox g1;
        private Janus.Windows.EditControls.UIComboBox cb_kol;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_cod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton btn_InsOrUp;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        public Janus.Windows.EditControls.UIComboBox cmb_edit;
    }
}
