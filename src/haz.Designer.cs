using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    partial class haz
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_edat = new System.Windows.Forms.TextBox();
            this.tb_fdat = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.ntb_mab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_tafseal = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.tb_tovzihat_g1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_tankhah = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_pardakht = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.g3 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_shomarehesab = new System.Windows.Forms.TextBox();
            this.tb_sarresid = new System.Windows.Forms.TextBox();
            this.ntb_serial = new System.Windows.Forms.TextBox();
            this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.tb_tovzihat_g2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).BeginInit();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).BeginInit();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_edat);
            this.g1.Controls.Add(this.tb_fdat);
            this.g1.Controls.Add(this.label14);
            this.g1.Controls.Add(this.tb_date);
            this.g1.Controls.Add(this.lbl_date);
            this.g1.Controls.Add(this.ntb_mab);
            this.g1.Controls.Add(this.mcb_tafseal);
            this.g1.Controls.Add(this.mcb_obdato);
            this.g1.Controls.Add(this.mcb_kol);
            this.g1.Controls.Add(this.tb_tovzihat_g1);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.label15);
            this.g1.Location = new System.Drawing.Point(402, 19);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(360, 421);
            this.g1.TabIndex = 0;
            this.g1.Leave += new System.EventHandler(this.g1_Leave);
            // 
            // tb_edat
            // 
            this.tb_edat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_edat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_edat.Location = new System.Drawing.Point(15, 166);
            this.tb_edat.Name = "tb_edat";
            this.tb_edat.Size = new System.Drawing.Size(96, 22);
            this.tb_edat.TabIndex = 5;
            this.tb_edat.Tag = "label15,se";
            this.tb_edat.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.tb_edat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.tb_edat.Leave += new System.EventHandler(this.mcb_kol_Leave_1);
            // 
            // tb_fdat
            // 
            this.tb_fdat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_fdat.Location = new System.Drawing.Point(167, 166);
            this.tb_fdat.Name = "tb_fdat";
            this.tb_fdat.Size = new System.Drawing.Size(97, 22);
            this.tb_fdat.TabIndex = 4;
            this.tb_fdat.Tag = "lbl_date,se";
            this.tb_fdat.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.tb_fdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.tb_fdat.Leave += new System.EventHandler(this.mcb_kol_Leave_1);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(313, 135);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 14);
            this.label14.TabIndex = 10;
            this.label14.Text = "تاریخ :";
            // 
            // tb_date
            // 
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(15, 133);
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(248, 22);
            this.tb_date.TabIndex = 3;
            this.tb_date.Tag = "label14,in";
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter_1);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown_1);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave_1);
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Location = new System.Drawing.Point(300, 170);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(48, 14);
            this.lbl_date.TabIndex = 9;
            this.lbl_date.Text = "از تاریخ :";
            this.lbl_date.Enter += new System.EventHandler(this.lbl_date_Enter);
            this.lbl_date.Leave += new System.EventHandler(this.lbl_date_Leave);
            // 
            // ntb_mab
            // 
            this.ntb_mab.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_mab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_mab.Location = new System.Drawing.Point(16, 198);
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(248, 22);
            this.ntb_mab.TabIndex = 6;
            this.ntb_mab.Tag = "label4,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter_1);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown_1);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave_1);
            // 
            // mcb_tafseal
            // 
            this.mcb_tafseal.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_tafseal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_tafseal.Location = new System.Drawing.Point(15, 97);
            this.mcb_tafseal.Name = "mcb_tafseal";
            this.mcb_tafseal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_tafseal.Size = new System.Drawing.Size(248, 22);
            this.mcb_tafseal.TabIndex = 2;
            this.mcb_tafseal.Tag = "label3,in";
            this.mcb_tafseal.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.mcb_tafseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_tafseal_KeyDown_1);
            this.mcb_tafseal.Leave += new System.EventHandler(this.mcb_tafseal_Leave);
            // 
            // mcb_obdato
            // 
            this.mcb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_obdato.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_obdato.Location = new System.Drawing.Point(15, 57);
            this.mcb_obdato.Name = "mcb_obdato";
            this.mcb_obdato.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_obdato.Size = new System.Drawing.Size(248, 22);
            this.mcb_obdato.TabIndex = 1;
            this.mcb_obdato.Tag = "label2,in";
            this.mcb_obdato.SelectedIndexChanged += new System.EventHandler(this.mcb_obdato_SelectedIndexChanged);
            this.mcb_obdato.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.mcb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_obdato_KeyDown_1);
            this.mcb_obdato.Leave += new System.EventHandler(this.mcb_obdato_Leave_1);
            // 
            // mcb_kol
            // 
            this.mcb_kol.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_kol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_kol.Location = new System.Drawing.Point(15, 18);
            this.mcb_kol.Name = "mcb_kol";
            this.mcb_kol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_kol.Size = new System.Drawing.Size(248, 22);
            this.mcb_kol.TabIndex = 0;
            this.mcb_kol.Tag = "label1,in";
            this.mcb_kol.SelectedIndexChanged += new System.EventHandler(this.mcb_kol_SelectedIndexChanged);
            this.mcb_kol.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.mcb_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.mcb_kol.Leave += new System.EventHandler(this.mcb_kol_Leave_1);
            // 
            // tb_tovzihat_g1
            // 
            this.tb_tovzihat_g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_tovzihat_g1.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_tovzihat_g1.Location = new System.Drawing.Point(15, 233);
            this.tb_tovzihat_g1.Multiline = true;
            this.tb_tovzihat_g1.Name = "tb_tovzihat_g1";
            this.tb_tovzihat_g1.Size = new System.Drawing.Size(248, 174);
            this.tb_tovzihat_g1.TabIndex = 7;
            this.tb_tovzihat_g1.Tag = "label5,in";
            this.tb_tovzihat_g1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tovzihat_g1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_tovzihat_g1.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.tb_tovzihat_g1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_g1_KeyDown_1);
            this.tb_tovzihat_g1.Leave += new System.EventHandler(this.tb_tovzihat_g1_Leave_1);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(314, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "شرح:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(318, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "مبلغ:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(268, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "سرفصل تفضيل:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(268, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "سرفصل معين :";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(274, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "سر فصل كل:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(115, 169);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 14);
            this.label15.TabIndex = 12;
            this.label15.Text = "تا تاریخ :";
            // 
            // g2
            // 
            this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.mcb_tankhah);
            this.g2.Controls.Add(this.mcb_sandogh);
            this.g2.Controls.Add(this.mcb_pardakht);
            this.g2.Controls.Add(this.label8);
            this.g2.Controls.Add(this.label9);
            this.g2.Controls.Add(this.label10);
            this.g2.Location = new System.Drawing.Point(30, 19);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(359, 116);
            this.g2.TabIndex = 1;
            // 
            // mcb_tankhah
            // 
            this.mcb_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_tankhah.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_tankhah.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mcb_tankhah.Location = new System.Drawing.Point(11, 79);
            this.mcb_tankhah.Name = "mcb_tankhah";
            this.mcb_tankhah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_tankhah.Size = new System.Drawing.Size(242, 22);
            this.mcb_tankhah.TabIndex = 2;
            this.mcb_tankhah.Tag = "label8,in";
            this.mcb_tankhah.Enter += new System.EventHandler(this.mcb_tankhah_Enter_1);
            this.mcb_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_tankhah_KeyDown_1);
            this.mcb_tankhah.Leave += new System.EventHandler(this.mcb_tankhah_Leave_1);
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_sandogh.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_sandogh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mcb_sandogh.Location = new System.Drawing.Point(11, 50);
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_sandogh.Size = new System.Drawing.Size(242, 22);
            this.mcb_sandogh.TabIndex = 1;
            this.mcb_sandogh.Tag = "label9,in";
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown_1);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Enter);
            // 
            // mcb_pardakht
            // 
            this.mcb_pardakht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_pardakht.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_pardakht.Font = new System.Drawing.Font("Tahoma", 9F);
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "صندوق";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "چک";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "تنخواه  گردان";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "کارت اعتباری";
            this.mcb_pardakht.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.mcb_pardakht.Location = new System.Drawing.Point(11, 20);
            this.mcb_pardakht.Name = "mcb_pardakht";
            this.mcb_pardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_pardakht.Size = new System.Drawing.Size(242, 22);
            this.mcb_pardakht.TabIndex = 0;
            this.mcb_pardakht.Tag = "label10,in";
            this.mcb_pardakht.SelectedItemChanged += new System.EventHandler(this.mcb_pardakht_SelectedItemChanged);
            this.mcb_pardakht.SelectedIndexChanged += new System.EventHandler(this.mcb_pardakht_SelectionChangeCommitted);
            this.mcb_pardakht.Enter += new System.EventHandler(this.mcb_pardakht_Enter);
            this.mcb_pardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_pardakht_KeyDown);
            this.mcb_pardakht.Leave += new System.EventHandler(this.mcb_pardakht_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(279, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "تنخواه گردان:";
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(305, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "صندوق:";
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(285, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "نوع پرداخت:";
            this.label10.Enter += new System.EventHandler(this.label10_Enter);
            this.label10.Leave += new System.EventHandler(this.label10_Leave);
            // 
            // g3
            // 
            this.g3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.tb_shomarehesab);
            this.g3.Controls.Add(this.tb_sarresid);
            this.g3.Controls.Add(this.ntb_serial);
            this.g3.Controls.Add(this.mcb_bank);
            this.g3.Controls.Add(this.tb_tovzihat_g2);
            this.g3.Controls.Add(this.label13);
            this.g3.Controls.Add(this.label12);
            this.g3.Controls.Add(this.label7);
            this.g3.Controls.Add(this.label6);
            this.g3.Controls.Add(this.label11);
            this.g3.Location = new System.Drawing.Point(29, 141);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(360, 299);
            this.g3.TabIndex = 2;
            // 
            // tb_shomarehesab
            // 
            this.tb_shomarehesab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shomarehesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shomarehesab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_shomarehesab.Location = new System.Drawing.Point(12, 111);
            this.tb_shomarehesab.Name = "tb_shomarehesab";
            this.tb_shomarehesab.ReadOnly = true;
            this.tb_shomarehesab.Size = new System.Drawing.Size(242, 22);
            this.tb_shomarehesab.TabIndex = 3;
            this.tb_shomarehesab.Tag = "label12,in";
            this.tb_shomarehesab.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.tb_shomarehesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.tb_shomarehesab.Leave += new System.EventHandler(this.tb_shomarehesab_Leave_1);
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sarresid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sarresid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sarresid.Location = new System.Drawing.Point(12, 80);
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Size = new System.Drawing.Size(242, 22);
            this.tb_sarresid.TabIndex = 2;
            this.tb_sarresid.Tag = "label7,in";
            this.tb_sarresid.TextChanged += new System.EventHandler(this.tb_sarresid_TextChanged);
            this.tb_sarresid.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave_1);
            // 
            // ntb_serial
            // 
            this.ntb_serial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_serial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_serial.Location = new System.Drawing.Point(12, 50);
            this.ntb_serial.Name = "ntb_serial";
            this.ntb_serial.Size = new System.Drawing.Size(242, 22);
            this.ntb_serial.TabIndex = 1;
            this.ntb_serial.Tag = "label6,in";
            this.ntb_serial.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.ntb_serial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown_1);
            this.ntb_serial.Leave += new System.EventHandler(this.ntb_serial_Leave_1);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.mcb_bank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_bank.Location = new System.Drawing.Point(12, 20);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_bank.Size = new System.Drawing.Size(242, 22);
            this.mcb_bank.TabIndex = 0;
            this.mcb_bank.Tag = "label11,in";
            this.mcb_bank.SelectedIndexChanged += new System.EventHandler(this.mcb_bank_SelectedIndexChanged);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_kol_Enter_1);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown_1);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave_1);
            // 
            // tb_tovzihat_g2
            // 
            this.tb_tovzihat_g2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tovzihat_g2.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_tovzihat_g2.Location = new System.Drawing.Point(12, 143);
            this.tb_tovzihat_g2.Multiline = true;
            this.tb_tovzihat_g2.Name = "tb_tovzihat_g2";
            this.tb_tovzihat_g2.Size = new System.Drawing.Size(242, 145);
            this.tb_tovzihat_g2.TabIndex = 4;
            this.tb_tovzihat_g2.Tag = "label13,in";
            this.tb_tovzihat_g2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tovzihat_g2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_tovzihat_g2.Enter += new System.EventHandler(this.tb_tovzihat_g2_Enter_1);
            this.tb_tovzihat_g2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_g2_KeyDown_1);
            this.tb_tovzihat_g2.Leave += new System.EventHandler(this.tb_tovzihat_g2_Leave_1);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(317, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 10;
            this.label13.Text = "شرح:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(269, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 14);
            this.label12.TabIndex = 7;
            this.label12.Text = "شماره حساب:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(297, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "سررسيد:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(272, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "شماره سريال:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(321, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "بانك:";
            this.label11.Enter += new System.EventHandler(this.label11_Enter);
            this.label11.Leave += new System.EventHandler(this.label11_Leave);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_enseraf.Location = new System.Drawing.Point(663, 498);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_enseraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_KeyDown);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_sabt.Location = new System.Drawing.Point(723, 498);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_sabt_KeyDown);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_behorouf.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.Location = new System.Drawing.Point(30, 11);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.Size = new System.Drawing.Size(733, 29);
            this.tb_behorouf.TabIndex = 37;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.Tag = "null,ou";
            this.tb_behorouf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_behorouf);
            this.panel1.Location = new System.Drawing.Point(-2, 448);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 44);
            this.panel1.TabIndex = 38;
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad.Location = new System.Drawing.Point(438, 510);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(61, 22);
            this.tb_shsanad.TabIndex = 51;
            this.tb_shsanad.Text = "0";
            this.tb_shsanad.Visible = false;
            this.tb_shsanad.Enter += new System.EventHandler(this.tb_shsanad_Enter);
            this.tb_shsanad.Leave += new System.EventHandler(this.tb_shsanad_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(5, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // haz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_shsanad);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.g2);
            this.Name = "haz";
            this.Text = "هزينه ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.haz_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.haz_FormClosed);
            this.Load += new System.EventHandler(this.haz_Load_1);
            this.Shown += new System.EventHandler(this.haz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.haz_KeyDown);
            this.Leave += new System.EventHandler(this.haz_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).EndInit();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g3)).EndInit();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox g2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIGroupBox g3;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Janus.Windows.EditControls.UIComboBox mcb_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_kol;
        private Janus.Windows.GridEX.EditControls.EditBox ntb_mab;
        private Janus.Windows.EditControls.UIComboBox mcb_tafseal;
        private Janus.Windows.EditControls.UIComboBox mcb_tankhah;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private Janus.Windows.EditControls.UIComboBox mcb_pardakht;
        private System.Windows.Forms.TextBox tb_shomarehesab;
        private System.Windows.Forms.TextBox tb_sarresid;
        private System.Windows.Forms.TextBox ntb_serial;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_fdat;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_edat;
        public System.Windows.Forms.TextBox tb_shsanad;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
