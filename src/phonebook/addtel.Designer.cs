namespace CYVELIN.phonebook
{
    partial class addtel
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
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_adrress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_yad = new System.Windows.Forms.TextBox();
            this.txt_tel5 = new System.Windows.Forms.TextBox();
            this.txt_tel4 = new System.Windows.Forms.TextBox();
            this.txt_tel3 = new System.Windows.Forms.TextBox();
            this.txt_tel2 = new System.Windows.Forms.TextBox();
            this.txt_tel1 = new System.Windows.Forms.TextBox();
            this.bt_clear = new Janus.Windows.EditControls.UIButton();
            this.btn_save = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nam = new System.Windows.Forms.TextBox();
            this.cmb_bttext = new Janus.Windows.EditControls.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txt_adrress);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_yad);
            this.panel1.Controls.Add(this.txt_tel5);
            this.panel1.Controls.Add(this.txt_tel4);
            this.panel1.Controls.Add(this.txt_tel3);
            this.panel1.Controls.Add(this.txt_tel2);
            this.panel1.Controls.Add(this.txt_tel1);
            this.panel1.Controls.Add(this.bt_clear);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_nam);
            this.panel1.Controls.Add(this.cmb_bttext);
            this.panel1.Location = new System.Drawing.Point(-5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 377);
            this.panel1.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(19, 311);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(467, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 14);
            this.label7.TabIndex = 27;
            this.label7.Text = "آدرس:";
            // 
            // txt_adrress
            // 
            this.txt_adrress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_adrress.Location = new System.Drawing.Point(17, 193);
            this.txt_adrress.MaxLength = 250;
            this.txt_adrress.Name = "txt_adrress";
            this.txt_adrress.Size = new System.Drawing.Size(394, 22);
            this.txt_adrress.TabIndex = 6;
            this.txt_adrress.Tag = "label7,in";
            this.txt_adrress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_adrress_KeyDown);
            this.txt_adrress.Leave += new System.EventHandler(this.txt_adrress_Leave);
            this.txt_adrress.Enter += new System.EventHandler(this.txt_adrress_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(448, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "يادداشت:";
            // 
            // txt_yad
            // 
            this.txt_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_yad.Location = new System.Drawing.Point(17, 223);
            this.txt_yad.MaxLength = 250;
            this.txt_yad.Multiline = true;
            this.txt_yad.Name = "txt_yad";
            this.txt_yad.Size = new System.Drawing.Size(394, 67);
            this.txt_yad.TabIndex = 7;
            this.txt_yad.Tag = "label8,in";
            this.txt_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_yad_KeyDown);
            this.txt_yad.Leave += new System.EventHandler(this.txt_yad_Leave);
            this.txt_yad.Enter += new System.EventHandler(this.txt_yad_Enter);
            // 
            // txt_tel5
            // 
            this.txt_tel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel5.Location = new System.Drawing.Point(19, 164);
            this.txt_tel5.MaxLength = 50;
            this.txt_tel5.Name = "txt_tel5";
            this.txt_tel5.Size = new System.Drawing.Size(393, 22);
            this.txt_tel5.TabIndex = 5;
            this.txt_tel5.Tag = "label6,in";
            this.txt_tel5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel5_KeyDown);
            this.txt_tel5.Leave += new System.EventHandler(this.txt_tel5_Leave);
            this.txt_tel5.Enter += new System.EventHandler(this.txt_tel5_Enter);
            // 
            // txt_tel4
            // 
            this.txt_tel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel4.Location = new System.Drawing.Point(19, 134);
            this.txt_tel4.MaxLength = 50;
            this.txt_tel4.Name = "txt_tel4";
            this.txt_tel4.Size = new System.Drawing.Size(393, 22);
            this.txt_tel4.TabIndex = 4;
            this.txt_tel4.Tag = "label5,in";
            this.txt_tel4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel4_KeyDown);
            this.txt_tel4.Leave += new System.EventHandler(this.txt_tel4_Leave);
            this.txt_tel4.Enter += new System.EventHandler(this.txt_tel4_Enter);
            // 
            // txt_tel3
            // 
            this.txt_tel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel3.Location = new System.Drawing.Point(19, 103);
            this.txt_tel3.MaxLength = 50;
            this.txt_tel3.Name = "txt_tel3";
            this.txt_tel3.Size = new System.Drawing.Size(393, 22);
            this.txt_tel3.TabIndex = 3;
            this.txt_tel3.Tag = "label4,in";
            this.txt_tel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel3_KeyDown);
            this.txt_tel3.Leave += new System.EventHandler(this.txt_tel3_Leave);
            this.txt_tel3.Enter += new System.EventHandler(this.txt_tel3_Enter);
            // 
            // txt_tel2
            // 
            this.txt_tel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel2.Location = new System.Drawing.Point(19, 73);
            this.txt_tel2.MaxLength = 50;
            this.txt_tel2.Name = "txt_tel2";
            this.txt_tel2.Size = new System.Drawing.Size(393, 22);
            this.txt_tel2.TabIndex = 2;
            this.txt_tel2.Tag = "label3,in";
            this.txt_tel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel2_KeyDown);
            this.txt_tel2.Leave += new System.EventHandler(this.txt_tel2_Leave);
            this.txt_tel2.Enter += new System.EventHandler(this.txt_tel2_Enter);
            // 
            // txt_tel1
            // 
            this.txt_tel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel1.Location = new System.Drawing.Point(19, 42);
            this.txt_tel1.MaxLength = 50;
            this.txt_tel1.Name = "txt_tel1";
            this.txt_tel1.Size = new System.Drawing.Size(393, 22);
            this.txt_tel1.TabIndex = 1;
            this.txt_tel1.Tag = "label2,in";
            this.txt_tel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel1_KeyDown);
            this.txt_tel1.Leave += new System.EventHandler(this.txt_tel1_Leave);
            this.txt_tel1.Enter += new System.EventHandler(this.txt_tel1_Enter);
            // 
            // bt_clear
            // 
            this.bt_clear.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_clear.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_clear.Location = new System.Drawing.Point(370, 304);
            this.bt_clear.Name = "bt_clear";
            this.bt_clear.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.bt_clear.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_clear.ShowFocusRectangle = false;
            this.bt_clear.Size = new System.Drawing.Size(70, 65);
            this.bt_clear.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_clear.TabIndex = 9;
            this.bt_clear.Tag = "ca";
            this.bt_clear.Text = "انصراف";
            this.bt_clear.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_clear.Click += new System.EventHandler(this.bt_clear_Click);
            // 
            // btn_save
            // 
            this.btn_save.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_save.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_save.Location = new System.Drawing.Point(440, 304);
            this.btn_save.Name = "btn_save";
            this.btn_save.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.btn_save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ShowFocusRectangle = false;
            this.btn_save.Size = new System.Drawing.Size(70, 65);
            this.btn_save.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.btn_save.TabIndex = 8;
            this.btn_save.Tag = "sa";
            this.btn_save.Text = "ذخيره";
            this.btn_save.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_exit.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_exit.Location = new System.Drawing.Point(300, 304);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = (Janus.Windows.UI.Office2007ColorScheme)4;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(70, 65);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(419, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "شماره تلفن 5:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(419, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "شماره تلفن 4:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(419, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "شماره تلفن 3:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(419, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "شماره تلفن 2:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(419, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "شماره تلفن 1:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(483, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "نام:";
            // 
            // txt_nam
            // 
            this.txt_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_nam.Location = new System.Drawing.Point(19, 11);
            this.txt_nam.MaxLength = 150;
            this.txt_nam.Name = "txt_nam";
            this.txt_nam.Size = new System.Drawing.Size(393, 22);
            this.txt_nam.TabIndex = 0;
            this.txt_nam.Tag = "label1,in";
            this.txt_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nam_KeyDown);
            this.txt_nam.Leave += new System.EventHandler(this.txt_nam_Leave);
            this.txt_nam.Enter += new System.EventHandler(this.txt_nam_Enter);
            // 
            // cmb_bttext
            // 
            ((Janus.Windows.EditControls.UIComboBase)(this.cmb_bttext)).BorderStyle = (Janus.Windows.UI.BorderStyle)1;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ذخیره ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ویرایش";
            this.cmb_bttext.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_bttext.Location = new System.Drawing.Point(189, 320);
            this.cmb_bttext.Name = "cmb_bttext";
            this.cmb_bttext.Size = new System.Drawing.Size(49, 22);
            this.cmb_bttext.TabIndex = 1;
            this.cmb_bttext.Visible = false;
            this.cmb_bttext.Leave += new System.EventHandler(this.cmb_bttext_Leave);
            this.cmb_bttext.Enter += new System.EventHandler(this.cmb_bttext_Enter);
            // 
            // addtel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(528, 388);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addtel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافه كردن شماره جديد";
            this.Load += new System.EventHandler(this.addtel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.addtel_FormClosing);
            this.Resize += new System.EventHandler(this.addtel_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addtel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nam;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_clear;
        private Janus.Windows.EditControls.UIButton btn_save;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIComboBox cmb_bttext;
        private System.Windows.Forms.TextBox txt_tel1;
        private System.Windows.Forms.TextBox txt_tel5;
        private System.Windows.Forms.TextBox txt_tel4;
        private System.Windows.Forms.TextBox txt_tel3;
        private System.Windows.Forms.TextBox txt_tel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_adrress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_yad;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
