namespace CYVELIN
{
    partial class bayclose_haz
    {
        /// <summary>
        /// Creates the purchase-expense window: the debit (right) and credit (left) account grids
        /// with their search, visitor and level boxes, the expense amount, type and description,
        /// the amount in words, the cheque boxes, and the save / cancel / help buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tovzihat_g1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.dg_sarfasl_bed = new Janus.Windows.GridEX.GridEX();
            this.dg_sarfasl_bas_haz = new Janus.Windows.GridEX.GridEX();
            this.cchar = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.cchar2 = new System.Windows.Forms.TextBox();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.g_bed = new Janus.Windows.EditControls.UIGroupBox();
            this.g_bas = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_visitor_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_l6_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_l5_bas = new Janus.Windows.EditControls.UIComboBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            this.tb_monprice_bed = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_monprice_bas = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_ttype = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_kol_bas = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_obdato_bas = new System.Windows.Forms.Label();
            this.lbl_kol_bed = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.g_bed.SuspendLayout();
            this.g_bas.SuspendLayout();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bas_haz)).BeginInit();
            this.SuspendLayout();
            // 
            // g_bed
            // 
            this.g_bed.Location = new System.Drawing.Point(414, 8);
            this.g_bed.Name = "g_bed";
            this.g_bed.Size = new System.Drawing.Size(400, 330);
            this.g_bed.TabIndex = 0;
            this.g_bed.Text = "حساب بدهکار";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(330, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.Text = "جستجو :";
            this.label14.AutoSize = true;
            this.g_bed.Controls.Add(this.label14);
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(110, 20);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(210, 22);
            this.tb_search.TabIndex = 1;
            this.g_bed.Controls.Add(this.tb_search);
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(10, 20);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(90, 22);
            this.cchar.TabIndex = 2;
            this.cchar.Visible = false;
            this.g_bed.Controls.Add(this.cchar);
            // 
            // dg_sarfasl_bed
            // 
            this.dg_sarfasl_bed.Location = new System.Drawing.Point(10, 48);
            this.dg_sarfasl_bed.Name = "dg_sarfasl_bed";
            this.dg_sarfasl_bed.Size = new System.Drawing.Size(380, 170);
            this.dg_sarfasl_bed.TabIndex = 3;
            this.g_bed.Controls.Add(this.dg_sarfasl_bed);
            // 
            // lbl_kol_bed
            // 
            this.lbl_kol_bed.Location = new System.Drawing.Point(10, 224);
            this.lbl_kol_bed.Name = "lbl_kol_bed";
            this.lbl_kol_bed.Size = new System.Drawing.Size(90, 20);
            this.lbl_kol_bed.Text = "";
            this.lbl_kol_bed.AutoSize = true;
            this.g_bed.Controls.Add(this.lbl_kol_bed);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(330, 250);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 20);
            this.label18.Text = "ویزیتور :";
            this.label18.AutoSize = true;
            this.g_bed.Controls.Add(this.label18);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Location = new System.Drawing.Point(110, 246);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(210, 22);
            this.mcb_visitor.TabIndex = 4;
            this.g_bed.Controls.Add(this.mcb_visitor);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(330, 276);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 20);
            this.label20.Text = "سطح 5 :";
            this.label20.AutoSize = true;
            this.g_bed.Controls.Add(this.label20);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Location = new System.Drawing.Point(210, 272);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(110, 22);
            this.cmb_l5.TabIndex = 5;
            this.g_bed.Controls.Add(this.cmb_l5);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(150, 276);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 20);
            this.label21.Text = "سطح 6 :";
            this.label21.AutoSize = true;
            this.g_bed.Controls.Add(this.label21);
            // 
            // cmb_l6
            // 
            this.cmb_l6.Location = new System.Drawing.Point(10, 272);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(130, 22);
            this.cmb_l6.TabIndex = 6;
            this.g_bed.Controls.Add(this.cmb_l6);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(330, 302);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 20);
            this.label30.Text = "مبلغ ارزی :";
            this.label30.AutoSize = true;
            this.g_bed.Controls.Add(this.label30);
            // 
            // tb_monprice_bed
            // 
            this.tb_monprice_bed.Location = new System.Drawing.Point(210, 298);
            this.tb_monprice_bed.Name = "tb_monprice_bed";
            this.tb_monprice_bed.Size = new System.Drawing.Size(110, 22);
            this.tb_monprice_bed.TabIndex = 7;
            this.g_bed.Controls.Add(this.tb_monprice_bed);
            // 
            // g_bas
            // 
            this.g_bas.Location = new System.Drawing.Point(8, 8);
            this.g_bas.Name = "g_bas";
            this.g_bas.Size = new System.Drawing.Size(400, 330);
            this.g_bas.TabIndex = 8;
            this.g_bas.Text = "حساب بستانکار";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(330, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 20);
            this.label15.Text = "جستجو :";
            this.label15.AutoSize = true;
            this.g_bas.Controls.Add(this.label15);
            // 
            // tb_search2
            // 
            this.tb_search2.Location = new System.Drawing.Point(110, 20);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(210, 22);
            this.tb_search2.TabIndex = 9;
            this.g_bas.Controls.Add(this.tb_search2);
            // 
            // cchar2
            // 
            this.cchar2.Location = new System.Drawing.Point(10, 20);
            this.cchar2.Name = "cchar2";
            this.cchar2.Size = new System.Drawing.Size(90, 22);
            this.cchar2.TabIndex = 10;
            this.cchar2.Visible = false;
            this.g_bas.Controls.Add(this.cchar2);
            // 
            // dg_sarfasl_bas_haz
            // 
            this.dg_sarfasl_bas_haz.Location = new System.Drawing.Point(10, 48);
            this.dg_sarfasl_bas_haz.Name = "dg_sarfasl_bas_haz";
            this.dg_sarfasl_bas_haz.Size = new System.Drawing.Size(380, 170);
            this.dg_sarfasl_bas_haz.TabIndex = 11;
            this.g_bas.Controls.Add(this.dg_sarfasl_bas_haz);
            // 
            // lbl_kol_bas
            // 
            this.lbl_kol_bas.Location = new System.Drawing.Point(200, 224);
            this.lbl_kol_bas.Name = "lbl_kol_bas";
            this.lbl_kol_bas.Size = new System.Drawing.Size(90, 20);
            this.lbl_kol_bas.Text = "";
            this.lbl_kol_bas.AutoSize = true;
            this.g_bas.Controls.Add(this.lbl_kol_bas);
            // 
            // lbl_obdato_bas
            // 
            this.lbl_obdato_bas.Location = new System.Drawing.Point(10, 224);
            this.lbl_obdato_bas.Name = "lbl_obdato_bas";
            this.lbl_obdato_bas.Size = new System.Drawing.Size(90, 20);
            this.lbl_obdato_bas.Text = "";
            this.lbl_obdato_bas.AutoSize = true;
            this.g_bas.Controls.Add(this.lbl_obdato_bas);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 250);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "ویزیتور :";
            this.label2.AutoSize = true;
            this.g_bas.Controls.Add(this.label2);
            // 
            // mcb_visitor_bas
            // 
            this.mcb_visitor_bas.Location = new System.Drawing.Point(110, 246);
            this.mcb_visitor_bas.Name = "mcb_visitor_bas";
            this.mcb_visitor_bas.Size = new System.Drawing.Size(210, 22);
            this.mcb_visitor_bas.TabIndex = 12;
            this.g_bas.Controls.Add(this.mcb_visitor_bas);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 276);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "سطح 5 :";
            this.label3.AutoSize = true;
            this.g_bas.Controls.Add(this.label3);
            // 
            // cmb_l5_bas
            // 
            this.cmb_l5_bas.Location = new System.Drawing.Point(210, 272);
            this.cmb_l5_bas.Name = "cmb_l5_bas";
            this.cmb_l5_bas.Size = new System.Drawing.Size(110, 22);
            this.cmb_l5_bas.TabIndex = 13;
            this.g_bas.Controls.Add(this.cmb_l5_bas);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(150, 276);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "سطح 6 :";
            this.label8.AutoSize = true;
            this.g_bas.Controls.Add(this.label8);
            // 
            // cmb_l6_bas
            // 
            this.cmb_l6_bas.Location = new System.Drawing.Point(10, 272);
            this.cmb_l6_bas.Name = "cmb_l6_bas";
            this.cmb_l6_bas.Size = new System.Drawing.Size(130, 22);
            this.cmb_l6_bas.TabIndex = 14;
            this.g_bas.Controls.Add(this.cmb_l6_bas);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 302);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "مبلغ ارزی :";
            this.label9.AutoSize = true;
            this.g_bas.Controls.Add(this.label9);
            // 
            // tb_monprice_bas
            // 
            this.tb_monprice_bas.Location = new System.Drawing.Point(210, 298);
            this.tb_monprice_bas.Name = "tb_monprice_bas";
            this.tb_monprice_bas.Size = new System.Drawing.Size(110, 22);
            this.tb_monprice_bas.TabIndex = 15;
            this.g_bas.Controls.Add(this.tb_monprice_bas);
            // 
            // g1
            // 
            this.g1.Location = new System.Drawing.Point(414, 344);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(400, 160);
            this.g1.TabIndex = 16;
            this.g1.Text = "هزینه";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "مبلغ :";
            this.label1.AutoSize = true;
            this.g1.Controls.Add(this.label1);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Location = new System.Drawing.Point(170, 20);
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(150, 22);
            this.ntb_mab.TabIndex = 17;
            this.g1.Controls.Add(this.ntb_mab);
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(330, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "نوع تسهیم :";
            this.label4.AutoSize = true;
            this.g1.Controls.Add(this.label4);
            // 
            // cmb_ttype
            // 
            this.cmb_ttype.Location = new System.Drawing.Point(170, 48);
            this.cmb_ttype.Name = "cmb_ttype";
            this.cmb_ttype.Size = new System.Drawing.Size(150, 22);
            this.cmb_ttype.TabIndex = 18;
            this.g1.Controls.Add(this.cmb_ttype);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(330, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "شرح :";
            this.label5.AutoSize = true;
            this.g1.Controls.Add(this.label5);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // tb_tovzihat_g1
            // 
            this.tb_tovzihat_g1.Location = new System.Drawing.Point(10, 76);
            this.tb_tovzihat_g1.Name = "tb_tovzihat_g1";
            this.tb_tovzihat_g1.Size = new System.Drawing.Size(310, 22);
            this.tb_tovzihat_g1.TabIndex = 19;
            this.g1.Controls.Add(this.tb_tovzihat_g1);
            this.tb_tovzihat_g1.Enter += new System.EventHandler(this.tb_tovzihat_g1_Enter);
            this.tb_tovzihat_g1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_g1_KeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(330, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "شماره سند :";
            this.label10.AutoSize = true;
            this.g1.Controls.Add(this.label10);
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.Location = new System.Drawing.Point(220, 104);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(100, 22);
            this.tb_shsanad.TabIndex = 20;
            this.tb_shsanad.Text = "0";
            this.tb_shsanad.ReadOnly = true;
            this.g1.Controls.Add(this.tb_shsanad);
            // 
            // g2
            // 
            this.g2.Location = new System.Drawing.Point(8, 344);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(400, 56);
            this.g2.TabIndex = 21;
            this.g2.Text = "مبلغ به حروف";
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Location = new System.Drawing.Point(10, 22);
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.Size = new System.Drawing.Size(380, 22);
            this.tb_behorouf.TabIndex = 22;
            this.tb_behorouf.ReadOnly = true;
            this.g2.Controls.Add(this.tb_behorouf);
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            // 
            // g3
            // 
            this.g3.Location = new System.Drawing.Point(8, 404);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(400, 200);
            this.g3.TabIndex = 23;
            this.g3.Text = "چک";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(310, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "بانک :";
            this.label6.AutoSize = true;
            this.g3.Controls.Add(this.label6);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Location = new System.Drawing.Point(150, 20);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.Size = new System.Drawing.Size(150, 22);
            this.mcb_bank.TabIndex = 24;
            this.g3.Controls.Add(this.mcb_bank);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            this.mcb_bank.SelectionChangeCommitted += new System.EventHandler(this.mcb_bank_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(310, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "نام بانک :";
            this.label7.AutoSize = true;
            this.g3.Controls.Add(this.label7);
            // 
            // tb_bank
            // 
            this.tb_bank.Location = new System.Drawing.Point(150, 48);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(150, 22);
            this.tb_bank.TabIndex = 25;
            this.g3.Controls.Add(this.tb_bank);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(310, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "شماره چک :";
            this.label11.AutoSize = true;
            this.g3.Controls.Add(this.label11);
            this.label11.Enter += new System.EventHandler(this.label11_Enter);
            this.label11.Leave += new System.EventHandler(this.label11_Leave);
            // 
            // ntb_serial
            // 
            this.ntb_serial.Location = new System.Drawing.Point(150, 76);
            this.ntb_serial.Name = "ntb_serial";
            this.ntb_serial.Size = new System.Drawing.Size(150, 22);
            this.ntb_serial.TabIndex = 26;
            this.g3.Controls.Add(this.ntb_serial);
            this.ntb_serial.Enter += new System.EventHandler(this.ntb_serial_Enter);
            this.ntb_serial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_serial_KeyDown);
            this.ntb_serial.Leave += new System.EventHandler(this.ntb_serial_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(310, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.Text = "تاریخ سررسید :";
            this.label12.AutoSize = true;
            this.g3.Controls.Add(this.label12);
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Location = new System.Drawing.Point(150, 104);
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Size = new System.Drawing.Size(150, 22);
            this.tb_sarresid.TabIndex = 27;
            this.g3.Controls.Add(this.tb_sarresid);
            this.tb_sarresid.Enter += new System.EventHandler(this.tb_sarresid_Enter);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_KeyDown);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(310, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.Text = "شماره حساب :";
            this.label13.AutoSize = true;
            this.g3.Controls.Add(this.label13);
            // 
            // tb_shomarehesab
            // 
            this.tb_shomarehesab.Location = new System.Drawing.Point(150, 132);
            this.tb_shomarehesab.Name = "tb_shomarehesab";
            this.tb_shomarehesab.Size = new System.Drawing.Size(150, 22);
            this.tb_shomarehesab.TabIndex = 28;
            this.g3.Controls.Add(this.tb_shomarehesab);
            this.tb_shomarehesab.Enter += new System.EventHandler(this.tb_shomarehesab_Enter);
            this.tb_shomarehesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shomarehesab_KeyDown);
            this.tb_shomarehesab.Leave += new System.EventHandler(this.tb_shomarehesab_Leave);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(310, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.Text = "شناسه صیاد :";
            this.label16.AutoSize = true;
            this.g3.Controls.Add(this.label16);
            // 
            // tb_sayad
            // 
            this.tb_sayad.Location = new System.Drawing.Point(150, 160);
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(150, 22);
            this.tb_sayad.TabIndex = 29;
            this.g3.Controls.Add(this.tb_sayad);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(100, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 20);
            this.label17.Text = "شرح چک :";
            this.label17.AutoSize = true;
            this.g3.Controls.Add(this.label17);
            // 
            // tb_tovzihat_g2
            // 
            this.tb_tovzihat_g2.Location = new System.Drawing.Point(10, 48);
            this.tb_tovzihat_g2.Name = "tb_tovzihat_g2";
            this.tb_tovzihat_g2.Size = new System.Drawing.Size(130, 22);
            this.tb_tovzihat_g2.TabIndex = 30;
            this.g3.Controls.Add(this.tb_tovzihat_g2);
            this.tb_tovzihat_g2.Leave += new System.EventHandler(this.tb_tovzihat_g2_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(704, 560);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(110, 32);
            this.bt_sabt.TabIndex = 31;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_sabt_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(588, 560);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(110, 32);
            this.bt_enseraf.TabIndex = 32;
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_KeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(472, 560);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(110, 32);
            this.btn_help.TabIndex = 33;
            this.btn_help.Text = "راهنما";
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // bayclose_haz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 600);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.g_bas);
            this.Controls.Add(this.g_bed);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "bayclose_haz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "هزینه های خرید";
            this.Load += new System.EventHandler(this.frmTranshesab_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTranshesab_KeyDown);
            this.Leave += new System.EventHandler(this.frmTranshesab_Leave);
            this.g_bed.ResumeLayout(false);
            this.g_bed.PerformLayout();
            this.g_bas.ResumeLayout(false);
            this.g_bas.PerformLayout();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.g3.ResumeLayout(false);
            this.g3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bas_haz)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
