namespace CYVELIN
{
    partial class frmchk_pardakhti_fn_edit
    {
        /// <summary>
        /// Creates the paid-cheque voucher editor in the manner of frm_chkdaryafti_edit: location, bank,
        /// operation type and levels on top, the cheques that can be added, the arrow buttons, the voucher's
        /// cheques, the description and date, and the confirm button. The voucher number (tb_numfact) and the
        /// account ids and names the handlers keep are hidden boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.lb_mahalechk = new System.Windows.Forms.Label();
            this.cmb_mahalechk = new Janus.Windows.EditControls.UIComboBox();
            this.lb_functiontype = new System.Windows.Forms.Label();
            this.cmb_functiontype = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_bank = new System.Windows.Forms.Label();
            this.cmb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_idkol = new System.Windows.Forms.TextBox();
            this.tb_idmoin = new System.Windows.Forms.TextBox();
            this.tb_idtafseal = new System.Windows.Forms.TextBox();
            this.tb_namkol = new System.Windows.Forms.TextBox();
            this.tb_nammoin = new System.Windows.Forms.TextBox();
            this.tb_namtafseal = new System.Windows.Forms.TextBox();
            this.tb_idkol_rec = new System.Windows.Forms.TextBox();
            this.tb_idmoin_rec = new System.Windows.Forms.TextBox();
            this.tb_idtafseal_rec = new System.Windows.Forms.TextBox();
            this.tb_namkol_rec = new System.Windows.Forms.TextBox();
            this.tb_nammoin_rec = new System.Windows.Forms.TextBox();
            this.tb_namtafseal_rec = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbx_definitechks = new System.Windows.Forms.GroupBox();
            this.dg_definitechks_editpar = new Janus.Windows.GridEX.GridEX();
            this.cchar = new System.Windows.Forms.TextBox();
            this.btn_sendall = new Janus.Windows.EditControls.UIButton();
            this.btn_sendone = new Janus.Windows.EditControls.UIButton();
            this.btn_returnone = new Janus.Windows.EditControls.UIButton();
            this.btn_returnall = new Janus.Windows.EditControls.UIButton();
            this.lb_sum_defchks = new System.Windows.Forms.Label();
            this.tb_def_sumchks = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.gbx_chkfunction = new System.Windows.Forms.GroupBox();
            this.dg_chkfunction_editpar = new Janus.Windows.GridEX.GridEX();
            this.lb_sum_chk_func = new System.Windows.Forms.Label();
            this.tb_sum_chkfunc = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lb_sharhsanad = new System.Windows.Forms.Label();
            this.tb_sharhsanad = new System.Windows.Forms.TextBox();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.gbx_sanadzani = new System.Windows.Forms.GroupBox();
            this.lbl_datesanad = new System.Windows.Forms.Label();
            this.tb_datesanad = new System.Windows.Forms.TextBox();
            this.rd_sanadcontinue = new System.Windows.Forms.RadioButton();
            this.tb_sanadcontinue = new System.Windows.Forms.TextBox();
            this.btn_confirm = new Janus.Windows.EditControls.UIButton();
            this.tb_numfact = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbx_definitechks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_definitechks_editpar)).BeginInit();
            this.gbx_chkfunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkfunction_editpar)).BeginInit();
            this.gbx_sanadzani.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_mahalechk);
            this.panel1.Controls.Add(this.cmb_mahalechk);
            this.panel1.Controls.Add(this.lb_functiontype);
            this.panel1.Controls.Add(this.cmb_functiontype);
            this.panel1.Controls.Add(this.lbl_bank);
            this.panel1.Controls.Add(this.cmb_bank);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.mcb_visitor);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmb_l5);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.cmb_l6);
            this.panel1.Controls.Add(this.tb_idkol);
            this.panel1.Controls.Add(this.tb_idmoin);
            this.panel1.Controls.Add(this.tb_idtafseal);
            this.panel1.Controls.Add(this.tb_namkol);
            this.panel1.Controls.Add(this.tb_nammoin);
            this.panel1.Controls.Add(this.tb_namtafseal);
            this.panel1.Controls.Add(this.tb_idkol_rec);
            this.panel1.Controls.Add(this.tb_idmoin_rec);
            this.panel1.Controls.Add(this.tb_idtafseal_rec);
            this.panel1.Controls.Add(this.tb_namkol_rec);
            this.panel1.Controls.Add(this.tb_nammoin_rec);
            this.panel1.Controls.Add(this.tb_namtafseal_rec);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Size = new System.Drawing.Size(797, 84);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // lb_mahalechk
            // 
            this.lb_mahalechk.AutoSize = true;
            this.lb_mahalechk.Location = new System.Drawing.Point(744, 15);
            this.lb_mahalechk.Text = "محل چك";
            this.lb_mahalechk.Name = "lb_mahalechk";
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_mahalechk.Location = new System.Drawing.Point(567, 12);
            this.cmb_mahalechk.Size = new System.Drawing.Size(167, 21);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.TabIndex = 0;
            this.cmb_mahalechk.SelectedValueChanged += new System.EventHandler(this.cmb_mahalechk_SelectedValueChanged);
            // 
            // lb_functiontype
            // 
            this.lb_functiontype.AutoSize = true;
            this.lb_functiontype.Location = new System.Drawing.Point(735, 48);
            this.lb_functiontype.Text = "نوع عمليات";
            this.lb_functiontype.Name = "lb_functiontype";
            // 
            // cmb_functiontype
            // 
            this.cmb_functiontype.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_functiontype.Location = new System.Drawing.Point(567, 45);
            this.cmb_functiontype.Size = new System.Drawing.Size(167, 21);
            this.cmb_functiontype.Name = "cmb_functiontype";
            this.cmb_functiontype.TabIndex = 1;
            this.cmb_functiontype.SelectedValueChanged += new System.EventHandler(this.cmb_functiontype_SelectedValueChanged);
            // 
            // lbl_bank
            // 
            this.lbl_bank.AutoSize = true;
            this.lbl_bank.Location = new System.Drawing.Point(505, 15);
            this.lbl_bank.Text = "نام بانک";
            this.lbl_bank.Name = "lbl_bank";
            // 
            // cmb_bank
            // 
            this.cmb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_bank.Location = new System.Drawing.Point(330, 12);
            this.cmb_bank.Size = new System.Drawing.Size(167, 21);
            this.cmb_bank.Name = "cmb_bank";
            this.cmb_bank.TabIndex = 2;
            this.cmb_bank.SelectionChangeCommitted += new System.EventHandler(this.cmb_bank_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 11);
            this.label9.Text = " ویزیتور-سطح چهارم:";
            this.label9.Name = "label9";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.mcb_visitor.Location = new System.Drawing.Point(17, 8);
            this.mcb_visitor.Size = new System.Drawing.Size(156, 21);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(211, 35);
            this.label10.Text = "سطح پنجم:";
            this.label10.Name = "label10";
            // 
            // cmb_l5
            // 
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_l5.Location = new System.Drawing.Point(17, 32);
            this.cmb_l5.Size = new System.Drawing.Size(156, 21);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.TabIndex = 4;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(202, 59);
            this.label45.Text = "سطح ششم:";
            this.label45.Name = "label45";
            // 
            // cmb_l6
            // 
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_l6.Location = new System.Drawing.Point(17, 56);
            this.cmb_l6.Size = new System.Drawing.Size(156, 21);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.TabIndex = 5;
            // 
            // tb_idkol
            // 
            this.tb_idkol.Location = new System.Drawing.Point(0, 0);
            this.tb_idkol.ReadOnly = true;
            this.tb_idkol.Size = new System.Drawing.Size(30, 21);
            this.tb_idkol.TabStop = false;
            this.tb_idkol.Visible = false;
            this.tb_idkol.Name = "tb_idkol";
            this.tb_idkol.TabIndex = 6;
            // 
            // tb_idmoin
            // 
            this.tb_idmoin.Location = new System.Drawing.Point(0, 0);
            this.tb_idmoin.ReadOnly = true;
            this.tb_idmoin.Size = new System.Drawing.Size(30, 21);
            this.tb_idmoin.TabStop = false;
            this.tb_idmoin.Visible = false;
            this.tb_idmoin.Name = "tb_idmoin";
            this.tb_idmoin.TabIndex = 7;
            // 
            // tb_idtafseal
            // 
            this.tb_idtafseal.Location = new System.Drawing.Point(0, 0);
            this.tb_idtafseal.ReadOnly = true;
            this.tb_idtafseal.Size = new System.Drawing.Size(30, 21);
            this.tb_idtafseal.TabStop = false;
            this.tb_idtafseal.Visible = false;
            this.tb_idtafseal.Name = "tb_idtafseal";
            this.tb_idtafseal.TabIndex = 8;
            // 
            // tb_namkol
            // 
            this.tb_namkol.Location = new System.Drawing.Point(0, 0);
            this.tb_namkol.ReadOnly = true;
            this.tb_namkol.Size = new System.Drawing.Size(30, 21);
            this.tb_namkol.TabStop = false;
            this.tb_namkol.Visible = false;
            this.tb_namkol.Name = "tb_namkol";
            this.tb_namkol.TabIndex = 9;
            // 
            // tb_nammoin
            // 
            this.tb_nammoin.Location = new System.Drawing.Point(0, 0);
            this.tb_nammoin.ReadOnly = true;
            this.tb_nammoin.Size = new System.Drawing.Size(30, 21);
            this.tb_nammoin.TabStop = false;
            this.tb_nammoin.Visible = false;
            this.tb_nammoin.Name = "tb_nammoin";
            this.tb_nammoin.TabIndex = 10;
            // 
            // tb_namtafseal
            // 
            this.tb_namtafseal.Location = new System.Drawing.Point(0, 0);
            this.tb_namtafseal.ReadOnly = true;
            this.tb_namtafseal.Size = new System.Drawing.Size(30, 21);
            this.tb_namtafseal.TabStop = false;
            this.tb_namtafseal.Visible = false;
            this.tb_namtafseal.Name = "tb_namtafseal";
            this.tb_namtafseal.TabIndex = 11;
            // 
            // tb_idkol_rec
            // 
            this.tb_idkol_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_idkol_rec.ReadOnly = true;
            this.tb_idkol_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_idkol_rec.TabStop = false;
            this.tb_idkol_rec.Visible = false;
            this.tb_idkol_rec.Name = "tb_idkol_rec";
            this.tb_idkol_rec.TabIndex = 12;
            // 
            // tb_idmoin_rec
            // 
            this.tb_idmoin_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_idmoin_rec.ReadOnly = true;
            this.tb_idmoin_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_idmoin_rec.TabStop = false;
            this.tb_idmoin_rec.Visible = false;
            this.tb_idmoin_rec.Name = "tb_idmoin_rec";
            this.tb_idmoin_rec.TabIndex = 13;
            // 
            // tb_idtafseal_rec
            // 
            this.tb_idtafseal_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_idtafseal_rec.ReadOnly = true;
            this.tb_idtafseal_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_idtafseal_rec.TabStop = false;
            this.tb_idtafseal_rec.Visible = false;
            this.tb_idtafseal_rec.Name = "tb_idtafseal_rec";
            this.tb_idtafseal_rec.TabIndex = 14;
            // 
            // tb_namkol_rec
            // 
            this.tb_namkol_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_namkol_rec.ReadOnly = true;
            this.tb_namkol_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_namkol_rec.TabStop = false;
            this.tb_namkol_rec.Visible = false;
            this.tb_namkol_rec.Name = "tb_namkol_rec";
            this.tb_namkol_rec.TabIndex = 15;
            // 
            // tb_nammoin_rec
            // 
            this.tb_nammoin_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_nammoin_rec.ReadOnly = true;
            this.tb_nammoin_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_nammoin_rec.TabStop = false;
            this.tb_nammoin_rec.Visible = false;
            this.tb_nammoin_rec.Name = "tb_nammoin_rec";
            this.tb_nammoin_rec.TabIndex = 16;
            // 
            // tb_namtafseal_rec
            // 
            this.tb_namtafseal_rec.Location = new System.Drawing.Point(0, 0);
            this.tb_namtafseal_rec.ReadOnly = true;
            this.tb_namtafseal_rec.Size = new System.Drawing.Size(30, 21);
            this.tb_namtafseal_rec.TabStop = false;
            this.tb_namtafseal_rec.Visible = false;
            this.tb_namtafseal_rec.Name = "tb_namtafseal_rec";
            this.tb_namtafseal_rec.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Text = "نام تفضيلي";
            this.label2.Visible = false;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Text = "نام معين";
            this.label3.Visible = false;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Text = "نام كل";
            this.label4.Visible = false;
            this.label4.Name = "label4";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Text = "كد تفضيلي";
            this.label6.Visible = false;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Text = "كد معين";
            this.label7.Visible = false;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Text = "كد كل";
            this.label8.Visible = false;
            this.label8.Name = "label8";
            // 
            // gbx_definitechks
            // 
            this.gbx_definitechks.Controls.Add(this.dg_definitechks_editpar);
            this.gbx_definitechks.Location = new System.Drawing.Point(3, 86);
            this.gbx_definitechks.Size = new System.Drawing.Size(796, 175);
            this.gbx_definitechks.Text = "ليست چك ها";
            this.gbx_definitechks.Name = "gbx_definitechks";
            this.gbx_definitechks.TabIndex = 1;
            // 
            // dg_definitechks_editpar
            // 
            this.dg_definitechks_editpar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_definitechks_editpar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_definitechks_editpar.GroupByBoxVisible = false;
            this.dg_definitechks_editpar.RecordNavigator = true;
            this.dg_definitechks_editpar.Name = "dg_definitechks_editpar";
            this.dg_definitechks_editpar.TabIndex = 0;
            this.dg_definitechks_editpar.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_definitechks_LoadingRow);
            this.dg_definitechks_editpar.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_definitechks_FormattingRow);
            this.dg_definitechks_editpar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_definitechks_MouseClick);
            this.dg_definitechks_editpar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_definitechks_KeyDown);
            this.dg_definitechks_editpar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_definitechks_KeyPress);
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(0, 0);
            this.cchar.ReadOnly = true;
            this.cchar.Size = new System.Drawing.Size(30, 21);
            this.cchar.TabStop = false;
            this.cchar.Visible = false;
            this.cchar.Text = "%%";
            this.cchar.Name = "cchar";
            this.cchar.TabIndex = 2;
            // 
            // btn_sendall
            // 
            this.btn_sendall.Location = new System.Drawing.Point(221, 265);
            this.btn_sendall.Size = new System.Drawing.Size(34, 23);
            this.btn_sendall.Text = "<<";
            this.btn_sendall.Name = "btn_sendall";
            this.btn_sendall.TabIndex = 3;
            this.btn_sendall.Click += new System.EventHandler(this.btn_sendall_Click);
            this.btn_sendall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sendall_PreviewKeyDown);
            // 
            // btn_sendone
            // 
            this.btn_sendone.Location = new System.Drawing.Point(261, 265);
            this.btn_sendone.Size = new System.Drawing.Size(34, 23);
            this.btn_sendone.Text = "<";
            this.btn_sendone.Name = "btn_sendone";
            this.btn_sendone.TabIndex = 4;
            this.btn_sendone.Click += new System.EventHandler(this.btn_sendone_Click);
            this.btn_sendone.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sendone_PreviewKeyDown);
            // 
            // btn_returnone
            // 
            this.btn_returnone.Location = new System.Drawing.Point(666, 265);
            this.btn_returnone.Size = new System.Drawing.Size(34, 23);
            this.btn_returnone.Text = ">";
            this.btn_returnone.Name = "btn_returnone";
            this.btn_returnone.TabIndex = 5;
            this.btn_returnone.Click += new System.EventHandler(this.btn_returnone_Click);
            this.btn_returnone.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_returnone_PreviewKeyDown);
            // 
            // btn_returnall
            // 
            this.btn_returnall.Location = new System.Drawing.Point(708, 265);
            this.btn_returnall.Size = new System.Drawing.Size(34, 23);
            this.btn_returnall.Text = ">>";
            this.btn_returnall.Name = "btn_returnall";
            this.btn_returnall.TabIndex = 6;
            this.btn_returnall.Click += new System.EventHandler(this.btn_returnall_Click);
            this.btn_returnall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_returnall_PreviewKeyDown);
            // 
            // lb_sum_defchks
            // 
            this.lb_sum_defchks.AutoSize = true;
            this.lb_sum_defchks.Location = new System.Drawing.Point(120, 268);
            this.lb_sum_defchks.Text = "جمع مبلغ";
            this.lb_sum_defchks.Name = "lb_sum_defchks";
            // 
            // tb_def_sumchks
            // 
            this.tb_def_sumchks.Location = new System.Drawing.Point(10, 265);
            this.tb_def_sumchks.ReadOnly = true;
            this.tb_def_sumchks.Size = new System.Drawing.Size(105, 21);
            this.tb_def_sumchks.TabStop = false;
            this.tb_def_sumchks.Name = "tb_def_sumchks";
            this.tb_def_sumchks.TabIndex = 7;
            // 
            // gbx_chkfunction
            // 
            this.gbx_chkfunction.Controls.Add(this.dg_chkfunction_editpar);
            this.gbx_chkfunction.Location = new System.Drawing.Point(1, 294);
            this.gbx_chkfunction.Size = new System.Drawing.Size(798, 150);
            this.gbx_chkfunction.Text = "عمليات چك";
            this.gbx_chkfunction.Name = "gbx_chkfunction";
            this.gbx_chkfunction.TabIndex = 8;
            // 
            // dg_chkfunction_editpar
            // 
            this.dg_chkfunction_editpar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chkfunction_editpar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chkfunction_editpar.GroupByBoxVisible = false;
            this.dg_chkfunction_editpar.RecordNavigator = true;
            this.dg_chkfunction_editpar.AutomaticSort = false;
            this.dg_chkfunction_editpar.Name = "dg_chkfunction_editpar";
            this.dg_chkfunction_editpar.TabIndex = 0;
            this.dg_chkfunction_editpar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chkfunction_MouseClick);
            this.dg_chkfunction_editpar.MouseEnter += new System.EventHandler(this.dg_chkfunction_MouseEnter);
            this.dg_chkfunction_editpar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chkfunction_KeyDown);
            // 
            // lb_sum_chk_func
            // 
            this.lb_sum_chk_func.AutoSize = true;
            this.lb_sum_chk_func.Location = new System.Drawing.Point(421, 450);
            this.lb_sum_chk_func.Text = "جمع مبلغ چک:";
            this.lb_sum_chk_func.Name = "lb_sum_chk_func";
            // 
            // tb_sum_chkfunc
            // 
            this.tb_sum_chkfunc.Location = new System.Drawing.Point(300, 447);
            this.tb_sum_chkfunc.ReadOnly = true;
            this.tb_sum_chkfunc.Size = new System.Drawing.Size(115, 21);
            this.tb_sum_chkfunc.TabStop = false;
            this.tb_sum_chkfunc.Name = "tb_sum_chkfunc";
            this.tb_sum_chkfunc.TabIndex = 9;
            // 
            // lb_sharhsanad
            // 
            this.lb_sharhsanad.AutoSize = true;
            this.lb_sharhsanad.Location = new System.Drawing.Point(647, 474);
            this.lb_sharhsanad.Text = "شرح ثبت";
            this.lb_sharhsanad.Name = "lb_sharhsanad";
            // 
            // tb_sharhsanad
            // 
            this.tb_sharhsanad.Location = new System.Drawing.Point(300, 471);
            this.tb_sharhsanad.Size = new System.Drawing.Size(340, 21);
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.TabIndex = 10;
            this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
            this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(720, 450);
            this.btn_print.Size = new System.Drawing.Size(70, 40);
            this.btn_print.Text = "چاپ";
            this.btn_print.Name = "btn_print";
            this.btn_print.TabIndex = 11;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // gbx_sanadzani
            // 
            this.gbx_sanadzani.Controls.Add(this.lbl_datesanad);
            this.gbx_sanadzani.Controls.Add(this.tb_datesanad);
            this.gbx_sanadzani.Controls.Add(this.rd_sanadcontinue);
            this.gbx_sanadzani.Controls.Add(this.tb_sanadcontinue);
            this.gbx_sanadzani.Location = new System.Drawing.Point(298, 500);
            this.gbx_sanadzani.Size = new System.Drawing.Size(497, 48);
            this.gbx_sanadzani.Text = "مشخصات سند";
            this.gbx_sanadzani.Name = "gbx_sanadzani";
            this.gbx_sanadzani.TabIndex = 12;
            // 
            // lbl_datesanad
            // 
            this.lbl_datesanad.AutoSize = true;
            this.lbl_datesanad.Location = new System.Drawing.Point(430, 20);
            this.lbl_datesanad.Text = "تاريخ سند";
            this.lbl_datesanad.Name = "lbl_datesanad";
            // 
            // tb_datesanad
            // 
            this.tb_datesanad.Location = new System.Drawing.Point(340, 17);
            this.tb_datesanad.Size = new System.Drawing.Size(85, 21);
            this.tb_datesanad.Name = "tb_datesanad";
            this.tb_datesanad.TabIndex = 0;
            this.tb_datesanad.Enter += new System.EventHandler(this.tb_datesanad_Enter);
            this.tb_datesanad.Leave += new System.EventHandler(this.tb_datesanad_Leave);
            // 
            // rd_sanadcontinue
            // 
            this.rd_sanadcontinue.AutoSize = true;
            this.rd_sanadcontinue.Location = new System.Drawing.Point(160, 19);
            this.rd_sanadcontinue.Text = "ادامه سند";
            this.rd_sanadcontinue.Visible = false;
            this.rd_sanadcontinue.Name = "rd_sanadcontinue";
            this.rd_sanadcontinue.TabIndex = 1;
            this.rd_sanadcontinue.CheckedChanged += new System.EventHandler(this.rd_sanadcontinue_CheckedChanged);
            // 
            // tb_sanadcontinue
            // 
            this.tb_sanadcontinue.Enabled = false;
            this.tb_sanadcontinue.Location = new System.Drawing.Point(10, 17);
            this.tb_sanadcontinue.Size = new System.Drawing.Size(140, 21);
            this.tb_sanadcontinue.Visible = false;
            this.tb_sanadcontinue.Name = "tb_sanadcontinue";
            this.tb_sanadcontinue.TabIndex = 2;
            // 
            // btn_confirm
            // 
            this.btn_confirm.Location = new System.Drawing.Point(197, 496);
            this.btn_confirm.Size = new System.Drawing.Size(60, 60);
            this.btn_confirm.Text = " ثبت F2";
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.TabIndex = 13;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // tb_numfact
            // 
            this.tb_numfact.Location = new System.Drawing.Point(0, 0);
            this.tb_numfact.ReadOnly = true;
            this.tb_numfact.Size = new System.Drawing.Size(30, 21);
            this.tb_numfact.TabStop = false;
            this.tb_numfact.Visible = false;
            this.tb_numfact.Name = "tb_numfact";
            this.tb_numfact.TabIndex = 14;
            // 
            // frmchk_pardakhti_fn_edit
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbx_definitechks);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.btn_sendall);
            this.Controls.Add(this.btn_sendone);
            this.Controls.Add(this.btn_returnone);
            this.Controls.Add(this.btn_returnall);
            this.Controls.Add(this.lb_sum_defchks);
            this.Controls.Add(this.tb_def_sumchks);
            this.Controls.Add(this.gbx_chkfunction);
            this.Controls.Add(this.lb_sum_chk_func);
            this.Controls.Add(this.tb_sum_chkfunc);
            this.Controls.Add(this.lb_sharhsanad);
            this.Controls.Add(this.tb_sharhsanad);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.gbx_sanadzani);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.tb_numfact);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(803, 560);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ویرایش اسناد چکهای پرداختنی";
            this.Name = "frmchk_pardakhti_fn_edit";
            this.Load += new System.EventHandler(this.frmchk_pardakhti_fn_edit_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmchk_pardakhti_fn_FormClosed);
            this.Leave += new System.EventHandler(this.frmchk_pardakhti_fn_Leave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmchk_pardakhti_fn_KeyDown);
            this.gbx_sanadzani.ResumeLayout(false);
            this.gbx_sanadzani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkfunction_editpar)).EndInit();
            this.gbx_chkfunction.ResumeLayout(false);
            this.gbx_chkfunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_definitechks_editpar)).EndInit();
            this.gbx_definitechks.ResumeLayout(false);
            this.gbx_definitechks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
