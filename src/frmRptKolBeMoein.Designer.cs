namespace CYVELIN
{
    partial class frmRptKolBeMoein
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_date;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_date;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_ta_kol;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_az_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_tamoin;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_az_obdato;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private Janus.Windows.EditControls.UIRadioButton rb_bi;
        private Janus.Windows.EditControls.UIRadioButton rb_ba;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tmoin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_amoin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tkol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akol;

        

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout multiColumnComboDesignTimeLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptKolBeMoein));
            Janus.Windows.GridEX.GridEXLayout multiColumnComboDesignTimeLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout multiColumnComboDesignTimeLayout3 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout multiColumnComboDesignTimeLayout4 = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.tb_az_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_ta_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tmoin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_amoin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_akol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_tamoin = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_az_obdato = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_ta_kol = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_az_kol = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.tb_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_ba = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_tamoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_az_obdato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_ta_kol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_az_kol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(441, 236);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_preview.Location = new System.Drawing.Point(501, 236);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(79, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 9;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_date.Location = new System.Drawing.Point(388, 19);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(101, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(593, 57);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "تاريخ";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_date.Location = new System.Drawing.Point(123, 21);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(101, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(513, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_tmoin);
            this.gb_kol.Controls.Add(this.tb_amoin);
            this.gb_kol.Controls.Add(this.tb_tkol);
            this.gb_kol.Controls.Add(this.tb_akol);
            this.gb_kol.Controls.Add(this.mcb_tamoin);
            this.gb_kol.Controls.Add(this.mcb_az_obdato);
            this.gb_kol.Controls.Add(this.label6);
            this.gb_kol.Controls.Add(this.label7);
            this.gb_kol.Controls.Add(this.mcb_ta_kol);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label3);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Location = new System.Drawing.Point(0, 57);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(593, 108);
            this.gb_kol.TabIndex = 2;
            this.gb_kol.Text = "كل";
            // 
            // tb_tmoin
            // 
            this.tb_tmoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tmoin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tmoin.Location = new System.Drawing.Point(6, 29);
            this.tb_tmoin.Name = "tb_tmoin";
            this.tb_tmoin.Size = new System.Drawing.Size(10, 22);
            this.tb_tmoin.TabIndex = 15;
            this.tb_tmoin.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tmoin.Visible = false;
            this.tb_tmoin.Leave += new System.EventHandler(this.tb_tmoin_Leave);
            this.tb_tmoin.Enter += new System.EventHandler(this.tb_tmoin_Enter);
            // 
            // tb_amoin
            // 
            this.tb_amoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_amoin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_amoin.Location = new System.Drawing.Point(6, 53);
            this.tb_amoin.Name = "tb_amoin";
            this.tb_amoin.Size = new System.Drawing.Size(10, 22);
            this.tb_amoin.TabIndex = 14;
            this.tb_amoin.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_amoin.Visible = false;
            this.tb_amoin.Leave += new System.EventHandler(this.tb_amoin_Leave);
            this.tb_amoin.Enter += new System.EventHandler(this.tb_amoin_Enter);
            // 
            // tb_tkol
            // 
            this.tb_tkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tkol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tkol.Location = new System.Drawing.Point(6, 6);
            this.tb_tkol.Name = "tb_tkol";
            this.tb_tkol.Size = new System.Drawing.Size(10, 22);
            this.tb_tkol.TabIndex = 13;
            this.tb_tkol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tkol.Visible = false;
            this.tb_tkol.Leave += new System.EventHandler(this.tb_tkol_Leave);
            this.tb_tkol.Enter += new System.EventHandler(this.tb_tkol_Enter);
            // 
            // tb_akol
            // 
            this.tb_akol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_akol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_akol.Location = new System.Drawing.Point(6, 78);
            this.tb_akol.Name = "tb_akol";
            this.tb_akol.Size = new System.Drawing.Size(10, 22);
            this.tb_akol.TabIndex = 12;
            this.tb_akol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_akol.Visible = false;
            this.tb_akol.Leave += new System.EventHandler(this.tb_akol_Leave);
            this.tb_akol.Enter += new System.EventHandler(this.tb_akol_Enter);
            // 
            // mcb_tamoin
            // 
            this.mcb_tamoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_tamoin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            multiColumnComboDesignTimeLayout1.LayoutString = resources.GetString("mcb_tamoin_DesignTimeLayout.LayoutString");
            this.mcb_tamoin.DesignTimeLayout = multiColumnComboDesignTimeLayout1;
            this.mcb_tamoin.Location = new System.Drawing.Point(22, 46);
            this.mcb_tamoin.Name = "mcb_tamoin";
            this.mcb_tamoin.SelectedIndex = -1;
            this.mcb_tamoin.SelectedItem = null;
            this.mcb_tamoin.Size = new System.Drawing.Size(202, 22);
            this.mcb_tamoin.TabIndex = 5;
            this.mcb_tamoin.Tag = "label6,se";
            this.mcb_tamoin.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_tamoin.Leave += new System.EventHandler(this.mcb_tamoin_Leave);
            this.mcb_tamoin.Enter += new System.EventHandler(this.mcb_tamoin_Enter);
            this.mcb_tamoin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_tamoin_KeyDown);
            // 
            // mcb_az_obdato
            // 
            this.mcb_az_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_obdato.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            multiColumnComboDesignTimeLayout2.LayoutString = resources.GetString("mcb_az_obdato_DesignTimeLayout.LayoutString");
            this.mcb_az_obdato.DesignTimeLayout = multiColumnComboDesignTimeLayout2;
            this.mcb_az_obdato.Location = new System.Drawing.Point(302, 50);
            this.mcb_az_obdato.Name = "mcb_az_obdato";
            this.mcb_az_obdato.SelectedIndex = -1;
            this.mcb_az_obdato.SelectedItem = null;
            this.mcb_az_obdato.Size = new System.Drawing.Size(208, 22);
            this.mcb_az_obdato.TabIndex = 4;
            this.mcb_az_obdato.Tag = "label7,se";
            this.mcb_az_obdato.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_az_obdato.Leave += new System.EventHandler(this.mcb_az_obdato_Leave);
            this.mcb_az_obdato.Enter += new System.EventHandler(this.mcb_az_obdato_Enter);
            this.mcb_az_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_obdato_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(229, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "تا معين:";
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(531, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "از معين:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            // 
            // mcb_ta_kol
            // 
            this.mcb_ta_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            multiColumnComboDesignTimeLayout3.LayoutString = resources.GetString("mcb_ta_kol_DesignTimeLayout.LayoutString");
            this.mcb_ta_kol.DesignTimeLayout = multiColumnComboDesignTimeLayout3;
            this.mcb_ta_kol.Location = new System.Drawing.Point(22, 19);
            this.mcb_ta_kol.Name = "mcb_ta_kol";
            this.mcb_ta_kol.SelectedIndex = -1;
            this.mcb_ta_kol.SelectedItem = null;
            this.mcb_ta_kol.Size = new System.Drawing.Size(202, 22);
            this.mcb_ta_kol.TabIndex = 3;
            this.mcb_ta_kol.Tag = "label3,se";
            this.mcb_ta_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_ta_kol.Leave += new System.EventHandler(this.mcb_ta_kol_Leave);
            this.mcb_ta_kol.Enter += new System.EventHandler(this.mcb_ta_kol_Enter);
            this.mcb_ta_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_kol_KeyDown);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            multiColumnComboDesignTimeLayout4.LayoutString = resources.GetString("mcb_az_kol_DesignTimeLayout.LayoutString");
            this.mcb_az_kol.DesignTimeLayout = multiColumnComboDesignTimeLayout4;
            this.mcb_az_kol.Location = new System.Drawing.Point(302, 19);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.SelectedIndex = -1;
            this.mcb_az_kol.SelectedItem = null;
            this.mcb_az_kol.Size = new System.Drawing.Size(208, 22);
            this.mcb_az_kol.TabIndex = 2;
            this.mcb_az_kol.Tag = "label4,se";
            this.mcb_az_kol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            this.mcb_az_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_kol_KeyDown);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sharh.Location = new System.Drawing.Point(22, 78);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(488, 22);
            this.tb_sharh.TabIndex = 6;
            this.tb_sharh.Tag = "label5,se";
            this.tb_sharh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(513, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "تا كل:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(541, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "از كل:";
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Location = new System.Drawing.Point(0, 165);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(593, 48);
            this.gb_type.TabIndex = 3;
            this.gb_type.Text = "نوع گزارش";
            this.gb_type.Click += new System.EventHandler(this.gb_type_Click);
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.Location = new System.Drawing.Point(41, 18);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(147, 20);
            this.rb_bi.TabIndex = 8;
            this.rb_bi.Text = "بدون شرح ثبت";
            this.rb_bi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_bi_PreviewKeyDown);
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.Checked = true;
            this.rb_ba.ForeColor = System.Drawing.Color.Black;
            this.rb_ba.Location = new System.Drawing.Point(302, 18);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(147, 20);
            this.rb_ba.TabIndex = 7;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ثبت";
            this.rb_ba.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_ba_PreviewKeyDown);
            this.rb_ba.CheckedChanged += new System.EventHandler(this.rb_ba_CheckedChanged);
            // 
            // frmRptKolBeMoein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(593, 308);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_date);
            this.Name = "frmRptKolBeMoein";
            this.Text = "گزارش حسابهاي كل به تفكيك معين";
            this.Load += new System.EventHandler(this.frmRptKolBeMoein_Load);
            this.Shown += new System.EventHandler(this.frmRptKolBeMoein_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptKolBeMoein_FormClosed);
            this.Leave += new System.EventHandler(this.frmRptKolBeMoein_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptKolBeMoein_FormClosing);
            this.Resize += new System.EventHandler(this.frmRptKolBeMoein_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptKolBeMoein_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_tamoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_az_obdato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_ta_kol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_az_kol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
