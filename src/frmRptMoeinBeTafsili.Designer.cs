namespace CYVELIN
{
    partial class frmRptMoeinBeTafsili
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.tb_sharhkol = new System.Windows.Forms.TextBox();
            this.mcb_ta_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_ta_tafsili = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_tafsili = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_kol = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_atafseali = new System.Windows.Forms.TextBox();
            this.tb_ttafseali = new System.Windows.Forms.TextBox();
            this.tb_tmoin = new System.Windows.Forms.TextBox();
            this.tb_amoin = new System.Windows.Forms.TextBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new System.Windows.Forms.RadioButton();
            this.rb_ba = new System.Windows.Forms.RadioButton();
            this.tb_txtNull = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.tb_sharhkol);
            this.gb_kol.Controls.Add(this.mcb_ta_obdato);
            this.gb_kol.Controls.Add(this.mcb_ta_tafsili);
            this.gb_kol.Controls.Add(this.mcb_az_tafsili);
            this.gb_kol.Controls.Add(this.mcb_az_obdato);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.label3);
            this.gb_kol.Controls.Add(this.label8);
            this.gb_kol.Controls.Add(this.label6);
            this.gb_kol.Controls.Add(this.label7);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Location = new System.Drawing.Point(1, 46);
            this.gb_kol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(652, 136);
            this.gb_kol.TabIndex = 1;
            this.gb_kol.Text = "كل";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(19, 108);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(536, 23);
            this.tb_sharh.TabIndex = 8;
            this.tb_sharh.Tag = "label5,in";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // tb_sharhkol
            // 
            this.tb_sharhkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharhkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharhkol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharhkol.Location = new System.Drawing.Point(82, 18);
            this.tb_sharhkol.Name = "tb_sharhkol";
            this.tb_sharhkol.ReadOnly = true;
            this.tb_sharhkol.Size = new System.Drawing.Size(201, 23);
            this.tb_sharhkol.TabIndex = 3;
            this.tb_sharhkol.TabStop = false;
            this.tb_sharhkol.Tag = "null,ou";
            this.tb_sharhkol.TextChanged += new System.EventHandler(this.tb_sharhkol_TextChanged);
            this.tb_sharhkol.Enter += new System.EventHandler(this.tb_sharhkol_Enter);
            this.tb_sharhkol.Leave += new System.EventHandler(this.tb_sharhkol_Leave);
            // 
            // mcb_ta_obdato
            // 
            this.mcb_ta_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_ta_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_obdato.Location = new System.Drawing.Point(19, 48);
            this.mcb_ta_obdato.Name = "mcb_ta_obdato";
            this.mcb_ta_obdato.Size = new System.Drawing.Size(201, 23);
            this.mcb_ta_obdato.TabIndex = 5;
            this.mcb_ta_obdato.Tag = "label6,se";
            this.mcb_ta_obdato.SelectedItemChanged += new System.EventHandler(this.mcb_ta_obdato_SelectionChangeCommitted);
            this.mcb_ta_obdato.SelectedIndexChanged += new System.EventHandler(this.mcb_ta_obdato_SelectedIndexChanged);
            this.mcb_ta_obdato.Enter += new System.EventHandler(this.mcb_ta_obdato_Enter);
            this.mcb_ta_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_obdato_KeyDown);
            this.mcb_ta_obdato.Leave += new System.EventHandler(this.mcb_ta_obdato_Leave);
            // 
            // mcb_ta_tafsili
            // 
            this.mcb_ta_tafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_tafsili.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_ta_tafsili.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_tafsili.Location = new System.Drawing.Point(19, 78);
            this.mcb_ta_tafsili.Name = "mcb_ta_tafsili";
            this.mcb_ta_tafsili.Size = new System.Drawing.Size(201, 23);
            this.mcb_ta_tafsili.TabIndex = 7;
            this.mcb_ta_tafsili.Tag = "label3,se";
            this.mcb_ta_tafsili.SelectedIndexChanged += new System.EventHandler(this.mcb_ta_tafsili_SelectedIndexChanged);
            this.mcb_ta_tafsili.Enter += new System.EventHandler(this.mcb_ta_tafsili_Enter);
            this.mcb_ta_tafsili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_tafsili_KeyDown);
            this.mcb_ta_tafsili.Leave += new System.EventHandler(this.mcb_ta_tafsili_Leave);
            // 
            // mcb_az_tafsili
            // 
            this.mcb_az_tafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_tafsili.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_tafsili.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_tafsili.Location = new System.Drawing.Point(332, 78);
            this.mcb_az_tafsili.Name = "mcb_az_tafsili";
            this.mcb_az_tafsili.Size = new System.Drawing.Size(223, 23);
            this.mcb_az_tafsili.TabIndex = 6;
            this.mcb_az_tafsili.Tag = "label8,se";
            this.mcb_az_tafsili.SelectedIndexChanged += new System.EventHandler(this.mcb_az_tafsili_SelectedIndexChanged);
            this.mcb_az_tafsili.Enter += new System.EventHandler(this.mcb_az_tafsili_Enter);
            this.mcb_az_tafsili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_tafsili_KeyDown);
            this.mcb_az_tafsili.Leave += new System.EventHandler(this.mcb_az_tafsili_Leave);
            // 
            // mcb_az_obdato
            // 
            this.mcb_az_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_obdato.Location = new System.Drawing.Point(332, 48);
            this.mcb_az_obdato.Name = "mcb_az_obdato";
            this.mcb_az_obdato.Size = new System.Drawing.Size(223, 23);
            this.mcb_az_obdato.TabIndex = 4;
            this.mcb_az_obdato.Tag = "label7,se";
            this.mcb_az_obdato.SelectedItemChanged += new System.EventHandler(this.mcb_az_obdato_SelectionChangeCommitted);
            this.mcb_az_obdato.SelectedIndexChanged += new System.EventHandler(this.mcb_az_obdato_SelectedIndexChanged);
            this.mcb_az_obdato.Enter += new System.EventHandler(this.mcb_az_obdato_Enter);
            this.mcb_az_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_obdato_KeyDown);
            this.mcb_az_obdato.Leave += new System.EventHandler(this.mcb_az_obdato_Leave);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_kol.Location = new System.Drawing.Point(332, 17);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.Size = new System.Drawing.Size(223, 23);
            this.mcb_az_kol.TabIndex = 2;
            this.mcb_az_kol.Tag = "label4,se";
            this.mcb_az_kol.SelectedItemChanged += new System.EventHandler(this.mcb_az_kol_SelectionChangeCommitted);
            this.mcb_az_kol.SelectedIndexChanged += new System.EventHandler(this.mcb_az_kol_SelectedIndexChanged);
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            this.mcb_az_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_kol_KeyDown);
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(226, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "تا تفصيلي:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(571, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "از تفصيلي:";
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(239, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "تا معين:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(584, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "از معين:";
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(561, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(594, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "از كل:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // tb_atafseali
            // 
            this.tb_atafseali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_atafseali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_atafseali.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_atafseali.Location = new System.Drawing.Point(20, 283);
            this.tb_atafseali.Name = "tb_atafseali";
            this.tb_atafseali.Size = new System.Drawing.Size(10, 23);
            this.tb_atafseali.TabIndex = 33;
            this.tb_atafseali.Visible = false;
            this.tb_atafseali.Enter += new System.EventHandler(this.tb_atafseali_Enter);
            this.tb_atafseali.Leave += new System.EventHandler(this.tb_atafseali_Leave);
            // 
            // tb_ttafseali
            // 
            this.tb_ttafseali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ttafseali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ttafseali.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ttafseali.Location = new System.Drawing.Point(35, 283);
            this.tb_ttafseali.Name = "tb_ttafseali";
            this.tb_ttafseali.Size = new System.Drawing.Size(10, 23);
            this.tb_ttafseali.TabIndex = 32;
            this.tb_ttafseali.Visible = false;
            this.tb_ttafseali.Enter += new System.EventHandler(this.tb_ttafseali_Enter);
            this.tb_ttafseali.Leave += new System.EventHandler(this.tb_ttafseali_Leave);
            // 
            // tb_tmoin
            // 
            this.tb_tmoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tmoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tmoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tmoin.Location = new System.Drawing.Point(67, 283);
            this.tb_tmoin.Name = "tb_tmoin";
            this.tb_tmoin.Size = new System.Drawing.Size(10, 23);
            this.tb_tmoin.TabIndex = 10;
            this.tb_tmoin.Visible = false;
            this.tb_tmoin.Enter += new System.EventHandler(this.tb_tmoin_Enter);
            this.tb_tmoin.Leave += new System.EventHandler(this.tb_tmoin_Leave);
            // 
            // tb_amoin
            // 
            this.tb_amoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_amoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_amoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_amoin.Location = new System.Drawing.Point(51, 283);
            this.tb_amoin.Name = "tb_amoin";
            this.tb_amoin.Size = new System.Drawing.Size(10, 23);
            this.tb_amoin.TabIndex = 11;
            this.tb_amoin.Visible = false;
            this.tb_amoin.Enter += new System.EventHandler(this.tb_amoin_Enter);
            this.tb_amoin.Leave += new System.EventHandler(this.tb_amoin_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(478, 235);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 12;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_preview.Location = new System.Drawing.Point(538, 235);
            this.bt_preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(103, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 11;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(653, 46);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = " محدوده تاريخ";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(99, 15);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(142, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(263, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "تا تاريخ:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(357, 15);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(143, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(526, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "از تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(83, 283);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(10, 23);
            this.tb_fdate.TabIndex = 9;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(99, 283);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(10, 23);
            this.tb_tdate.TabIndex = 8;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Location = new System.Drawing.Point(1, 182);
            this.gb_type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(652, 32);
            this.gb_type.TabIndex = 2;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.AutoSize = true;
            this.rb_bi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_bi.Location = new System.Drawing.Point(151, 9);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(102, 18);
            this.rb_bi.TabIndex = 10;
            this.rb_bi.Text = " بدون شرح ثبت";
            this.rb_bi.UseVisualStyleBackColor = true;
            this.rb_bi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_bi_KeyDown);
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.AutoSize = true;
            this.rb_ba.Checked = true;
            this.rb_ba.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_ba.Location = new System.Drawing.Point(399, 9);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(82, 18);
            this.rb_ba.TabIndex = 9;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ثبت";
            this.rb_ba.UseVisualStyleBackColor = true;
            this.rb_ba.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_ba_KeyDown);
            // 
            // tb_txtNull
            // 
            this.tb_txtNull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_txtNull.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_txtNull.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_txtNull.Location = new System.Drawing.Point(6, 283);
            this.tb_txtNull.Name = "tb_txtNull";
            this.tb_txtNull.Size = new System.Drawing.Size(10, 23);
            this.tb_txtNull.TabIndex = 10;
            this.tb_txtNull.Visible = false;
            this.tb_txtNull.Enter += new System.EventHandler(this.tb_txtNull_Enter);
            this.tb_txtNull.Leave += new System.EventHandler(this.tb_txtNull_Leave);
            // 
            // frmRptMoeinBeTafsili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 308);
            this.Controls.Add(this.tb_tdate);
            this.Controls.Add(this.tb_fdate);
            this.Controls.Add(this.tb_txtNull);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.tb_tmoin);
            this.Controls.Add(this.tb_ttafseali);
            this.Controls.Add(this.tb_amoin);
            this.Controls.Add(this.tb_atafseali);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_date);
            this.Name = "frmRptMoeinBeTafsili";
            this.Text = "گزارش حسابهاي معين به تفكيك تفصيلي";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptMoeinBeTafsili_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptMoeinBeTafsili_FormClosed);
            this.Load += new System.EventHandler(this.frmRptMoeinBeTafsili_Load);
            this.Shown += new System.EventHandler(this.frmRptMoeinBeTafsili_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptMoeinBeTafsili_KeyDown);
            this.Leave += new System.EventHandler(this.frmRptMoeinBeTafsili_Leave);
            this.Resize += new System.EventHandler(this.frmRptMoeinBeTafsili_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_fdate;
        private System.Windows.Forms.TextBox tb_tdate;
        private System.Windows.Forms.TextBox tb_atafseali;
        private System.Windows.Forms.TextBox tb_ttafseali;
        private System.Windows.Forms.TextBox tb_tmoin;
        private System.Windows.Forms.TextBox tb_amoin;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_tafsili;
        private Janus.Windows.EditControls.UIComboBox mcb_az_tafsili;
        private Janus.Windows.EditControls.UIComboBox mcb_az_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_az_kol;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_sharhkol;
        private System.Windows.Forms.RadioButton rb_bi;
        private System.Windows.Forms.RadioButton rb_ba;
        private System.Windows.Forms.TextBox tb_txtNull;
    }
}
