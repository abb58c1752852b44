namespace CYVELIN
{
    partial class tafseal_relation_2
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_fo_nam = new System.Windows.Forms.TextBox();
            this.tb_kh_nam = new System.Windows.Forms.TextBox();
            this.tb_rfo_nam = new System.Windows.Forms.TextBox();
            this.tb_rkh_nam = new System.Windows.Forms.TextBox();
            this.tb_tfo_nam = new System.Windows.Forms.TextBox();
            this.tb_tkh_nam = new System.Windows.Forms.TextBox();
            this.tb_avmafo_nam = new System.Windows.Forms.TextBox();
            this.tb_nam_mojodi = new System.Windows.Forms.TextBox();
            this.tb_f_raf_nam = new System.Windows.Forms.TextBox();
            this.bt_fo = new Janus.Windows.EditControls.UIButton();
            this.bt_kh = new Janus.Windows.EditControls.UIButton();
            this.bt_rfo = new Janus.Windows.EditControls.UIButton();
            this.bt_rkh = new Janus.Windows.EditControls.UIButton();
            this.bt_tfo = new Janus.Windows.EditControls.UIButton();
            this.bt_tkh = new Janus.Windows.EditControls.UIButton();
            this.bt_mojodi = new Janus.Windows.EditControls.UIButton();
            this.bt_avmafo = new Janus.Windows.EditControls.UIButton();
            this.bt_f_raf = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.tb_cod_f_raf = new System.Windows.Forms.TextBox();
            this.tb_cod_avmakh = new System.Windows.Forms.TextBox();
            this.tb_cod_avmafo = new System.Windows.Forms.TextBox();
            this.tb_cod_tkh = new System.Windows.Forms.TextBox();
            this.tb_cod_tfo = new System.Windows.Forms.TextBox();
            this.tb_cod_rkh = new System.Windows.Forms.TextBox();
            this.tb_cod_rfo = new System.Windows.Forms.TextBox();
            this.tb_cod_kh = new System.Windows.Forms.TextBox();
            this.tb_cod_fo = new System.Windows.Forms.TextBox();
            this.tb_id_fo = new System.Windows.Forms.TextBox();
            this.tb_id_kh = new System.Windows.Forms.TextBox();
            this.tb_id_rfo = new System.Windows.Forms.TextBox();
            this.tb_id_rkh = new System.Windows.Forms.TextBox();
            this.tb_id_tfo = new System.Windows.Forms.TextBox();
            this.tb_id_tkh = new System.Windows.Forms.TextBox();
            this.tb_id_avmafo = new System.Windows.Forms.TextBox();
            this.tb_id_mojodi = new System.Windows.Forms.TextBox();
            this.tb_id_f_raf = new System.Windows.Forms.TextBox();
            this.tb_cod_darj = new System.Windows.Forms.TextBox();
            this.bt_darj = new Janus.Windows.EditControls.UIButton();
            this.tb_nam_darj = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_cod_sakhta = new System.Windows.Forms.TextBox();
            this.bt_sakhta = new Janus.Windows.EditControls.UIButton();
            this.tb_nam_sakhta = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_cod_sar = new System.Windows.Forms.TextBox();
            this.bt_sarbar = new Janus.Windows.EditControls.UIButton();
            this.tb_nam_sar = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_cod_dast = new System.Windows.Forms.TextBox();
            this.bt_dast = new Janus.Windows.EditControls.UIButton();
            this.tb_nam_dast = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_id_darj = new System.Windows.Forms.TextBox();
            this.tb_id_sakhta = new System.Windows.Forms.TextBox();
            this.tb_id_sar = new System.Windows.Forms.TextBox();
            this.tb_id_dast = new System.Windows.Forms.TextBox();
            this.tb_cod_mojodi = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LightCoral;
            this.label1.Location = new System.Drawing.Point(222, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(337, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "لطفا ابتدا سر فصلهای مورد نیاز جهت ثبت موارد زیر را مشخص کنید";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(502, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "فروش";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(509, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "خرید";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(460, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "برگشت فروش";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(463, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "بر گشت خرید";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(466, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "تخفیف فروش";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(473, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "تخفیف خرید";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(425, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "عوارض ومالیات فروش";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(432, 410);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "موجودی مواد و کالا";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(362, 256);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(177, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "قیمت تمام شده کالای فروش رفته";
            // 
            // tb_fo_nam
            // 
            this.tb_fo_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fo_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_fo_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fo_nam.Location = new System.Drawing.Point(166, 34);
            this.tb_fo_nam.Name = "tb_fo_nam";
            this.tb_fo_nam.ReadOnly = true;
            this.tb_fo_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_fo_nam.TabIndex = 0;
            this.tb_fo_nam.TabStop = false;
            this.tb_fo_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tb_fo_nam.Enter += new System.EventHandler(this.tb_fo_nam_Enter);
            this.tb_fo_nam.Leave += new System.EventHandler(this.tb_fo_nam_Leave);
            // 
            // tb_kh_nam
            // 
            this.tb_kh_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kh_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_kh_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_kh_nam.Location = new System.Drawing.Point(166, 65);
            this.tb_kh_nam.Name = "tb_kh_nam";
            this.tb_kh_nam.ReadOnly = true;
            this.tb_kh_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_kh_nam.TabIndex = 11;
            this.tb_kh_nam.TabStop = false;
            this.tb_kh_nam.Enter += new System.EventHandler(this.tb_kh_nam_Enter);
            this.tb_kh_nam.Leave += new System.EventHandler(this.tb_kh_nam_Leave);
            // 
            // tb_rfo_nam
            // 
            this.tb_rfo_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rfo_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_rfo_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_rfo_nam.Location = new System.Drawing.Point(166, 96);
            this.tb_rfo_nam.Name = "tb_rfo_nam";
            this.tb_rfo_nam.ReadOnly = true;
            this.tb_rfo_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_rfo_nam.TabIndex = 12;
            this.tb_rfo_nam.TabStop = false;
            this.tb_rfo_nam.Enter += new System.EventHandler(this.tb_rfo_nam_Enter);
            this.tb_rfo_nam.Leave += new System.EventHandler(this.tb_rfo_nam_Leave);
            // 
            // tb_rkh_nam
            // 
            this.tb_rkh_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rkh_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_rkh_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_rkh_nam.Location = new System.Drawing.Point(166, 127);
            this.tb_rkh_nam.Name = "tb_rkh_nam";
            this.tb_rkh_nam.ReadOnly = true;
            this.tb_rkh_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_rkh_nam.TabIndex = 13;
            this.tb_rkh_nam.TabStop = false;
            this.tb_rkh_nam.Enter += new System.EventHandler(this.tb_rkh_nam_Enter);
            this.tb_rkh_nam.Leave += new System.EventHandler(this.tb_rkh_nam_Leave);
            // 
            // tb_tfo_nam
            // 
            this.tb_tfo_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tfo_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_tfo_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tfo_nam.Location = new System.Drawing.Point(166, 158);
            this.tb_tfo_nam.Name = "tb_tfo_nam";
            this.tb_tfo_nam.ReadOnly = true;
            this.tb_tfo_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_tfo_nam.TabIndex = 14;
            this.tb_tfo_nam.TabStop = false;
            this.tb_tfo_nam.Enter += new System.EventHandler(this.tb_tfo_nam_Enter);
            this.tb_tfo_nam.Leave += new System.EventHandler(this.tb_tfo_nam_Leave);
            // 
            // tb_tkh_nam
            // 
            this.tb_tkh_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tkh_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_tkh_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tkh_nam.Location = new System.Drawing.Point(166, 189);
            this.tb_tkh_nam.Name = "tb_tkh_nam";
            this.tb_tkh_nam.ReadOnly = true;
            this.tb_tkh_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_tkh_nam.TabIndex = 15;
            this.tb_tkh_nam.TabStop = false;
            this.tb_tkh_nam.Enter += new System.EventHandler(this.tb_tkh_nam_Enter);
            this.tb_tkh_nam.Leave += new System.EventHandler(this.tb_tkh_nam_Leave);
            // 
            // tb_avmafo_nam
            // 
            this.tb_avmafo_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avmafo_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_avmafo_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_avmafo_nam.Location = new System.Drawing.Point(166, 220);
            this.tb_avmafo_nam.Name = "tb_avmafo_nam";
            this.tb_avmafo_nam.ReadOnly = true;
            this.tb_avmafo_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_avmafo_nam.TabIndex = 16;
            this.tb_avmafo_nam.TabStop = false;
            this.tb_avmafo_nam.Enter += new System.EventHandler(this.tb_avmafo_nam_Enter);
            this.tb_avmafo_nam.Leave += new System.EventHandler(this.tb_avmafo_nam_Leave);
            // 
            // tb_nam_mojodi
            // 
            this.tb_nam_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_mojodi.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_nam_mojodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_mojodi.Location = new System.Drawing.Point(166, 408);
            this.tb_nam_mojodi.Name = "tb_nam_mojodi";
            this.tb_nam_mojodi.ReadOnly = true;
            this.tb_nam_mojodi.Size = new System.Drawing.Size(177, 22);
            this.tb_nam_mojodi.TabIndex = 17;
            this.tb_nam_mojodi.TabStop = false;
            this.tb_nam_mojodi.Enter += new System.EventHandler(this.tb_avmakh_nam_Enter);
            this.tb_nam_mojodi.Leave += new System.EventHandler(this.tb_avmakh_nam_Leave);
            // 
            // tb_f_raf_nam
            // 
            this.tb_f_raf_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_f_raf_nam.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_f_raf_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_f_raf_nam.Location = new System.Drawing.Point(166, 253);
            this.tb_f_raf_nam.Name = "tb_f_raf_nam";
            this.tb_f_raf_nam.ReadOnly = true;
            this.tb_f_raf_nam.Size = new System.Drawing.Size(177, 22);
            this.tb_f_raf_nam.TabIndex = 18;
            this.tb_f_raf_nam.TabStop = false;
            this.tb_f_raf_nam.Enter += new System.EventHandler(this.tb_f_raf_nam_Enter);
            this.tb_f_raf_nam.Leave += new System.EventHandler(this.tb_f_raf_nam_Leave);
            // 
            // bt_fo
            // 
            this.bt_fo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_fo.Location = new System.Drawing.Point(126, 33);
            this.bt_fo.Name = "bt_fo";
            this.bt_fo.Size = new System.Drawing.Size(34, 20);
            this.bt_fo.TabIndex = 0;
            this.bt_fo.Text = "...";
            this.bt_fo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_fo.Click += new System.EventHandler(this.bt_fo_Click);
            // 
            // bt_kh
            // 
            this.bt_kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kh.Location = new System.Drawing.Point(126, 64);
            this.bt_kh.Name = "bt_kh";
            this.bt_kh.Size = new System.Drawing.Size(34, 20);
            this.bt_kh.TabIndex = 1;
            this.bt_kh.Text = "...";
            this.bt_kh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_kh.Click += new System.EventHandler(this.bt_kh_Click);
            // 
            // bt_rfo
            // 
            this.bt_rfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_rfo.Location = new System.Drawing.Point(126, 95);
            this.bt_rfo.Name = "bt_rfo";
            this.bt_rfo.Size = new System.Drawing.Size(34, 20);
            this.bt_rfo.TabIndex = 2;
            this.bt_rfo.Text = "...";
            this.bt_rfo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_rfo.Click += new System.EventHandler(this.bt_rfo_Click);
            // 
            // bt_rkh
            // 
            this.bt_rkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_rkh.Location = new System.Drawing.Point(126, 126);
            this.bt_rkh.Name = "bt_rkh";
            this.bt_rkh.Size = new System.Drawing.Size(34, 20);
            this.bt_rkh.TabIndex = 3;
            this.bt_rkh.Text = "...";
            this.bt_rkh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_rkh.Click += new System.EventHandler(this.bt_rkh_Click);
            // 
            // bt_tfo
            // 
            this.bt_tfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tfo.Location = new System.Drawing.Point(126, 157);
            this.bt_tfo.Name = "bt_tfo";
            this.bt_tfo.Size = new System.Drawing.Size(34, 20);
            this.bt_tfo.TabIndex = 4;
            this.bt_tfo.Text = "...";
            this.bt_tfo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_tfo.Click += new System.EventHandler(this.button5_Click);
            // 
            // bt_tkh
            // 
            this.bt_tkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tkh.Location = new System.Drawing.Point(126, 188);
            this.bt_tkh.Name = "bt_tkh";
            this.bt_tkh.Size = new System.Drawing.Size(34, 20);
            this.bt_tkh.TabIndex = 5;
            this.bt_tkh.Text = "...";
            this.bt_tkh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_tkh.Click += new System.EventHandler(this.bt_tkh_Click);
            // 
            // bt_mojodi
            // 
            this.bt_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_mojodi.Location = new System.Drawing.Point(126, 409);
            this.bt_mojodi.Name = "bt_mojodi";
            this.bt_mojodi.Size = new System.Drawing.Size(34, 20);
            this.bt_mojodi.TabIndex = 12;
            this.bt_mojodi.Text = "...";
            this.bt_mojodi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_mojodi.Click += new System.EventHandler(this.bt_avmakh_Click);
            // 
            // bt_avmafo
            // 
            this.bt_avmafo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_avmafo.Location = new System.Drawing.Point(126, 219);
            this.bt_avmafo.Name = "bt_avmafo";
            this.bt_avmafo.Size = new System.Drawing.Size(34, 20);
            this.bt_avmafo.TabIndex = 6;
            this.bt_avmafo.Text = "...";
            this.bt_avmafo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_avmafo.Click += new System.EventHandler(this.bt_avmafo_Click);
            // 
            // bt_f_raf
            // 
            this.bt_f_raf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_f_raf.Location = new System.Drawing.Point(126, 252);
            this.bt_f_raf.Name = "bt_f_raf";
            this.bt_f_raf.Size = new System.Drawing.Size(34, 20);
            this.bt_f_raf.TabIndex = 7;
            this.bt_f_raf.Text = "...";
            this.bt_f_raf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_f_raf.Click += new System.EventHandler(this.bt_f_raf_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.button1.Location = new System.Drawing.Point(481, 453);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(61, 60);
            this.button1.TabIndex = 13;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.button2.Location = new System.Drawing.Point(314, 453);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(61, 60);
            this.button2.TabIndex = 15;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tb_cod_f_raf
            // 
            this.tb_cod_f_raf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_f_raf.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_f_raf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_f_raf.Location = new System.Drawing.Point(12, 253);
            this.tb_cod_f_raf.Name = "tb_cod_f_raf";
            this.tb_cod_f_raf.ReadOnly = true;
            this.tb_cod_f_raf.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_f_raf.TabIndex = 38;
            this.tb_cod_f_raf.TabStop = false;
            this.tb_cod_f_raf.Enter += new System.EventHandler(this.tb_cod_f_raf_Enter);
            this.tb_cod_f_raf.Leave += new System.EventHandler(this.tb_cod_f_raf_Leave);
            // 
            // tb_cod_avmakh
            // 
            this.tb_cod_avmakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_avmakh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_avmakh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_avmakh.Location = new System.Drawing.Point(-111, 428);
            this.tb_cod_avmakh.Name = "tb_cod_avmakh";
            this.tb_cod_avmakh.ReadOnly = true;
            this.tb_cod_avmakh.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_avmakh.TabIndex = 37;
            this.tb_cod_avmakh.TabStop = false;
            this.tb_cod_avmakh.Visible = false;
            this.tb_cod_avmakh.TextChanged += new System.EventHandler(this.tb_cod_avmakh_TextChanged);
            this.tb_cod_avmakh.Enter += new System.EventHandler(this.tb_cod_avmakh_Enter);
            this.tb_cod_avmakh.Leave += new System.EventHandler(this.tb_cod_avmakh_Leave);
            // 
            // tb_cod_avmafo
            // 
            this.tb_cod_avmafo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_avmafo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_avmafo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_avmafo.Location = new System.Drawing.Point(12, 220);
            this.tb_cod_avmafo.Name = "tb_cod_avmafo";
            this.tb_cod_avmafo.ReadOnly = true;
            this.tb_cod_avmafo.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_avmafo.TabIndex = 36;
            this.tb_cod_avmafo.TabStop = false;
            this.tb_cod_avmafo.Enter += new System.EventHandler(this.tb_cod_avmafo_Enter);
            this.tb_cod_avmafo.Leave += new System.EventHandler(this.tb_cod_avmafo_Leave);
            // 
            // tb_cod_tkh
            // 
            this.tb_cod_tkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_tkh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_tkh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_tkh.Location = new System.Drawing.Point(12, 189);
            this.tb_cod_tkh.Name = "tb_cod_tkh";
            this.tb_cod_tkh.ReadOnly = true;
            this.tb_cod_tkh.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_tkh.TabIndex = 35;
            this.tb_cod_tkh.TabStop = false;
            this.tb_cod_tkh.Enter += new System.EventHandler(this.tb_cod_tkh_Enter);
            this.tb_cod_tkh.Leave += new System.EventHandler(this.tb_cod_tkh_Leave);
            // 
            // tb_cod_tfo
            // 
            this.tb_cod_tfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_tfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_tfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_tfo.Location = new System.Drawing.Point(12, 158);
            this.tb_cod_tfo.Name = "tb_cod_tfo";
            this.tb_cod_tfo.ReadOnly = true;
            this.tb_cod_tfo.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_tfo.TabIndex = 34;
            this.tb_cod_tfo.TabStop = false;
            this.tb_cod_tfo.Enter += new System.EventHandler(this.tb_cod_tfo_Enter);
            this.tb_cod_tfo.Leave += new System.EventHandler(this.tb_cod_tfo_Leave);
            // 
            // tb_cod_rkh
            // 
            this.tb_cod_rkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_rkh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_rkh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_rkh.Location = new System.Drawing.Point(12, 127);
            this.tb_cod_rkh.Name = "tb_cod_rkh";
            this.tb_cod_rkh.ReadOnly = true;
            this.tb_cod_rkh.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_rkh.TabIndex = 33;
            this.tb_cod_rkh.TabStop = false;
            this.tb_cod_rkh.Enter += new System.EventHandler(this.tb_cod_rkh_Enter);
            this.tb_cod_rkh.Leave += new System.EventHandler(this.tb_cod_rkh_Leave);
            // 
            // tb_cod_rfo
            // 
            this.tb_cod_rfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_rfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_rfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_rfo.Location = new System.Drawing.Point(12, 96);
            this.tb_cod_rfo.Name = "tb_cod_rfo";
            this.tb_cod_rfo.ReadOnly = true;
            this.tb_cod_rfo.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_rfo.TabIndex = 32;
            this.tb_cod_rfo.TabStop = false;
            this.tb_cod_rfo.Enter += new System.EventHandler(this.tb_cod_rfo_Enter);
            this.tb_cod_rfo.Leave += new System.EventHandler(this.tb_cod_rfo_Leave);
            // 
            // tb_cod_kh
            // 
            this.tb_cod_kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_kh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_kh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_kh.Location = new System.Drawing.Point(12, 65);
            this.tb_cod_kh.Name = "tb_cod_kh";
            this.tb_cod_kh.ReadOnly = true;
            this.tb_cod_kh.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_kh.TabIndex = 31;
            this.tb_cod_kh.TabStop = false;
            this.tb_cod_kh.Enter += new System.EventHandler(this.tb_cod_kh_Enter);
            this.tb_cod_kh.Leave += new System.EventHandler(this.tb_cod_kh_Leave);
            // 
            // tb_cod_fo
            // 
            this.tb_cod_fo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_fo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_fo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_fo.Location = new System.Drawing.Point(12, 34);
            this.tb_cod_fo.Name = "tb_cod_fo";
            this.tb_cod_fo.ReadOnly = true;
            this.tb_cod_fo.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_fo.TabIndex = 30;
            this.tb_cod_fo.TabStop = false;
            this.tb_cod_fo.Enter += new System.EventHandler(this.tb_cod_fo_Enter);
            this.tb_cod_fo.Leave += new System.EventHandler(this.tb_cod_fo_Leave);
            // 
            // tb_id_fo
            // 
            this.tb_id_fo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_fo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_fo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_fo.Location = new System.Drawing.Point(186, 457);
            this.tb_id_fo.Name = "tb_id_fo";
            this.tb_id_fo.ReadOnly = true;
            this.tb_id_fo.Size = new System.Drawing.Size(21, 22);
            this.tb_id_fo.TabIndex = 39;
            this.tb_id_fo.TabStop = false;
            this.tb_id_fo.Text = "0";
            this.tb_id_fo.Visible = false;
            this.tb_id_fo.Enter += new System.EventHandler(this.tb_id_fo_Enter);
            this.tb_id_fo.Leave += new System.EventHandler(this.tb_id_fo_Leave);
            // 
            // tb_id_kh
            // 
            this.tb_id_kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_kh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_kh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_kh.Location = new System.Drawing.Point(159, 457);
            this.tb_id_kh.Name = "tb_id_kh";
            this.tb_id_kh.ReadOnly = true;
            this.tb_id_kh.Size = new System.Drawing.Size(21, 22);
            this.tb_id_kh.TabIndex = 40;
            this.tb_id_kh.TabStop = false;
            this.tb_id_kh.Text = "0";
            this.tb_id_kh.Visible = false;
            this.tb_id_kh.Enter += new System.EventHandler(this.tb_id_kh_Enter);
            this.tb_id_kh.Leave += new System.EventHandler(this.tb_id_kh_Leave);
            // 
            // tb_id_rfo
            // 
            this.tb_id_rfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_rfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_rfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_rfo.Location = new System.Drawing.Point(132, 457);
            this.tb_id_rfo.Name = "tb_id_rfo";
            this.tb_id_rfo.ReadOnly = true;
            this.tb_id_rfo.Size = new System.Drawing.Size(21, 22);
            this.tb_id_rfo.TabIndex = 41;
            this.tb_id_rfo.TabStop = false;
            this.tb_id_rfo.Text = "0";
            this.tb_id_rfo.Visible = false;
            this.tb_id_rfo.Enter += new System.EventHandler(this.tb_id_rfo_Enter);
            this.tb_id_rfo.Leave += new System.EventHandler(this.tb_id_rfo_Leave);
            // 
            // tb_id_rkh
            // 
            this.tb_id_rkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_rkh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_rkh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_rkh.Location = new System.Drawing.Point(105, 457);
            this.tb_id_rkh.Name = "tb_id_rkh";
            this.tb_id_rkh.ReadOnly = true;
            this.tb_id_rkh.Size = new System.Drawing.Size(21, 22);
            this.tb_id_rkh.TabIndex = 42;
            this.tb_id_rkh.TabStop = false;
            this.tb_id_rkh.Text = "0";
            this.tb_id_rkh.Visible = false;
            this.tb_id_rkh.Enter += new System.EventHandler(this.tb_id_rkh_Enter);
            this.tb_id_rkh.Leave += new System.EventHandler(this.tb_id_rkh_Leave);
            // 
            // tb_id_tfo
            // 
            this.tb_id_tfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_tfo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_tfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_tfo.Location = new System.Drawing.Point(78, 457);
            this.tb_id_tfo.Name = "tb_id_tfo";
            this.tb_id_tfo.ReadOnly = true;
            this.tb_id_tfo.Size = new System.Drawing.Size(21, 22);
            this.tb_id_tfo.TabIndex = 43;
            this.tb_id_tfo.TabStop = false;
            this.tb_id_tfo.Text = "0";
            this.tb_id_tfo.Visible = false;
            this.tb_id_tfo.Enter += new System.EventHandler(this.tb_id_tfo_Enter);
            this.tb_id_tfo.Leave += new System.EventHandler(this.tb_id_tfo_Leave);
            // 
            // tb_id_tkh
            // 
            this.tb_id_tkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_tkh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_tkh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_tkh.Location = new System.Drawing.Point(201, 486);
            this.tb_id_tkh.Name = "tb_id_tkh";
            this.tb_id_tkh.ReadOnly = true;
            this.tb_id_tkh.Size = new System.Drawing.Size(21, 22);
            this.tb_id_tkh.TabIndex = 44;
            this.tb_id_tkh.TabStop = false;
            this.tb_id_tkh.Text = "0";
            this.tb_id_tkh.Visible = false;
            this.tb_id_tkh.Enter += new System.EventHandler(this.tb_id_tkh_Enter);
            this.tb_id_tkh.Leave += new System.EventHandler(this.tb_id_tkh_Leave);
            // 
            // tb_id_avmafo
            // 
            this.tb_id_avmafo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_avmafo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_avmafo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_avmafo.Location = new System.Drawing.Point(174, 486);
            this.tb_id_avmafo.Name = "tb_id_avmafo";
            this.tb_id_avmafo.ReadOnly = true;
            this.tb_id_avmafo.Size = new System.Drawing.Size(21, 22);
            this.tb_id_avmafo.TabIndex = 45;
            this.tb_id_avmafo.TabStop = false;
            this.tb_id_avmafo.Text = "0";
            this.tb_id_avmafo.Visible = false;
            this.tb_id_avmafo.Enter += new System.EventHandler(this.tb_id_avmafo_Enter);
            this.tb_id_avmafo.Leave += new System.EventHandler(this.tb_id_avmafo_Leave);
            // 
            // tb_id_mojodi
            // 
            this.tb_id_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_mojodi.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_mojodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_mojodi.Location = new System.Drawing.Point(147, 486);
            this.tb_id_mojodi.Name = "tb_id_mojodi";
            this.tb_id_mojodi.ReadOnly = true;
            this.tb_id_mojodi.Size = new System.Drawing.Size(21, 22);
            this.tb_id_mojodi.TabIndex = 46;
            this.tb_id_mojodi.TabStop = false;
            this.tb_id_mojodi.Text = "0";
            this.tb_id_mojodi.Visible = false;
            this.tb_id_mojodi.Enter += new System.EventHandler(this.tb_id_avmakh_Enter);
            this.tb_id_mojodi.Leave += new System.EventHandler(this.tb_id_avmakh_Leave);
            // 
            // tb_id_f_raf
            // 
            this.tb_id_f_raf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_f_raf.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_f_raf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_f_raf.Location = new System.Drawing.Point(120, 486);
            this.tb_id_f_raf.Name = "tb_id_f_raf";
            this.tb_id_f_raf.ReadOnly = true;
            this.tb_id_f_raf.Size = new System.Drawing.Size(21, 22);
            this.tb_id_f_raf.TabIndex = 47;
            this.tb_id_f_raf.TabStop = false;
            this.tb_id_f_raf.Text = "0";
            this.tb_id_f_raf.Visible = false;
            this.tb_id_f_raf.Enter += new System.EventHandler(this.tb_id_f_raf_Enter);
            this.tb_id_f_raf.Leave += new System.EventHandler(this.tb_id_f_raf_Leave);
            // 
            // tb_cod_darj
            // 
            this.tb_cod_darj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_darj.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_darj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_darj.Location = new System.Drawing.Point(12, 284);
            this.tb_cod_darj.Name = "tb_cod_darj";
            this.tb_cod_darj.ReadOnly = true;
            this.tb_cod_darj.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_darj.TabIndex = 51;
            this.tb_cod_darj.TabStop = false;
            this.tb_cod_darj.Enter += new System.EventHandler(this.tb_cod_darj_Enter);
            this.tb_cod_darj.Leave += new System.EventHandler(this.tb_cod_darj_Leave);
            // 
            // bt_darj
            // 
            this.bt_darj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_darj.Location = new System.Drawing.Point(126, 283);
            this.bt_darj.Name = "bt_darj";
            this.bt_darj.Size = new System.Drawing.Size(34, 20);
            this.bt_darj.TabIndex = 8;
            this.bt_darj.Text = "...";
            this.bt_darj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_darj.Click += new System.EventHandler(this.bt_darj_Click);
            // 
            // tb_nam_darj
            // 
            this.tb_nam_darj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_darj.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_nam_darj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_darj.Location = new System.Drawing.Point(166, 284);
            this.tb_nam_darj.Name = "tb_nam_darj";
            this.tb_nam_darj.ReadOnly = true;
            this.tb_nam_darj.Size = new System.Drawing.Size(177, 22);
            this.tb_nam_darj.TabIndex = 50;
            this.tb_nam_darj.TabStop = false;
            this.tb_nam_darj.Enter += new System.EventHandler(this.tb_nam_darj_Enter);
            this.tb_nam_darj.Leave += new System.EventHandler(this.tb_nam_darj_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(420, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 14);
            this.label11.TabIndex = 49;
            this.label11.Text = "کالای در جریان ساخت";
            // 
            // tb_cod_sakhta
            // 
            this.tb_cod_sakhta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_sakhta.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_sakhta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_sakhta.Location = new System.Drawing.Point(12, 315);
            this.tb_cod_sakhta.Name = "tb_cod_sakhta";
            this.tb_cod_sakhta.ReadOnly = true;
            this.tb_cod_sakhta.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_sakhta.TabIndex = 55;
            this.tb_cod_sakhta.TabStop = false;
            this.tb_cod_sakhta.Enter += new System.EventHandler(this.tb_cod_sakhta_Enter);
            this.tb_cod_sakhta.Leave += new System.EventHandler(this.tb_cod_sakhta_Leave);
            // 
            // bt_sakhta
            // 
            this.bt_sakhta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sakhta.Location = new System.Drawing.Point(126, 314);
            this.bt_sakhta.Name = "bt_sakhta";
            this.bt_sakhta.Size = new System.Drawing.Size(34, 20);
            this.bt_sakhta.TabIndex = 9;
            this.bt_sakhta.Text = "...";
            this.bt_sakhta.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sakhta.Click += new System.EventHandler(this.bt_sakhta_Click);
            // 
            // tb_nam_sakhta
            // 
            this.tb_nam_sakhta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_sakhta.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_nam_sakhta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_sakhta.Location = new System.Drawing.Point(166, 315);
            this.tb_nam_sakhta.Name = "tb_nam_sakhta";
            this.tb_nam_sakhta.ReadOnly = true;
            this.tb_nam_sakhta.Size = new System.Drawing.Size(177, 22);
            this.tb_nam_sakhta.TabIndex = 54;
            this.tb_nam_sakhta.TabStop = false;
            this.tb_nam_sakhta.Enter += new System.EventHandler(this.tb_nam_sakhta_Enter);
            this.tb_nam_sakhta.Leave += new System.EventHandler(this.tb_nam_sakhta_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(437, 318);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 14);
            this.label12.TabIndex = 53;
            this.label12.Text = "کالای ساخته شده";
            // 
            // tb_cod_sar
            // 
            this.tb_cod_sar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_sar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_sar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_sar.Location = new System.Drawing.Point(12, 346);
            this.tb_cod_sar.Name = "tb_cod_sar";
            this.tb_cod_sar.ReadOnly = true;
            this.tb_cod_sar.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_sar.TabIndex = 59;
            this.tb_cod_sar.TabStop = false;
            this.tb_cod_sar.Enter += new System.EventHandler(this.tb_cod_sar_Enter);
            this.tb_cod_sar.Leave += new System.EventHandler(this.tb_cod_sar_Leave);
            // 
            // bt_sarbar
            // 
            this.bt_sarbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sarbar.Location = new System.Drawing.Point(126, 345);
            this.bt_sarbar.Name = "bt_sarbar";
            this.bt_sarbar.Size = new System.Drawing.Size(34, 20);
            this.bt_sarbar.TabIndex = 10;
            this.bt_sarbar.Text = "...";
            this.bt_sarbar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sarbar.Click += new System.EventHandler(this.bt_sarbar_Click);
            // 
            // tb_nam_sar
            // 
            this.tb_nam_sar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_sar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_nam_sar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_sar.Location = new System.Drawing.Point(166, 346);
            this.tb_nam_sar.Name = "tb_nam_sar";
            this.tb_nam_sar.ReadOnly = true;
            this.tb_nam_sar.Size = new System.Drawing.Size(177, 22);
            this.tb_nam_sar.TabIndex = 58;
            this.tb_nam_sar.TabStop = false;
            this.tb_nam_sar.TextChanged += new System.EventHandler(this.tb_nam_sar_TextChanged);
            this.tb_nam_sar.Leave += new System.EventHandler(this.tb_nam_sar_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(472, 349);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 14);
            this.label13.TabIndex = 57;
            this.label13.Text = "سربار جزبی";
            // 
            // tb_cod_dast
            // 
            this.tb_cod_dast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_dast.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_dast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_dast.Location = new System.Drawing.Point(12, 377);
            this.tb_cod_dast.Name = "tb_cod_dast";
            this.tb_cod_dast.ReadOnly = true;
            this.tb_cod_dast.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_dast.TabIndex = 63;
            this.tb_cod_dast.TabStop = false;
            this.tb_cod_dast.Enter += new System.EventHandler(this.tb_cod_dast_Enter);
            this.tb_cod_dast.Leave += new System.EventHandler(this.tb_cod_dast_Leave);
            // 
            // bt_dast
            // 
            this.bt_dast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_dast.Location = new System.Drawing.Point(126, 376);
            this.bt_dast.Name = "bt_dast";
            this.bt_dast.Size = new System.Drawing.Size(34, 20);
            this.bt_dast.TabIndex = 11;
            this.bt_dast.Text = "...";
            this.bt_dast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_dast.Click += new System.EventHandler(this.bt_dast_Click);
            // 
            // tb_nam_dast
            // 
            this.tb_nam_dast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_dast.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_nam_dast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_dast.Location = new System.Drawing.Point(166, 377);
            this.tb_nam_dast.Name = "tb_nam_dast";
            this.tb_nam_dast.ReadOnly = true;
            this.tb_nam_dast.Size = new System.Drawing.Size(177, 22);
            this.tb_nam_dast.TabIndex = 62;
            this.tb_nam_dast.TabStop = false;
            this.tb_nam_dast.Enter += new System.EventHandler(this.tb_nam_dast_Enter);
            this.tb_nam_dast.Leave += new System.EventHandler(this.tb_nam_dast_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(458, 380);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 14);
            this.label14.TabIndex = 61;
            this.label14.Text = "دستمزد جذبی";
            // 
            // tb_id_darj
            // 
            this.tb_id_darj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_darj.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_darj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_darj.Location = new System.Drawing.Point(93, 485);
            this.tb_id_darj.Name = "tb_id_darj";
            this.tb_id_darj.ReadOnly = true;
            this.tb_id_darj.Size = new System.Drawing.Size(21, 22);
            this.tb_id_darj.TabIndex = 64;
            this.tb_id_darj.TabStop = false;
            this.tb_id_darj.Text = "0";
            this.tb_id_darj.Visible = false;
            this.tb_id_darj.Enter += new System.EventHandler(this.tb_id_darj_Enter);
            this.tb_id_darj.Leave += new System.EventHandler(this.tb_id_darj_Leave);
            // 
            // tb_id_sakhta
            // 
            this.tb_id_sakhta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_sakhta.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_sakhta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_sakhta.Location = new System.Drawing.Point(66, 485);
            this.tb_id_sakhta.Name = "tb_id_sakhta";
            this.tb_id_sakhta.ReadOnly = true;
            this.tb_id_sakhta.Size = new System.Drawing.Size(21, 22);
            this.tb_id_sakhta.TabIndex = 65;
            this.tb_id_sakhta.TabStop = false;
            this.tb_id_sakhta.Text = "0";
            this.tb_id_sakhta.Visible = false;
            this.tb_id_sakhta.Enter += new System.EventHandler(this.tb_id_sakhta_Enter);
            this.tb_id_sakhta.Leave += new System.EventHandler(this.tb_id_sakhta_Leave);
            // 
            // tb_id_sar
            // 
            this.tb_id_sar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_sar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_sar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_sar.Location = new System.Drawing.Point(39, 485);
            this.tb_id_sar.Name = "tb_id_sar";
            this.tb_id_sar.ReadOnly = true;
            this.tb_id_sar.Size = new System.Drawing.Size(21, 22);
            this.tb_id_sar.TabIndex = 66;
            this.tb_id_sar.TabStop = false;
            this.tb_id_sar.Text = "0";
            this.tb_id_sar.Visible = false;
            this.tb_id_sar.Enter += new System.EventHandler(this.tb_id_sar_Enter);
            this.tb_id_sar.Leave += new System.EventHandler(this.tb_id_sar_Leave);
            // 
            // tb_id_dast
            // 
            this.tb_id_dast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id_dast.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_id_dast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_dast.Location = new System.Drawing.Point(12, 485);
            this.tb_id_dast.Name = "tb_id_dast";
            this.tb_id_dast.ReadOnly = true;
            this.tb_id_dast.Size = new System.Drawing.Size(21, 22);
            this.tb_id_dast.TabIndex = 67;
            this.tb_id_dast.TabStop = false;
            this.tb_id_dast.Text = "0";
            this.tb_id_dast.Visible = false;
            this.tb_id_dast.Enter += new System.EventHandler(this.tb_id_dast_Enter);
            this.tb_id_dast.Leave += new System.EventHandler(this.tb_id_dast_Leave);
            // 
            // tb_cod_mojodi
            // 
            this.tb_cod_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_mojodi.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_cod_mojodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_mojodi.Location = new System.Drawing.Point(12, 407);
            this.tb_cod_mojodi.Name = "tb_cod_mojodi";
            this.tb_cod_mojodi.ReadOnly = true;
            this.tb_cod_mojodi.Size = new System.Drawing.Size(96, 22);
            this.tb_cod_mojodi.TabIndex = 68;
            this.tb_cod_mojodi.TabStop = false;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(12, 453);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 16;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButton1.Location = new System.Drawing.Point(375, 453);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(106, 60);
            this.uiButton1.TabIndex = 14;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "کدینگ حسابداری";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tafseal_relation_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 519);
            this.ControlBox = false;
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_cod_mojodi);
            this.Controls.Add(this.tb_id_dast);
            this.Controls.Add(this.tb_id_sar);
            this.Controls.Add(this.tb_id_sakhta);
            this.Controls.Add(this.tb_id_darj);
            this.Controls.Add(this.tb_cod_dast);
            this.Controls.Add(this.bt_dast);
            this.Controls.Add(this.tb_nam_dast);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tb_cod_sar);
            this.Controls.Add(this.bt_sarbar);
            this.Controls.Add(this.tb_nam_sar);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tb_cod_sakhta);
            this.Controls.Add(this.bt_sakhta);
            this.Controls.Add(this.tb_nam_sakhta);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tb_cod_darj);
            this.Controls.Add(this.bt_darj);
            this.Controls.Add(this.tb_nam_darj);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tb_id_f_raf);
            this.Controls.Add(this.tb_id_mojodi);
            this.Controls.Add(this.tb_id_avmafo);
            this.Controls.Add(this.tb_id_tkh);
            this.Controls.Add(this.tb_id_tfo);
            this.Controls.Add(this.tb_id_rkh);
            this.Controls.Add(this.tb_id_rfo);
            this.Controls.Add(this.tb_id_kh);
            this.Controls.Add(this.tb_id_fo);
            this.Controls.Add(this.tb_cod_f_raf);
            this.Controls.Add(this.tb_cod_avmakh);
            this.Controls.Add(this.tb_cod_avmafo);
            this.Controls.Add(this.tb_cod_tkh);
            this.Controls.Add(this.tb_cod_tfo);
            this.Controls.Add(this.tb_cod_rkh);
            this.Controls.Add(this.tb_cod_rfo);
            this.Controls.Add(this.tb_cod_kh);
            this.Controls.Add(this.tb_cod_fo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_f_raf);
            this.Controls.Add(this.bt_avmafo);
            this.Controls.Add(this.bt_mojodi);
            this.Controls.Add(this.bt_tkh);
            this.Controls.Add(this.bt_tfo);
            this.Controls.Add(this.bt_rkh);
            this.Controls.Add(this.bt_rfo);
            this.Controls.Add(this.bt_kh);
            this.Controls.Add(this.bt_fo);
            this.Controls.Add(this.tb_f_raf_nam);
            this.Controls.Add(this.tb_nam_mojodi);
            this.Controls.Add(this.tb_avmafo_nam);
            this.Controls.Add(this.tb_tkh_nam);
            this.Controls.Add(this.tb_tfo_nam);
            this.Controls.Add(this.tb_rkh_nam);
            this.Controls.Add(this.tb_rfo_nam);
            this.Controls.Add(this.tb_kh_nam);
            this.Controls.Add(this.tb_fo_nam);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "tafseal_relation_2";
            this.Text = "ارتباط سرفصل حسابداری تفضیلی با ثبت اتوماتیک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tafseal_relation_2_FormClosing);
            this.Load += new System.EventHandler(this.tafseal_relation_2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tafseal_relation_2_KeyDown);
            this.Resize += new System.EventHandler(this.tafseal_relation_2_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_fo_nam;
        private System.Windows.Forms.TextBox tb_kh_nam;
        private System.Windows.Forms.TextBox tb_rfo_nam;
        private System.Windows.Forms.TextBox tb_rkh_nam;
        private System.Windows.Forms.TextBox tb_tfo_nam;
        private System.Windows.Forms.TextBox tb_tkh_nam;
        private System.Windows.Forms.TextBox tb_avmafo_nam;
        private System.Windows.Forms.TextBox tb_nam_mojodi;
        private System.Windows.Forms.TextBox tb_f_raf_nam;
        private Janus.Windows.EditControls.UIButton bt_fo;
        private Janus.Windows.EditControls.UIButton bt_kh;
        private Janus.Windows.EditControls.UIButton bt_rfo;
        private Janus.Windows.EditControls.UIButton bt_rkh;
        private Janus.Windows.EditControls.UIButton bt_tfo;
        private Janus.Windows.EditControls.UIButton bt_tkh;
        private Janus.Windows.EditControls.UIButton bt_mojodi;
        private Janus.Windows.EditControls.UIButton bt_avmafo;
        private Janus.Windows.EditControls.UIButton bt_f_raf;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.TextBox tb_cod_f_raf;
        private System.Windows.Forms.TextBox tb_cod_avmakh;
        private System.Windows.Forms.TextBox tb_cod_avmafo;
        private System.Windows.Forms.TextBox tb_cod_tkh;
        private System.Windows.Forms.TextBox tb_cod_tfo;
        private System.Windows.Forms.TextBox tb_cod_rkh;
        private System.Windows.Forms.TextBox tb_cod_rfo;
        private System.Windows.Forms.TextBox tb_cod_kh;
        private System.Windows.Forms.TextBox tb_cod_fo;
        private System.Windows.Forms.TextBox tb_id_fo;
        private System.Windows.Forms.TextBox tb_id_kh;
        private System.Windows.Forms.TextBox tb_id_rfo;
        private System.Windows.Forms.TextBox tb_id_rkh;
        private System.Windows.Forms.TextBox tb_id_tfo;
        private System.Windows.Forms.TextBox tb_id_tkh;
        private System.Windows.Forms.TextBox tb_id_avmafo;
        private System.Windows.Forms.TextBox tb_id_mojodi;
        private System.Windows.Forms.TextBox tb_id_f_raf;
        private System.Windows.Forms.TextBox tb_cod_darj;
        private Janus.Windows.EditControls.UIButton bt_darj;
        private System.Windows.Forms.TextBox tb_nam_darj;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_cod_sakhta;
        private Janus.Windows.EditControls.UIButton bt_sakhta;
        private System.Windows.Forms.TextBox tb_nam_sakhta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_cod_sar;
        private Janus.Windows.EditControls.UIButton bt_sarbar;
        private System.Windows.Forms.TextBox tb_nam_sar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_cod_dast;
        private Janus.Windows.EditControls.UIButton bt_dast;
        private System.Windows.Forms.TextBox tb_nam_dast;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_id_darj;
        private System.Windows.Forms.TextBox tb_id_sakhta;
        private System.Windows.Forms.TextBox tb_id_sar;
        private System.Windows.Forms.TextBox tb_id_dast;
        private System.Windows.Forms.TextBox tb_cod_mojodi;
        public System.String str_nam;
        public System.String str_cod;
        public System.String str_id;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
