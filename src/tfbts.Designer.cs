namespace CYVELIN
{
    partial class tfbts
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
            this.tb_serialchk = new System.Windows.Forms.TextBox();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.tb_tovzihat = new System.Windows.Forms.TextBox();
            this.tb_behorouf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_idchk = new System.Windows.Forms.TextBox();
            this.tb_idng2 = new System.Windows.Forms.TextBox();
            this.tb_idng1 = new System.Windows.Forms.TextBox();
            this.tb_shsanad_bts = new System.Windows.Forms.TextBox();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.ch_m = new System.Windows.Forms.CheckBox();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_serialchk
            // 
            this.tb_serialchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_serialchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_serialchk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(78)))), ((int)(((byte)(130)))));
            this.tb_serialchk.Location = new System.Drawing.Point(8, 138);
            this.tb_serialchk.MaxLength = 20;
            this.tb_serialchk.Name = "tb_serialchk";
            this.tb_serialchk.Size = new System.Drawing.Size(264, 22);
            this.tb_serialchk.TabIndex = 4;
            this.tb_serialchk.Tag = "label4,in";
            this.tb_serialchk.Click += new System.EventHandler(this.tb_serialchk_Click);
            this.tb_serialchk.TextChanged += new System.EventHandler(this.tb_serialchk_TextChanged);
            this.tb_serialchk.Enter += new System.EventHandler(this.tb_serialchk_Enter);
            this.tb_serialchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_serialchk_KeyDown);
            this.tb_serialchk.Leave += new System.EventHandler(this.tb_serialchk_Leave);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(78)))), ((int)(((byte)(130)))));
            this.ntb_mab.Location = new System.Drawing.Point(8, 109);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(264, 22);
            this.ntb_mab.TabIndex = 3;
            this.ntb_mab.Tag = "label3,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.AllowDrop = true;
            this.mcb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_sandogh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_sandogh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(78)))), ((int)(((byte)(130)))));
            this.mcb_sandogh.Location = new System.Drawing.Point(8, 74);
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.Size = new System.Drawing.Size(264, 22);
            this.mcb_sandogh.TabIndex = 2;
            this.mcb_sandogh.Tag = "label2,in";
            this.mcb_sandogh.SelectedIndexChanged += new System.EventHandler(this.mcb_sandogh_SelectedIndexChanged);
            this.mcb_sandogh.LocationChanged += new System.EventHandler(this.mcb_sandogh_LocationChanged);
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_sandogh_Enter);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Leave);
            // 
            // mcb_bank
            // 
            this.mcb_bank.AllowDrop = true;
            this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_bank.CausesValidation = false;
            this.mcb_bank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(78)))), ((int)(((byte)(130)))));
            this.mcb_bank.Location = new System.Drawing.Point(8, 43);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.Size = new System.Drawing.Size(263, 22);
            this.mcb_bank.TabIndex = 1;
            this.mcb_bank.Tag = "label1,in";
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(362, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(295, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "شماره سريال چك:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(365, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "مبلغ:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(348, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام بانك:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.g1.Controls.Add(this.ch_m);
            this.g1.Controls.Add(this.tb_date);
            this.g1.Controls.Add(this.lbl_date);
            this.g1.Controls.Add(this.tb_tovzihat);
            this.g1.Controls.Add(this.tb_serialchk);
            this.g1.Controls.Add(this.ntb_mab);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.tb_behorouf);
            this.g1.Controls.Add(this.mcb_sandogh);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.mcb_bank);
            this.g1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.g1.Location = new System.Drawing.Point(12, 12);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(408, 344);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            this.g1.Tag = "null,null,null,1,1,1,3,gb";
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(8, 13);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(264, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "lbl_date,in";
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // lbl_date
            // 
            this.lbl_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.Location = new System.Drawing.Point(362, 17);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(35, 13);
            this.lbl_date.TabIndex = 13;
            this.lbl_date.Text = "تاریخ :";
            // 
            // tb_tovzihat
            // 
            this.tb_tovzihat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tovzihat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tovzihat.Location = new System.Drawing.Point(8, 171);
            this.tb_tovzihat.MaxLength = 250;
            this.tb_tovzihat.Multiline = true;
            this.tb_tovzihat.Name = "tb_tovzihat";
            this.tb_tovzihat.Size = new System.Drawing.Size(264, 102);
            this.tb_tovzihat.TabIndex = 5;
            this.tb_tovzihat.Tag = "label5,in";
            this.tb_tovzihat.Enter += new System.EventHandler(this.tb_tovzihat_Enter);
            this.tb_tovzihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_KeyDown);
            this.tb_tovzihat.Leave += new System.EventHandler(this.tb_tovzihat_Leave);
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_behorouf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_behorouf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_behorouf.Enabled = false;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.ForeColor = System.Drawing.Color.LimeGreen;
            this.tb_behorouf.Location = new System.Drawing.Point(8, 308);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(386, 24);
            this.tb_behorouf.TabIndex = 7;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.Tag = "ou";
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter_1);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(351, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "صندوق:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_idchk
            // 
            this.tb_idchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idchk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idchk.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idchk.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idchk.Location = new System.Drawing.Point(168, 402);
            this.tb_idchk.Name = "tb_idchk";
            this.tb_idchk.Size = new System.Drawing.Size(37, 23);
            this.tb_idchk.TabIndex = 31;
            this.tb_idchk.TabStop = false;
            this.tb_idchk.Visible = false;
            this.tb_idchk.Enter += new System.EventHandler(this.tb_idchk_Enter);
            this.tb_idchk.Leave += new System.EventHandler(this.tb_idchk_Leave);
            // 
            // tb_idng2
            // 
            this.tb_idng2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idng2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idng2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idng2.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idng2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idng2.Location = new System.Drawing.Point(115, 402);
            this.tb_idng2.Name = "tb_idng2";
            this.tb_idng2.Size = new System.Drawing.Size(50, 23);
            this.tb_idng2.TabIndex = 30;
            this.tb_idng2.TabStop = false;
            this.tb_idng2.Visible = false;
            this.tb_idng2.Enter += new System.EventHandler(this.tb_idng2_Enter);
            this.tb_idng2.Leave += new System.EventHandler(this.tb_idng2_Leave);
            // 
            // tb_idng1
            // 
            this.tb_idng1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idng1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idng1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idng1.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idng1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idng1.Location = new System.Drawing.Point(63, 402);
            this.tb_idng1.Name = "tb_idng1";
            this.tb_idng1.Size = new System.Drawing.Size(50, 23);
            this.tb_idng1.TabIndex = 29;
            this.tb_idng1.TabStop = false;
            this.tb_idng1.Visible = false;
            this.tb_idng1.Enter += new System.EventHandler(this.tb_idng1_Enter);
            this.tb_idng1.Leave += new System.EventHandler(this.tb_idng1_Leave);
            // 
            // tb_shsanad_bts
            // 
            this.tb_shsanad_bts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shsanad_bts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad_bts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_shsanad_bts.ForeColor = System.Drawing.Color.Maroon;
            this.tb_shsanad_bts.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_shsanad_bts.Location = new System.Drawing.Point(11, 402);
            this.tb_shsanad_bts.Name = "tb_shsanad_bts";
            this.tb_shsanad_bts.Size = new System.Drawing.Size(50, 23);
            this.tb_shsanad_bts.TabIndex = 28;
            this.tb_shsanad_bts.TabStop = false;
            this.tb_shsanad_bts.Visible = false;
            this.tb_shsanad_bts.Enter += new System.EventHandler(this.tb_shsanad_bts_Enter);
            this.tb_shsanad_bts.Leave += new System.EventHandler(this.tb_shsanad_bts_Leave);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(300, 376);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.ShowFocusRectangle = false;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.button2.TabIndex = 1;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(360, 376);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.ShowFocusRectangle = false;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.button1.TabIndex = 0;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(12, 376);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // ch_m
            // 
            this.ch_m.AutoSize = true;
            this.ch_m.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_m.Location = new System.Drawing.Point(320, 282);
            this.ch_m.Name = "ch_m";
            this.ch_m.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ch_m.Size = new System.Drawing.Size(74, 20);
            this.ch_m.TabIndex = 6;
            this.ch_m.Text = "مشاهده";
            this.ch_m.UseVisualStyleBackColor = true;
            // 
            // tfbts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(432, 445);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_idchk);
            this.Controls.Add(this.tb_idng2);
            this.Controls.Add(this.tb_idng1);
            this.Controls.Add(this.tb_shsanad_bts);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "tfbts";
            this.Text = "انتقال وجه از بانك به صندوق";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tfbts_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tfbts_FormClosed);
            this.Load += new System.EventHandler(this.tfbts_Load);
            this.Shown += new System.EventHandler(this.tfbts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tfbts_KeyDown);
            this.Leave += new System.EventHandler(this.tfbts_Leave);
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_serialchk;
        private System.Windows.Forms.TextBox ntb_mab;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_tovzihat;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.TextBox tb_idchk;
        private System.Windows.Forms.TextBox tb_idng2;
        private System.Windows.Forms.TextBox tb_idng1;
        public System.Windows.Forms.TextBox tb_shsanad_bts;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.TextBox tb_behorouf;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.CheckBox ch_m;
    }
}
