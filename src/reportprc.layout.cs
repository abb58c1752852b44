namespace CYVELIN
{
    partial class reportprc
    {
        /// <summary>
        /// Creates the goods sales/purchases report window: the filter group on top (dates, invoice
        /// numbers, goods, account, warehouse, groups, visitor, levels, user, settlement) with the
        /// command buttons, the result grid, and the totals group at the bottom. Each filter chosen
        /// through a search dialog shows its name in an edit box; the combo beside it keeps the value.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg_listreportprc = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.st = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mcb_hazine = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.editBox3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_kala = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.editBox4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_nam = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.mcb_anbar = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.editBox5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_kalagroup = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label30 = new System.Windows.Forms.Label();
            this.editBox7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_kalagroup2 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.editBox6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_visitor = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label24 = new System.Windows.Forms.Label();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvl5 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label26 = new System.Windows.Forms.Label();
            this.editBox2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvl6 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label33 = new System.Windows.Forms.Label();
            this.tb_group = new Janus.Windows.GridEX.EditControls.EditBox();
            this.mcb_group = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label18 = new System.Windows.Forms.Label();
            this.cmb_tasvie = new Janus.Windows.EditControls.UIComboBox();
            this.bt_printmoshtari = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_printlist = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox3 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_sumbay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_sum_seal_khales = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_r_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_r_bay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_rseal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_bay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_rbay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox4 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ntb_sum_numbf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_sum_numbkharid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_sumnumb = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_sum_visits = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_listreportprc
            // 
            this.dg_listreportprc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_listreportprc.Location = new System.Drawing.Point(0, 164);
            this.dg_listreportprc.Name = "dg_listreportprc";
            this.dg_listreportprc.Size = new System.Drawing.Size(1000, 392);
            this.dg_listreportprc.TabIndex = 0;
            this.dg_listreportprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listreportprc.GroupByBoxVisible = false;
            this.dg_listreportprc.RecordNavigator = true;
            this.dg_listreportprc.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listreportprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listreportprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportprc.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            this.dg_listreportprc.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportprc.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listreportprc_ColumnButtonClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_azdat);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_azfa);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_tafa);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.mcb_hazine);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.editBox3);
            this.uiGroupBox1.Controls.Add(this.mcb_kala);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.editBox4);
            this.uiGroupBox1.Controls.Add(this.mcb_nam);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.mcb_anbar);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.editBox5);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup);
            this.uiGroupBox1.Controls.Add(this.label30);
            this.uiGroupBox1.Controls.Add(this.editBox7);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup2);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.editBox6);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.label24);
            this.uiGroupBox1.Controls.Add(this.editBox1);
            this.uiGroupBox1.Controls.Add(this.lvl5);
            this.uiGroupBox1.Controls.Add(this.label26);
            this.uiGroupBox1.Controls.Add(this.editBox2);
            this.uiGroupBox1.Controls.Add(this.lvl6);
            this.uiGroupBox1.Controls.Add(this.label33);
            this.uiGroupBox1.Controls.Add(this.tb_group);
            this.uiGroupBox1.Controls.Add(this.mcb_group);
            this.uiGroupBox1.Controls.Add(this.label29);
            this.uiGroupBox1.Controls.Add(this.cmb_user);
            this.uiGroupBox1.Controls.Add(this.label18);
            this.uiGroupBox1.Controls.Add(this.cmb_tasvie);
            this.uiGroupBox1.Controls.Add(this.bt_printmoshtari);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.bt_print);
            this.uiGroupBox1.Controls.Add(this.bt_printlist);
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.btn_send);
            this.uiGroupBox1.Controls.Add(this.btn_help);
            this.uiGroupBox1.Controls.Add(this.bt_exit);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(1000, 164);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "شرایط گزارش";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tb_sumbay);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.tb_sum_seal_khales);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.tb_r_seal);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.tb_r_bay);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.tb_sum_ptk_seal);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.tb_sum_ptk_rseal);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.tb_sum_ptk_bay);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.tb_sum_ptk_rbay);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.textBox5);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.ntb_sum_numbf);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.tb_sum_numbkharid);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txt_sumnumb);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.tb_sum_visits);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 556);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 124);
            this.panel1.TabIndex = 2;
            this.panel1.Text = "جمع ها";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // st
            // 
            this.st.Location = new System.Drawing.Point(0, 0);
            this.st.Name = "st";
            this.st.Size = new System.Drawing.Size(10, 20);
            this.st.TabIndex = 3;
            this.st.TabStop = false;
            this.st.Text = "1";
            this.st.Visible = false;
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            this.st.Enter += new System.EventHandler(this.st_Enter);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(916, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "از تاریخ";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.Location = new System.Drawing.Point(760, 20);
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(150, 22);
            this.tb_azdat.TabIndex = 1;
            this.tb_azdat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_azdat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(916, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "تا تاریخ";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.Location = new System.Drawing.Point(760, 48);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(150, 22);
            this.tb_ta.TabIndex = 3;
            this.tb_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(916, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "از فاکتور";
            // 
            // tb_azfa
            // 
            this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azfa.Location = new System.Drawing.Point(760, 76);
            this.tb_azfa.Name = "tb_azfa";
            this.tb_azfa.Size = new System.Drawing.Size(150, 22);
            this.tb_azfa.TabIndex = 5;
            this.tb_azfa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave);
            this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter);
            this.tb_azfa.TextChanged += new System.EventHandler(this.tb_azfa_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(916, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "تا فاکتور";
            // 
            // tb_tafa
            // 
            this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafa.Location = new System.Drawing.Point(760, 104);
            this.tb_tafa.Name = "tb_tafa";
            this.tb_tafa.Size = new System.Drawing.Size(150, 22);
            this.tb_tafa.TabIndex = 7;
            this.tb_tafa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tafa.Leave += new System.EventHandler(this.tb_tafa_Leave);
            this.tb_tafa.Enter += new System.EventHandler(this.tb_tafa_Enter);
            this.tb_tafa.TextChanged += new System.EventHandler(this.tb_tafa_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(916, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "نوع فاکتور";
            // 
            // mcb_hazine
            // 
            this.mcb_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_hazine.Location = new System.Drawing.Point(760, 132);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.Size = new System.Drawing.Size(150, 22);
            this.mcb_hazine.TabIndex = 9;
            this.mcb_hazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.mcb_hazine.Leave += new System.EventHandler(this.mcb_hazine_Leave);
            this.mcb_hazine.Enter += new System.EventHandler(this.mcb_hazine_Enter);
            this.mcb_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_hazine_KeyDown);
            this.mcb_hazine.FontChanged += new System.EventHandler(this.mcb_hazine_FontChanged);
            this.mcb_hazine.TextChanged += new System.EventHandler(this.mcb_hazine_TextChanged);
            this.mcb_hazine.ValueChanged += new System.EventHandler(this.mcb_hazine_ValueChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(666, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "کالا";
            // 
            // editBox3
            // 
            this.editBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox3.Location = new System.Drawing.Point(510, 20);
            this.editBox3.Name = "editBox3";
            this.editBox3.Size = new System.Drawing.Size(150, 22);
            this.editBox3.TabIndex = 11;
            this.editBox3.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox3.ButtonClick += new System.EventHandler(this.editBox3_ButtonClick);
            this.editBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox3_KeyDown);
            this.editBox3.Enter += new System.EventHandler(this.editBox3_Enter);
            this.editBox3.Leave += new System.EventHandler(this.editBox3_Leave);
            // 
            // mcb_kala
            // 
            this.mcb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_kala.Location = new System.Drawing.Point(510, 20);
            this.mcb_kala.Name = "mcb_kala";
            this.mcb_kala.Size = new System.Drawing.Size(150, 22);
            this.mcb_kala.TabIndex = 12;
            this.mcb_kala.TabStop = false;
            this.mcb_kala.Visible = false;
            this.mcb_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.mcb_kala.Leave += new System.EventHandler(this.mcb_kala_Leave);
            this.mcb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kala_KeyDown);
            this.mcb_kala.Enter += new System.EventHandler(this.mcb_kala_Enter);
            this.mcb_kala.TextChanged += new System.EventHandler(this.mcb_kala_TextChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(666, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "طرف حساب";
            // 
            // editBox4
            // 
            this.editBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox4.Location = new System.Drawing.Point(510, 48);
            this.editBox4.Name = "editBox4";
            this.editBox4.Size = new System.Drawing.Size(150, 22);
            this.editBox4.TabIndex = 14;
            this.editBox4.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox4.ButtonClick += new System.EventHandler(this.editBox4_ButtonClick);
            this.editBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox4_KeyDown);
            this.editBox4.Enter += new System.EventHandler(this.editBox4_Enter);
            this.editBox4.Leave += new System.EventHandler(this.editBox4_Leave);
            // 
            // mcb_nam
            // 
            this.mcb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_nam.Location = new System.Drawing.Point(510, 48);
            this.mcb_nam.Name = "mcb_nam";
            this.mcb_nam.Size = new System.Drawing.Size(150, 22);
            this.mcb_nam.TabIndex = 15;
            this.mcb_nam.TabStop = false;
            this.mcb_nam.Visible = false;
            this.mcb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.mcb_nam.Leave += new System.EventHandler(this.mcb_nam_Leave);
            this.mcb_nam.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_nam.TextChanged += new System.EventHandler(this.mcb_nam_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(666, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "انبار";
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.Location = new System.Drawing.Point(510, 76);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.Size = new System.Drawing.Size(150, 22);
            this.mcb_anbar.TabIndex = 17;
            this.mcb_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.TextChanged += new System.EventHandler(this.mcb_anbar_TextChanged);
            this.mcb_anbar.Validating += new System.ComponentModel.CancelEventHandler(this.mcb_anbar_Validating);
            this.mcb_anbar.ValueChanged += new System.EventHandler(this.mcb_anbar_ValueChanged);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(666, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 14);
            this.label11.TabIndex = 18;
            this.label11.Text = "گروه کالا";
            // 
            // editBox5
            // 
            this.editBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox5.Location = new System.Drawing.Point(510, 104);
            this.editBox5.Name = "editBox5";
            this.editBox5.Size = new System.Drawing.Size(150, 22);
            this.editBox5.TabIndex = 19;
            this.editBox5.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox5.ButtonClick += new System.EventHandler(this.editBox5_ButtonClick);
            this.editBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox5_KeyDown);
            this.editBox5.TextChanged += new System.EventHandler(this.editBox5_TextChanged);
            this.editBox5.Enter += new System.EventHandler(this.editBox5_Enter);
            this.editBox5.Leave += new System.EventHandler(this.editBox5_Leave);
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.Location = new System.Drawing.Point(510, 104);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Size = new System.Drawing.Size(150, 22);
            this.cmb_kalagroup.TabIndex = 20;
            this.cmb_kalagroup.TabStop = false;
            this.cmb_kalagroup.Visible = false;
            this.cmb_kalagroup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            this.cmb_kalagroup.TextChanged += new System.EventHandler(this.cmb_kalagroup_TextChanged);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(666, 136);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 14);
            this.label30.TabIndex = 21;
            this.label30.Text = "زیر گروه کالا";
            // 
            // editBox7
            // 
            this.editBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox7.Location = new System.Drawing.Point(510, 132);
            this.editBox7.Name = "editBox7";
            this.editBox7.Size = new System.Drawing.Size(150, 22);
            this.editBox7.TabIndex = 22;
            this.editBox7.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox7.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox7.ButtonClick += new System.EventHandler(this.editBox7_ButtonClick);
            this.editBox7.TextChanged += new System.EventHandler(this.editBox7_TextChanged);
            this.editBox7.Enter += new System.EventHandler(this.editBox7_Enter);
            this.editBox7.Leave += new System.EventHandler(this.editBox7_Leave);
            // 
            // cmb_kalagroup2
            // 
            this.cmb_kalagroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup2.Location = new System.Drawing.Point(510, 132);
            this.cmb_kalagroup2.Name = "cmb_kalagroup2";
            this.cmb_kalagroup2.Size = new System.Drawing.Size(150, 22);
            this.cmb_kalagroup2.TabIndex = 23;
            this.cmb_kalagroup2.TabStop = false;
            this.cmb_kalagroup2.Visible = false;
            this.cmb_kalagroup2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(416, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "ویزیتور";
            // 
            // editBox6
            // 
            this.editBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox6.Location = new System.Drawing.Point(260, 20);
            this.editBox6.Name = "editBox6";
            this.editBox6.Size = new System.Drawing.Size(150, 22);
            this.editBox6.TabIndex = 25;
            this.editBox6.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox6.ButtonClick += new System.EventHandler(this.editBox6_ButtonClick);
            this.editBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox6_KeyDown);
            this.editBox6.Enter += new System.EventHandler(this.editBox6_Enter);
            this.editBox6.Leave += new System.EventHandler(this.editBox6_Leave);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.Location = new System.Drawing.Point(260, 20);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(150, 22);
            this.mcb_visitor.TabIndex = 26;
            this.mcb_visitor.TabStop = false;
            this.mcb_visitor.Visible = false;
            this.mcb_visitor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.TextChanged += new System.EventHandler(this.mcb_visitor_TextChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(416, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 14);
            this.label24.TabIndex = 27;
            this.label24.Text = "سطح پنجم";
            // 
            // editBox1
            // 
            this.editBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox1.Location = new System.Drawing.Point(260, 48);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(150, 22);
            this.editBox1.TabIndex = 28;
            this.editBox1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox1.ButtonClick += new System.EventHandler(this.editBox1_ButtonClick);
            this.editBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
            this.editBox1.Enter += new System.EventHandler(this.editBox1_Enter);
            this.editBox1.Leave += new System.EventHandler(this.editBox1_Leave);
            // 
            // lvl5
            // 
            this.lvl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lvl5.Location = new System.Drawing.Point(260, 48);
            this.lvl5.Name = "lvl5";
            this.lvl5.Size = new System.Drawing.Size(150, 22);
            this.lvl5.TabIndex = 29;
            this.lvl5.TabStop = false;
            this.lvl5.Visible = false;
            this.lvl5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.lvl5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvl5_KeyDown);
            this.lvl5.Leave += new System.EventHandler(this.lvl5_Leave);
            this.lvl5.TextChanged += new System.EventHandler(this.lvl5_TextChanged);
            this.lvl5.Enter += new System.EventHandler(this.lvl5_Enter);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(416, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 14);
            this.label26.TabIndex = 30;
            this.label26.Text = "سطح ششم";
            // 
            // editBox2
            // 
            this.editBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox2.Location = new System.Drawing.Point(260, 76);
            this.editBox2.Name = "editBox2";
            this.editBox2.Size = new System.Drawing.Size(150, 22);
            this.editBox2.TabIndex = 31;
            this.editBox2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox2_KeyDown);
            this.editBox2.ButtonClick += new System.EventHandler(this.editBox2_ButtonClick);
            this.editBox2.Enter += new System.EventHandler(this.editBox2_Enter);
            this.editBox2.Leave += new System.EventHandler(this.editBox2_Leave);
            // 
            // lvl6
            // 
            this.lvl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lvl6.Location = new System.Drawing.Point(260, 76);
            this.lvl6.Name = "lvl6";
            this.lvl6.Size = new System.Drawing.Size(150, 22);
            this.lvl6.TabIndex = 32;
            this.lvl6.TabStop = false;
            this.lvl6.Visible = false;
            this.lvl6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.lvl6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvl6_KeyDown);
            this.lvl6.Leave += new System.EventHandler(this.lvl6_Leave);
            this.lvl6.TextChanged += new System.EventHandler(this.lvl6_TextChanged);
            this.lvl6.Enter += new System.EventHandler(this.lvl6_Enter);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(416, 108);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 14);
            this.label33.TabIndex = 33;
            this.label33.Text = "گروه حساب";
            // 
            // tb_group
            // 
            this.tb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_group.Location = new System.Drawing.Point(260, 104);
            this.tb_group.Name = "tb_group";
            this.tb_group.Size = new System.Drawing.Size(150, 22);
            this.tb_group.TabIndex = 34;
            this.tb_group.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_group.ButtonClick += new System.EventHandler(this.tb_group_ButtonClick);
            this.tb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_group_KeyDown);
            this.tb_group.Enter += new System.EventHandler(this.tb_group_Enter);
            this.tb_group.Leave += new System.EventHandler(this.tb_group_Leave);
            this.tb_group.TextChanged += new System.EventHandler(this.tb_group_TextChanged);
            // 
            // mcb_group
            // 
            this.mcb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_group.Location = new System.Drawing.Point(260, 104);
            this.mcb_group.Name = "mcb_group";
            this.mcb_group.Size = new System.Drawing.Size(150, 22);
            this.mcb_group.TabIndex = 35;
            this.mcb_group.TabStop = false;
            this.mcb_group.Visible = false;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(416, 136);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 14);
            this.label29.TabIndex = 36;
            this.label29.Text = "کاربر";
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.Location = new System.Drawing.Point(260, 132);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new System.Drawing.Size(150, 22);
            this.cmb_user.TabIndex = 37;
            this.cmb_user.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.cmb_user.TextChanged += new System.EventHandler(this.cmb_user_TextChanged);
            this.cmb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_user_KeyDown);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            this.cmb_user.ValueChanged += new System.EventHandler(this.cmb_user_ValueChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(166, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 14);
            this.label18.TabIndex = 38;
            this.label18.Text = "تسویه";
            // 
            // cmb_tasvie
            // 
            this.cmb_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tasvie.Location = new System.Drawing.Point(10, 20);
            this.cmb_tasvie.Name = "cmb_tasvie";
            this.cmb_tasvie.Size = new System.Drawing.Size(150, 22);
            this.cmb_tasvie.TabIndex = 39;
            this.cmb_tasvie.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_tasvie.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
                new Janus.Windows.EditControls.UIComboBoxItem("تسویه نشده"),
                new Janus.Windows.EditControls.UIComboBoxItem("تسویه شده")});
            this.cmb_tasvie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_tasvie.Enter += new System.EventHandler(this.cmb_tasvie_Enter);
            this.cmb_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_tasvie_KeyDown);
            this.cmb_tasvie.Leave += new System.EventHandler(this.cmb_tasvie_Leave);
            this.cmb_tasvie.TextChanged += new System.EventHandler(this.cmb_tasvie_TextChanged);
            this.cmb_tasvie.SelectedIndexChanged += new System.EventHandler(this.cmb_tasvie_SelectedIndexChanged);
            // 
            // bt_printmoshtari
            // 
            this.bt_printmoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_printmoshtari.Location = new System.Drawing.Point(126, 48);
            this.bt_printmoshtari.Name = "bt_printmoshtari";
            this.bt_printmoshtari.Size = new System.Drawing.Size(114, 26);
            this.bt_printmoshtari.TabIndex = 40;
            this.bt_printmoshtari.Text = "گزارش مشتری";
            this.bt_printmoshtari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printmoshtari.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_printmoshtari_PreviewKeyDown);
            this.bt_printmoshtari.Enter += new System.EventHandler(this.bt_printmoshtari_Enter);
            this.bt_printmoshtari.Leave += new System.EventHandler(this.bt_printmoshtari_Leave);
            this.bt_printmoshtari.Click += new System.EventHandler(this.bt_printmoshtari_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton2.Location = new System.Drawing.Point(8, 48);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(114, 26);
            this.uiButton2.TabIndex = 41;
            this.uiButton2.Text = "نمایش گزارش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_print.Location = new System.Drawing.Point(126, 76);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(114, 26);
            this.bt_print.TabIndex = 42;
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_printlist
            // 
            this.bt_printlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_printlist.Location = new System.Drawing.Point(8, 76);
            this.bt_printlist.Name = "bt_printlist";
            this.bt_printlist.Size = new System.Drawing.Size(114, 26);
            this.bt_printlist.TabIndex = 43;
            this.bt_printlist.Text = "چاپ لیست";
            this.bt_printlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printlist.Click += new System.EventHandler(this.bt_printlist_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.Location = new System.Drawing.Point(126, 104);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(114, 26);
            this.uiButton1.TabIndex = 44;
            this.uiButton1.Text = "کاردکس کالا";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_send.Location = new System.Drawing.Point(8, 104);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(114, 26);
            this.btn_send.TabIndex = 45;
            this.btn_send.Text = "ارسال به اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Location = new System.Drawing.Point(126, 132);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(114, 26);
            this.btn_help.TabIndex = 46;
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit.Location = new System.Drawing.Point(8, 132);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(114, 26);
            this.bt_exit.TabIndex = 47;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(890, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "جمع فروش";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(802, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(86, 22);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "0";
            this.textBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(690, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 14);
            this.label12.TabIndex = 2;
            this.label12.Text = "بهای تمام شده";
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(602, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(86, 22);
            this.textBox2.TabIndex = 3;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "0";
            this.textBox2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(490, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = "سود فروش";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Location = new System.Drawing.Point(402, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(86, 22);
            this.textBox3.TabIndex = 5;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "0";
            this.textBox3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(290, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 14);
            this.label17.TabIndex = 6;
            this.label17.Text = "جمع خرید";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // tb_sumbay
            // 
            this.tb_sumbay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumbay.Location = new System.Drawing.Point(202, 20);
            this.tb_sumbay.Name = "tb_sumbay";
            this.tb_sumbay.ReadOnly = true;
            this.tb_sumbay.Size = new System.Drawing.Size(86, 22);
            this.tb_sumbay.TabIndex = 7;
            this.tb_sumbay.TabStop = false;
            this.tb_sumbay.Text = "0";
            this.tb_sumbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sumbay.Enter += new System.EventHandler(this.tb_sumbay_Enter);
            this.tb_sumbay.Leave += new System.EventHandler(this.tb_sumbay_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(90, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 14);
            this.label25.TabIndex = 8;
            this.label25.Text = "فروش خالص";
            // 
            // tb_sum_seal_khales
            // 
            this.tb_sum_seal_khales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_seal_khales.Location = new System.Drawing.Point(2, 20);
            this.tb_sum_seal_khales.Name = "tb_sum_seal_khales";
            this.tb_sum_seal_khales.ReadOnly = true;
            this.tb_sum_seal_khales.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_seal_khales.TabIndex = 9;
            this.tb_sum_seal_khales.TabStop = false;
            this.tb_sum_seal_khales.Text = "0";
            this.tb_sum_seal_khales.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_seal_khales.Enter += new System.EventHandler(this.tb_sum_seal_khales_Enter);
            this.tb_sum_seal_khales.Leave += new System.EventHandler(this.tb_sum_seal_khales_Leave);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(890, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 14);
            this.label28.TabIndex = 10;
            this.label28.Text = "برگشت فروش";
            // 
            // tb_r_seal
            // 
            this.tb_r_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_r_seal.Location = new System.Drawing.Point(802, 45);
            this.tb_r_seal.Name = "tb_r_seal";
            this.tb_r_seal.ReadOnly = true;
            this.tb_r_seal.Size = new System.Drawing.Size(86, 22);
            this.tb_r_seal.TabIndex = 11;
            this.tb_r_seal.TabStop = false;
            this.tb_r_seal.Text = "0";
            this.tb_r_seal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_r_seal.Enter += new System.EventHandler(this.tb_r_seal_Enter);
            this.tb_r_seal.Leave += new System.EventHandler(this.tb_r_seal_Leave);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(690, 49);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 14);
            this.label27.TabIndex = 12;
            this.label27.Text = "برگشت خرید";
            // 
            // tb_r_bay
            // 
            this.tb_r_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_r_bay.Location = new System.Drawing.Point(602, 45);
            this.tb_r_bay.Name = "tb_r_bay";
            this.tb_r_bay.ReadOnly = true;
            this.tb_r_bay.Size = new System.Drawing.Size(86, 22);
            this.tb_r_bay.TabIndex = 13;
            this.tb_r_bay.TabStop = false;
            this.tb_r_bay.Text = "0";
            this.tb_r_bay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_r_bay.Enter += new System.EventHandler(this.tb_r_bay_Enter);
            this.tb_r_bay.Leave += new System.EventHandler(this.tb_r_bay_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(490, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(104, 14);
            this.label22.TabIndex = 14;
            this.label22.Text = "تخفیف فروش";
            // 
            // tb_sum_ptk_seal
            // 
            this.tb_sum_ptk_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_seal.Location = new System.Drawing.Point(402, 45);
            this.tb_sum_ptk_seal.Name = "tb_sum_ptk_seal";
            this.tb_sum_ptk_seal.ReadOnly = true;
            this.tb_sum_ptk_seal.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_ptk_seal.TabIndex = 15;
            this.tb_sum_ptk_seal.TabStop = false;
            this.tb_sum_ptk_seal.Text = "0";
            this.tb_sum_ptk_seal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_ptk_seal.Enter += new System.EventHandler(this.tb_sum_ptk_seal_Enter);
            this.tb_sum_ptk_seal.Leave += new System.EventHandler(this.tb_sum_ptk_seal_Leave);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(290, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 14);
            this.label31.TabIndex = 16;
            this.label31.Text = "تخفیف برگشت فروش";
            // 
            // tb_sum_ptk_rseal
            // 
            this.tb_sum_ptk_rseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_rseal.Location = new System.Drawing.Point(202, 45);
            this.tb_sum_ptk_rseal.Name = "tb_sum_ptk_rseal";
            this.tb_sum_ptk_rseal.ReadOnly = true;
            this.tb_sum_ptk_rseal.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_ptk_rseal.TabIndex = 17;
            this.tb_sum_ptk_rseal.TabStop = false;
            this.tb_sum_ptk_rseal.Text = "0";
            this.tb_sum_ptk_rseal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_ptk_rseal.Enter += new System.EventHandler(this.tb_sum_ptk_rseal_Enter);
            this.tb_sum_ptk_rseal.Leave += new System.EventHandler(this.tb_sum_ptk_rseal_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(90, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 14);
            this.label23.TabIndex = 18;
            this.label23.Text = "تخفیف خرید";
            // 
            // tb_sum_ptk_bay
            // 
            this.tb_sum_ptk_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_bay.Location = new System.Drawing.Point(2, 45);
            this.tb_sum_ptk_bay.Name = "tb_sum_ptk_bay";
            this.tb_sum_ptk_bay.ReadOnly = true;
            this.tb_sum_ptk_bay.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_ptk_bay.TabIndex = 19;
            this.tb_sum_ptk_bay.TabStop = false;
            this.tb_sum_ptk_bay.Text = "0";
            this.tb_sum_ptk_bay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_ptk_bay.Enter += new System.EventHandler(this.tb_sum_ptk_bay_Enter);
            this.tb_sum_ptk_bay.Leave += new System.EventHandler(this.tb_sum_ptk_bay_Leave);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(890, 74);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(104, 14);
            this.label32.TabIndex = 20;
            this.label32.Text = "تخفیف برگشت خرید";
            // 
            // tb_sum_ptk_rbay
            // 
            this.tb_sum_ptk_rbay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_rbay.Location = new System.Drawing.Point(802, 70);
            this.tb_sum_ptk_rbay.Name = "tb_sum_ptk_rbay";
            this.tb_sum_ptk_rbay.ReadOnly = true;
            this.tb_sum_ptk_rbay.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_ptk_rbay.TabIndex = 21;
            this.tb_sum_ptk_rbay.TabStop = false;
            this.tb_sum_ptk_rbay.Text = "0";
            this.tb_sum_ptk_rbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_ptk_rbay.Enter += new System.EventHandler(this.tb_sum_ptk_rbay_Enter);
            this.tb_sum_ptk_rbay.Leave += new System.EventHandler(this.tb_sum_ptk_rbay_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(690, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 14);
            this.label20.TabIndex = 22;
            this.label20.Text = "مبلغ ردیفهای ویژه";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.Location = new System.Drawing.Point(602, 70);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(86, 22);
            this.textBox4.TabIndex = 23;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "0";
            this.textBox4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(490, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 14);
            this.label21.TabIndex = 24;
            this.label21.Text = "تعداد ردیفهای ویژه";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // textBox5
            // 
            this.textBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox5.Location = new System.Drawing.Point(402, 70);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(86, 22);
            this.textBox5.TabIndex = 25;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "0";
            this.textBox5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.textBox5.Enter += new System.EventHandler(this.textBox5_Enter);
            this.textBox5.Leave += new System.EventHandler(this.textBox5_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(290, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 14);
            this.label14.TabIndex = 26;
            this.label14.Text = "وزن فروش";
            // 
            // ntb_sum_numbf
            // 
            this.ntb_sum_numbf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sum_numbf.Location = new System.Drawing.Point(202, 70);
            this.ntb_sum_numbf.Name = "ntb_sum_numbf";
            this.ntb_sum_numbf.ReadOnly = true;
            this.ntb_sum_numbf.Size = new System.Drawing.Size(86, 22);
            this.ntb_sum_numbf.TabIndex = 27;
            this.ntb_sum_numbf.TabStop = false;
            this.ntb_sum_numbf.Text = "0";
            this.ntb_sum_numbf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_sum_numbf.Enter += new System.EventHandler(this.ntb_sum_numbf_Enter);
            this.ntb_sum_numbf.Leave += new System.EventHandler(this.ntb_sum_numbf_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(90, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 14);
            this.label15.TabIndex = 28;
            this.label15.Text = "وزن خرید";
            // 
            // tb_sum_numbkharid
            // 
            this.tb_sum_numbkharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_numbkharid.Location = new System.Drawing.Point(2, 70);
            this.tb_sum_numbkharid.Name = "tb_sum_numbkharid";
            this.tb_sum_numbkharid.ReadOnly = true;
            this.tb_sum_numbkharid.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_numbkharid.TabIndex = 29;
            this.tb_sum_numbkharid.TabStop = false;
            this.tb_sum_numbkharid.Text = "0";
            this.tb_sum_numbkharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_numbkharid.Enter += new System.EventHandler(this.tb_sum_numbkharid_Enter);
            this.tb_sum_numbkharid.Leave += new System.EventHandler(this.tb_sum_numbkharid_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(890, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 14);
            this.label16.TabIndex = 30;
            this.label16.Text = "تعداد کارتن";
            // 
            // txt_sumnumb
            // 
            this.txt_sumnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sumnumb.Location = new System.Drawing.Point(802, 95);
            this.txt_sumnumb.Name = "txt_sumnumb";
            this.txt_sumnumb.ReadOnly = true;
            this.txt_sumnumb.Size = new System.Drawing.Size(86, 22);
            this.txt_sumnumb.TabIndex = 31;
            this.txt_sumnumb.TabStop = false;
            this.txt_sumnumb.Text = "0";
            this.txt_sumnumb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txt_sumnumb.Enter += new System.EventHandler(this.txt_sumnumb_Enter);
            this.txt_sumnumb.Leave += new System.EventHandler(this.txt_sumnumb_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(690, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 14);
            this.label19.TabIndex = 32;
            this.label19.Text = "پورسانت ویزیتور";
            // 
            // tb_sum_visits
            // 
            this.tb_sum_visits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_visits.Location = new System.Drawing.Point(602, 95);
            this.tb_sum_visits.Name = "tb_sum_visits";
            this.tb_sum_visits.ReadOnly = true;
            this.tb_sum_visits.Size = new System.Drawing.Size(86, 22);
            this.tb_sum_visits.TabIndex = 33;
            this.tb_sum_visits.TabStop = false;
            this.tb_sum_visits.Text = "0";
            this.tb_sum_visits.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_sum_visits.Enter += new System.EventHandler(this.tb_sum_visits_Enter);
            this.tb_sum_visits.Leave += new System.EventHandler(this.tb_sum_visits_Leave);
            // 
            // gridexprintdoc
            // 
            this.gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            // 
            // reportprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.dg_listreportprc);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.st);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "reportprc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش ریز خرید و فروش کالا";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.Resize += new System.EventHandler(this.reportprc_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
