namespace CYVELIN
{
    partial class calc_ghorfa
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
            Janus.Windows.GridEX.GridEXLayout dg_report_ghorfa_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(calc_ghorfa));
            this.dg_report_ghorfa = new Janus.Windows.GridEX.GridEX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_idcast = new System.Windows.Forms.TextBox();
            this.cb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_idpc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_takh = new System.Windows.Forms.TextBox();
            this.bt_show = new System.Windows.Forms.Button();
            this.cb_ghorfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.st = new System.Windows.Forms.TextBox();
            this.tb_idgroup2 = new System.Windows.Forms.TextBox();
            this.tb_idgroup1 = new System.Windows.Forms.TextBox();
            this.cb_group2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cb_group1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_exit = new System.Windows.Forms.Button();
            this.bt_print = new System.Windows.Forms.Button();
            this.bt_send = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ghorfa)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_report_ghorfa
            // 
            this.dg_report_ghorfa.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_ghorfa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_report_ghorfa_DesignTimeLayout.LayoutString = resources.GetString("dg_report_ghorfa_DesignTimeLayout.LayoutString");
            this.dg_report_ghorfa.DesignTimeLayout = dg_report_ghorfa_DesignTimeLayout;
            this.dg_report_ghorfa.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_report_ghorfa.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_report_ghorfa.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ghorfa.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ghorfa.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ghorfa.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_ghorfa.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Office2007;
            this.dg_report_ghorfa.GroupByBoxVisible = false;
            this.dg_report_ghorfa.Location = new System.Drawing.Point(4, 148);
            this.dg_report_ghorfa.Name = "dg_report_ghorfa";
            this.dg_report_ghorfa.RecordNavigator = true;
            this.dg_report_ghorfa.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dg_report_ghorfa.ScrollBarWidth = 25;
            this.dg_report_ghorfa.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ghorfa.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ghorfa.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ghorfa.Size = new System.Drawing.Size(774, 327);
            this.dg_report_ghorfa.TabIndex = 1;
            this.dg_report_ghorfa.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_report_ghorfa.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_report_ghorfa.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_report_ghorfa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tb_idcast);
            this.groupBox1.Controls.Add(this.cb_idcast);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_idpc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_dat2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_dat1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_takh);
            this.groupBox1.Controls.Add(this.bt_show);
            this.groupBox1.Controls.Add(this.cb_ghorfa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.st);
            this.groupBox1.Controls.Add(this.tb_idgroup2);
            this.groupBox1.Controls.Add(this.tb_idgroup1);
            this.groupBox1.Controls.Add(this.cb_group2);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.cb_group1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.Location = new System.Drawing.Point(435, 101);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Size = new System.Drawing.Size(29, 21);
            this.tb_idcast.TabIndex = 59;
            this.tb_idcast.Text = "0";
            this.tb_idcast.Visible = false;
            // 
            // cb_idcast
            // 
            this.cb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.cb_idcast.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.cb_idcast.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_idcast.Location = new System.Drawing.Point(514, 100);
            this.cb_idcast.MaxLength = 10;
            this.cb_idcast.Name = "cb_idcast";
            this.cb_idcast.ReadOnly = true;
            this.cb_idcast.Size = new System.Drawing.Size(168, 21);
            this.cb_idcast.TabIndex = 57;
            this.cb_idcast.Tag = "label3,se";
            this.cb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.cb_idcast.ButtonClick += new System.EventHandler(this.cb_idcast_ButtonClick);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(692, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 58;
            this.label5.Text = "نام غرقه:";
            // 
            // tb_idpc
            // 
            this.tb_idpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idpc.Location = new System.Drawing.Point(368, 101);
            this.tb_idpc.Name = "tb_idpc";
            this.tb_idpc.Size = new System.Drawing.Size(29, 21);
            this.tb_idpc.TabIndex = 56;
            this.tb_idpc.Text = "0";
            this.tb_idpc.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Location = new System.Drawing.Point(701, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "تا تاریخ:";
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.Location = new System.Drawing.Point(582, 60);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(100, 21);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Enter += new System.EventHandler(this.textBox3_Enter);
            this.tb_dat2.Leave += new System.EventHandler(this.textBox3_Leave);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(700, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "از تاریخ:";
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.Location = new System.Drawing.Point(582, 17);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(100, 21);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Enter += new System.EventHandler(this.textBox2_Enter);
            this.tb_dat1.Leave += new System.EventHandler(this.textBox2_Leave);
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(201, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "تخفیف ریالی:";
            // 
            // tb_takh
            // 
            this.tb_takh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_takh.BackColor = System.Drawing.Color.White;
            this.tb_takh.Location = new System.Drawing.Point(22, 59);
            this.tb_takh.Name = "tb_takh";
            this.tb_takh.ReadOnly = true;
            this.tb_takh.Size = new System.Drawing.Size(168, 21);
            this.tb_takh.TabIndex = 5;
            this.tb_takh.Enter += new System.EventHandler(this.textBox1_Enter);
            this.tb_takh.Leave += new System.EventHandler(this.textBox1_Leave);
            this.tb_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_takh_KeyDown);
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_show.Location = new System.Drawing.Point(22, 94);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(92, 30);
            this.bt_show.TabIndex = 6;
            this.bt_show.Text = "نمایش";
            this.bt_show.UseVisualStyleBackColor = true;
            this.bt_show.Enter += new System.EventHandler(this.button4_Enter);
            this.bt_show.Leave += new System.EventHandler(this.button4_Leave);
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // cb_ghorfa
            // 
            this.cb_ghorfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ghorfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.cb_ghorfa.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.cb_ghorfa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_ghorfa.Location = new System.Drawing.Point(22, 17);
            this.cb_ghorfa.MaxLength = 10;
            this.cb_ghorfa.Name = "cb_ghorfa";
            this.cb_ghorfa.ReadOnly = true;
            this.cb_ghorfa.Size = new System.Drawing.Size(168, 21);
            this.cb_ghorfa.TabIndex = 4;
            this.cb_ghorfa.Tag = "label3,se";
            this.cb_ghorfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.cb_ghorfa.ButtonClick += new System.EventHandler(this.cb_ghorfa_ButtonClick);
            this.cb_ghorfa.Enter += new System.EventHandler(this.editBox1_Enter);
            this.cb_ghorfa.Leave += new System.EventHandler(this.editBox1_Leave);
            this.cb_ghorfa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_ghorfa_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(219, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "نام غرقه:";
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.st.Location = new System.Drawing.Point(298, 101);
            this.st.Name = "st";
            this.st.Size = new System.Drawing.Size(29, 21);
            this.st.TabIndex = 47;
            this.st.Text = "0";
            this.st.Visible = false;
            // 
            // tb_idgroup2
            // 
            this.tb_idgroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idgroup2.Location = new System.Drawing.Point(245, 101);
            this.tb_idgroup2.Name = "tb_idgroup2";
            this.tb_idgroup2.Size = new System.Drawing.Size(29, 21);
            this.tb_idgroup2.TabIndex = 46;
            this.tb_idgroup2.Text = "0";
            this.tb_idgroup2.Visible = false;
            // 
            // tb_idgroup1
            // 
            this.tb_idgroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idgroup1.Location = new System.Drawing.Point(187, 101);
            this.tb_idgroup1.Name = "tb_idgroup1";
            this.tb_idgroup1.Size = new System.Drawing.Size(29, 21);
            this.tb_idgroup1.TabIndex = 45;
            this.tb_idgroup1.Text = "0";
            this.tb_idgroup1.Visible = false;
            // 
            // cb_group2
            // 
            this.cb_group2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_group2.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.cb_group2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.cb_group2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_group2.Location = new System.Drawing.Point(291, 59);
            this.cb_group2.MaxLength = 10;
            this.cb_group2.Name = "cb_group2";
            this.cb_group2.ReadOnly = true;
            this.cb_group2.Size = new System.Drawing.Size(173, 21);
            this.cb_group2.TabIndex = 3;
            this.cb_group2.Tag = "label3,se";
            this.cb_group2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.cb_group2.ButtonClick += new System.EventHandler(this.editBox7_ButtonClick);
            this.cb_group2.Enter += new System.EventHandler(this.editBox7_Enter);
            this.cb_group2.Leave += new System.EventHandler(this.editBox7_Leave);
            this.cb_group2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_group2_KeyDown);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label30.Location = new System.Drawing.Point(475, 63);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(69, 13);
            this.label30.TabIndex = 44;
            this.label30.Text = "گروه کالا دوم:";
            // 
            // cb_group1
            // 
            this.cb_group1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_group1.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.cb_group1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.cb_group1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cb_group1.Location = new System.Drawing.Point(291, 17);
            this.cb_group1.MaxLength = 10;
            this.cb_group1.Name = "cb_group1";
            this.cb_group1.ReadOnly = true;
            this.cb_group1.Size = new System.Drawing.Size(173, 21);
            this.cb_group1.TabIndex = 2;
            this.cb_group1.Tag = "label3,se";
            this.cb_group1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.cb_group1.ButtonClick += new System.EventHandler(this.editBox5_ButtonClick);
            this.cb_group1.Enter += new System.EventHandler(this.editBox5_Enter);
            this.cb_group1.Leave += new System.EventHandler(this.editBox5_Leave);
            this.cb_group1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_group1_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Location = new System.Drawing.Point(475, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "گروه کالا اول:";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.Location = new System.Drawing.Point(698, 484);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(80, 47);
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.UseVisualStyleBackColor = true;
            this.bt_exit.Click += new System.EventHandler(this.button1_Click);
            this.bt_exit.Enter += new System.EventHandler(this.button1_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.button1_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_print.Location = new System.Drawing.Point(612, 484);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(80, 47);
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Enter += new System.EventHandler(this.button2_Enter);
            this.bt_print.Leave += new System.EventHandler(this.button2_Leave);
            this.bt_print.Click += new System.EventHandler(this.button2_Click);
            // 
            // bt_send
            // 
            this.bt_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_send.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_send.Location = new System.Drawing.Point(514, 484);
            this.bt_send.Name = "bt_send";
            this.bt_send.Size = new System.Drawing.Size(92, 47);
            this.bt_send.TabIndex = 4;
            this.bt_send.Text = "ارسال به خرید";
            this.bt_send.UseVisualStyleBackColor = true;
            this.bt_send.Enter += new System.EventHandler(this.button3_Enter);
            this.bt_send.Leave += new System.EventHandler(this.button3_Leave);
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.Location = new System.Drawing.Point(416, 484);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 47);
            this.button1.TabIndex = 5;
            this.button1.Tag = "ex.xl";
            this.button1.Text = "اکسل";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // calc_ghorfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dg_report_ghorfa);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "calc_ghorfa";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش غرفه ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.calc_ghorfa_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.calc_ghorfa_FormClosed);
            this.Load += new System.EventHandler(this.report_sum_numb_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_sum_numb_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ghorfa)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_report_ghorfa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_exit;
        private System.Windows.Forms.Button bt_print;
        private Janus.Windows.GridEX.EditControls.EditBox cb_group2;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox cb_group1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_idgroup2;
        private System.Windows.Forms.TextBox tb_idgroup1;
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.GridEX.EditControls.EditBox cb_ghorfa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_show;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_takh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_dat2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_dat1;
        private System.Windows.Forms.TextBox tb_idpc;
        private System.Windows.Forms.Button bt_send;
        private System.Windows.Forms.Button button1;
        private Janus.Windows.GridEX.EditControls.EditBox cb_idcast;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_idcast;

    }
}
