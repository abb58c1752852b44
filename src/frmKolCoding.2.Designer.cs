using System.Windows.Forms;
namespace CYVELIN {
    partial class frmKolCoding {
        private GroupBox g1;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_taraztype;
        private TextBox tb_sharh;
        private TextBox tb_cod;
        private Label label2;
        private Label label3;
        private Janus.Windows.EditControls.UIButton btn_InsOrUp;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private Label label5;
        public Janus.Windows.EditControls.UIComboBox cmb_edit;
        public TextBox tb_idkoledit;
        private Janus.Windows.EditControls.UIComboBox cb_group;
        private CheckBox chk_iscast;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_idkoledit = new System.Windows.Forms.TextBox();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.chk_iscast = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_taraztype = new Janus.Windows.EditControls.UIComboBox();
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
            // tb_idkoledit
            // 
            this.tb_idkoledit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idkoledit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idkoledit.Location = new System.Drawing.Point(60, 155);
            this.tb_idkoledit.Name = "tb_idkoledit";
            this.tb_idkoledit.Size = new System.Drawing.Size(48, 22);
            this.tb_idkoledit.TabIndex = 3;
            this.tb_idkoledit.Visible = false;
            this.tb_idkoledit.Leave += new System.EventHandler(this.tb_idkoledit_Leave);
            this.tb_idkoledit.Enter += new System.EventHandler(this.tb_idkoledit_Enter);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cmb_edit.Location = new System.Drawing.Point(5, 154);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit.TabIndex = 4;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.chk_iscast);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.cb_group);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.cmb_taraztype);
            this.g1.Controls.Add(this.tb_sharh);
            this.g1.Controls.Add(this.tb_cod);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Location = new System.Drawing.Point(5, 1);
            this.g1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.g1.Name = "g1";
            this.g1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.g1.Size = new System.Drawing.Size(780, 93);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            // 
            // chk_iscast
            // 
            this.chk_iscast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_iscast.AutoSize = true;
            this.chk_iscast.Location = new System.Drawing.Point(7, 27);
            this.chk_iscast.Name = "chk_iscast";
            this.chk_iscast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_iscast.Size = new System.Drawing.Size(141, 18);
            this.chk_iscast.TabIndex = 8;
            this.chk_iscast.Text = "امکان ثبت خرید وفروش";
            this.chk_iscast.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(647, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "سر گروه حسابداری:";
            // 
            // cb_group
            // 
            this.cb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_group.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_group.Location = new System.Drawing.Point(460, 22);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(182, 22);
            this.cb_group.TabIndex = 1;
            this.cb_group.Tag = "label5,in";
            this.cb_group.SelectedIndexChanged += new System.EventHandler(this.cb_group_SelectedIndexChanged);
            this.cb_group.Leave += new System.EventHandler(this.cb_group_Leave_1);
            this.cb_group.Enter += new System.EventHandler(this.cb_group_Enter_1);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(373, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "نوع حساب:";
            this.label1.Visible = false;
            // 
            // cmb_taraztype
            // 
            this.cmb_taraztype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_taraztype.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_taraztype.Location = new System.Drawing.Point(172, 22);
            this.cmb_taraztype.Name = "cmb_taraztype";
            this.cmb_taraztype.Size = new System.Drawing.Size(176, 22);
            this.cmb_taraztype.TabIndex = 3;
            this.cmb_taraztype.Tag = "label1,in";
            this.cmb_taraztype.Visible = false;
            this.cmb_taraztype.Leave += new System.EventHandler(this.cmb_taraztype_Leave_1);
            this.cmb_taraztype.Enter += new System.EventHandler(this.cmb_taraztype_Enter);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(172, 52);
            this.tb_sharh.MaxLength = 150;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(176, 22);
            this.tb_sharh.TabIndex = 7;
            this.tb_sharh.Tag = "label3,in";
            this.tb_sharh.TextChanged += new System.EventHandler(this.tb_sharh_TextChanged);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave_1);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter_1);
            // 
            // tb_cod
            // 
            this.tb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod.Location = new System.Drawing.Point(460, 54);
            this.tb_cod.MaxLength = 3;
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.Size = new System.Drawing.Size(182, 22);
            this.tb_cod.TabIndex = 5;
            this.tb_cod.Tag = "label2,in";
            this.tb_cod.Leave += new System.EventHandler(this.tb_cod_Leave_1);
            this.tb_cod.Enter += new System.EventHandler(this.tb_cod_Enter_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(689, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "كد سرفصل:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(359, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "شرح سرفصل:";
            // 
            // btn_InsOrUp
            // 
            this.btn_InsOrUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_InsOrUp.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_InsOrUp.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_InsOrUp.Location = new System.Drawing.Point(705, 106);
            this.btn_InsOrUp.Name = "btn_InsOrUp";
            this.btn_InsOrUp.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_InsOrUp.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_InsOrUp.Size = new System.Drawing.Size(79, 60);
            this.btn_InsOrUp.TabIndex = 1;
            this.btn_InsOrUp.Tag = "sa";
            this.btn_InsOrUp.Text = "ثبت و خروج";
            this.btn_InsOrUp.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_InsOrUp.Click += new System.EventHandler(this.btn_InsOrUp_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_Exit.Location = new System.Drawing.Point(645, 106);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Size = new System.Drawing.Size(60, 60);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 106);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmKolCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 179);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_InsOrUp);
            this.Controls.Add(this.tb_idkoledit);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.g1);
            this.Name = "frmKolCoding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سر فصل های كل";
            this.Load += new System.EventHandler(this.frmKolCoding_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKolCoding_FormClosing);
            this.Resize += new System.EventHandler(this.frmKolCoding_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKolCoding_KeyDown);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
