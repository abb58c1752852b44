namespace CYVELIN
{
    partial class daftar_electronic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_daftar_electronic_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daftar_electronic));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.dg_daftar_electronic = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.tb_show = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.rbmon = new Janus.Windows.EditControls.UIRadioButton();
            this.rbday = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_kol = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_obdato = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_daftar_electronic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(860, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تارخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(856, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاریخ:";
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.Location = new System.Drawing.Point(732, 24);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(100, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.Location = new System.Drawing.Point(732, 63);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(100, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            // 
            // dg_daftar_electronic
            // 
            this.dg_daftar_electronic.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_daftar_electronic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dg_daftar_electronic.AutomaticSort = false;
            dg_daftar_electronic_DesignTimeLayout.LayoutString = resources.GetString("dg_daftar_electronic_DesignTimeLayout.LayoutString");
            this.dg_daftar_electronic.DesignTimeLayout = dg_daftar_electronic_DesignTimeLayout;
            this.dg_daftar_electronic.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_daftar_electronic.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusRectangle;
            this.dg_daftar_electronic.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_daftar_electronic.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_daftar_electronic.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_daftar_electronic.GroupByBoxVisible = false;
            this.dg_daftar_electronic.Location = new System.Drawing.Point(2, 115);
            this.dg_daftar_electronic.Name = "dg_daftar_electronic";
            this.dg_daftar_electronic.RecordNavigator = true;
            this.dg_daftar_electronic.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.Position;
            this.dg_daftar_electronic.Size = new System.Drawing.Size(911, 409);
            this.dg_daftar_electronic.TabIndex = 3;
            this.dg_daftar_electronic.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_daftar_electronic.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_daftar_electronic.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_daftar_electronic.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_daftar_electronic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_daftar_electronic_KeyDown);
            this.dg_daftar_electronic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_daftar_electronic_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(843, 530);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(70, 70);
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(772, 530);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(70, 70);
            this.bt_excel.TabIndex = 5;
            this.bt_excel.Tag = "sn.ex";
            this.bt_excel.Text = "اکسل";
            this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            this.bt_excel.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_excel.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(701, 530);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(70, 70);
            this.bt_print.TabIndex = 6;
            this.bt_print.Tag = "pr.da";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // tb_show
            // 
            this.tb_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_show.Location = new System.Drawing.Point(48, 67);
            this.tb_show.Name = "tb_show";
            this.tb_show.Size = new System.Drawing.Size(84, 22);
            this.tb_show.TabIndex = 2;
            this.tb_show.Text = "نمایش";
            this.tb_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_show.Click += new System.EventHandler(this.tb_show_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.rbmon);
            this.uiGroupBox1.Controls.Add(this.rbday);
            this.uiGroupBox1.Location = new System.Drawing.Point(573, 19);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(146, 77);
            this.uiGroupBox1.TabIndex = 7;
            this.uiGroupBox1.Text = "نوع گزارش";
            // 
            // rbmon
            // 
            this.rbmon.Location = new System.Drawing.Point(36, 47);
            this.rbmon.Name = "rbmon";
            this.rbmon.Size = new System.Drawing.Size(104, 23);
            this.rbmon.TabIndex = 1;
            this.rbmon.Text = "ماهانه";
            // 
            // rbday
            // 
            this.rbday.Checked = true;
            this.rbday.Location = new System.Drawing.Point(36, 18);
            this.rbday.Name = "rbday";
            this.rbday.Size = new System.Drawing.Size(104, 23);
            this.rbday.TabIndex = 0;
            this.rbday.TabStop = true;
            this.rbday.Text = "روزانه";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.rb_kol);
            this.uiGroupBox2.Controls.Add(this.rb_obdato);
            this.uiGroupBox2.Location = new System.Drawing.Point(392, 23);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(146, 73);
            this.uiGroupBox2.TabIndex = 8;
            this.uiGroupBox2.Text = "نوع جداسازی";
            // 
            // rb_kol
            // 
            this.rb_kol.Location = new System.Drawing.Point(36, 45);
            this.rb_kol.Name = "rb_kol";
            this.rb_kol.Size = new System.Drawing.Size(104, 23);
            this.rb_kol.TabIndex = 1;
            this.rb_kol.Text = "کل";
            // 
            // rb_obdato
            // 
            this.rb_obdato.Checked = true;
            this.rb_obdato.Location = new System.Drawing.Point(36, 16);
            this.rb_obdato.Name = "rb_obdato";
            this.rb_obdato.Size = new System.Drawing.Size(104, 23);
            this.rb_obdato.TabIndex = 0;
            this.rb_obdato.TabStop = true;
            this.rb_obdato.Text = "کل /معین";
            // 
            // daftar_electronic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.tb_show);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_excel);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_daftar_electronic);
            this.Controls.Add(this.tb_dat2);
            this.Controls.Add(this.tb_dat1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "daftar_electronic";
            this.Text = "دفاتر الکترونیک";
            this.Load += new System.EventHandler(this.daftar_electronic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_daftar_electronic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_dat1;
        private System.Windows.Forms.TextBox tb_dat2;
        private Janus.Windows.GridEX.GridEX dg_daftar_electronic;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton tb_show;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton rbmon;
        private Janus.Windows.EditControls.UIRadioButton rbday;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIRadioButton rb_kol;
        private Janus.Windows.EditControls.UIRadioButton rb_obdato;



    }
}
