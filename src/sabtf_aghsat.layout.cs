/*
 * Builds the instalment-sale window's control tree. It suspends layout on every container, nests
 * controls into tab pages, group boxes, flow panels and table panels, and wires their events to
 * handlers in the other part of the class. The goods and payment pages and the pay button start
 * disabled. Controls are added to the form with koliset before pnl_factorcast, so the top band
 * docks first and the tab fills the rest.
 */
namespace CYVELIN
{
    partial class sabtf_aghsat
    {
        /// <summary>
        /// Creates the instalment-sale window. A band on top shows the buyer the invoice is for;
        /// below it the tab koliset holds, from right to left, the buyer page (pick from the list
        /// or enter a new buyer), the goods of the invoice, the payment page (cash, cheques, bank
        /// cards and totals), the instalment page and the guarantee cheques. The page indexes are
        /// those of mytabeindex: guarantee cheques 0, instalments 1, payment 2, goods 3, buyer 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_factorcast = new Janus.Windows.EditControls.UIGroupBox();
            this.koliset = new Janus.Windows.UI.Tab.UITab();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_adress_newcast1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tel_newcast1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cb_grouphesab_newcast1 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_yaddasht_newcast1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_shomarehesab_newcast1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_enseraf_newcast1 = new Janus.Windows.EditControls.UIButton();
            this.dg_listcast_sabtaghsati = new Janus.Windows.GridEX.GridEX();
            this.cchar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt_newcast1 = new Janus.Windows.EditControls.UIButton();
            this.rd_newcast = new System.Windows.Forms.RadioButton();
            this.rd_selectlist = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_agnasa1_sabtaghsat = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_factora1_sabtagsat = new Janus.Windows.GridEX.GridEX();
            this.btn_newsabt = new Janus.Windows.EditControls.UIButton();
            this.tb_search = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_search_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_pricetype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grbx_casttype = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_newcast = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_selectcast = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_pardakhte_naghdi = new System.Windows.Forms.TextBox();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_bank_kart = new Janus.Windows.EditControls.UIComboBox();
            this.tb_mab_bank = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.dg_chk_aghsati = new Janus.Windows.GridEX.GridEX();
            this.tb_tozihat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_vorod = new Janus.Windows.EditControls.UIButton();
            this.tb_bankshhesab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_sarresid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_chknumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_bankname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lb_bankname = new System.Windows.Forms.Label();
            this.lb_shomarechek = new System.Windows.Forms.Label();
            this.lb_mablagh = new System.Windows.Forms.Label();
            this.lb_sarresid = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbp_cast = new Janus.Windows.UI.Tab.UITabPage();
            this.tbp_prc = new Janus.Windows.UI.Tab.UITabPage();
            this.tbp_pay = new Janus.Windows.UI.Tab.UITabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_nam_inuse = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_codehesab_inuse = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sumavma = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_summabfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_sumkolfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_pay = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_kartbank_aghsati = new Janus.Windows.GridEX.GridEX();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_sabtkart = new Janus.Windows.EditControls.UIButton();
            this.tb_shresidbank = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_sumchk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ntb_sumkart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_gamefactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ntb_avarz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.ntb_takhfif = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_shhesabpay = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_nampay = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_sabt_final = new Janus.Windows.EditControls.UIButton();
            this.tbp_aghsat = new Janus.Windows.UI.Tab.UITabPage();
            this.ntb_bedehi_azghabl = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label33 = new System.Windows.Forms.Label();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_idtot = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_listagtmp = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_kalaagtmp = new Janus.Windows.GridEX.GridEX();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_darsadsood = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_mabharghest = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_tedadghest = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_tedadroozha = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_tarikhavalin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_mabghestbandi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.text14t = new Janus.Windows.GridEX.EditControls.EditBox();
            this.text20 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_mohasebe = new Janus.Windows.EditControls.UIButton();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_mabsood = new System.Windows.Forms.TextBox();
            this.lblcod = new System.Windows.Forms.Label();
            this.txt_cod = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.chk_taz = new Janus.Windows.UI.Tab.UITabPage();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_chk_tz = new Janus.Windows.GridEX.GridEX();
            this.tz_tozihat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.bt_sbt_tz = new Janus.Windows.EditControls.UIButton();
            this.tz_nambank = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tz_shhasab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tz_sh_chk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tz_mab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tb_shf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_sharh_f = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_final = new Janus.Windows.EditControls.UIButton();
            this.tb_mablagh = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.flp_inuse = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_casttype = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_newcast_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_prc_sums = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_payer = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_pay_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_chk = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_kart = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_aghsat_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_tz = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_tz_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.tlp_newcast = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_pay = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_aghsat = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_tb_mab_bank = new System.Windows.Forms.Label();
            this.lbl_tb_sharh_f = new System.Windows.Forms.Label();
            this.lbl_tb_pricetype = new System.Windows.Forms.Label();
            this.bt_newgrouhhesab_newcast1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_factorcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listcast_sabtaghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1_sabtaghsat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1_sabtagsat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_casttype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_newcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_selectcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_aghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kartbank_aghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listagtmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaagtmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_tz)).BeginInit();
            this.pnl_factorcast.SuspendLayout();
            this.koliset.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.grbx_casttype.SuspendLayout();
            this.grbx_newcast.SuspendLayout();
            this.grbx_selectcast.SuspendLayout();
            this.tbp_cast.SuspendLayout();
            this.tbp_prc.SuspendLayout();
            this.tbp_pay.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbp_aghsat.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            this.uiGroupBox6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.chk_taz.SuspendLayout();
            this.uiGroupBox7.SuspendLayout();
            this.flp_inuse.SuspendLayout();
            this.flp_casttype.SuspendLayout();
            this.flp_newcast_buttons.SuspendLayout();
            this.flp_prc_sums.SuspendLayout();
            this.flp_payer.SuspendLayout();
            this.flp_pay_buttons.SuspendLayout();
            this.flp_chk.SuspendLayout();
            this.flp_kart.SuspendLayout();
            this.flp_aghsat_buttons.SuspendLayout();
            this.flp_tz.SuspendLayout();
            this.flp_tz_buttons.SuspendLayout();
            this.tlp_newcast.SuspendLayout();
            this.tlp_pay.SuspendLayout();
            this.tlp_aghsat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_factorcast
            // 
            this.pnl_factorcast.Controls.Add(this.panel4);
            this.pnl_factorcast.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_factorcast.Size = new System.Drawing.Size(1000, 64);
            this.pnl_factorcast.Text = "خریدار فاکتور";
            this.pnl_factorcast.Name = "pnl_factorcast";
            // 
            // koliset
            // 
            this.koliset.TabPages.Add(this.chk_taz);
            this.koliset.TabPages.Add(this.tbp_aghsat);
            this.koliset.TabPages.Add(this.tbp_pay);
            this.koliset.TabPages.Add(this.tbp_prc);
            this.koliset.TabPages.Add(this.tbp_cast);
            this.koliset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.koliset.TabIndex = 0;
            this.koliset.Name = "koliset";
            this.koliset.TabIndexChanged += new System.EventHandler(this.koliset_TabIndexChanged);
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.Text = "نام";
            this.label1.Name = "label1";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.Text = "گروه حساب";
            this.label2.Name = "label2";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.Text = "شماره حساب";
            this.label3.Name = "label3";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // tb_adress_newcast1
            // 
            this.tb_adress_newcast1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_adress_newcast1.TabIndex = 4;
            this.tb_adress_newcast1.Name = "tb_adress_newcast1";
            this.tb_adress_newcast1.Enter += new System.EventHandler(this.tb_adress_newcast1_Enter);
            this.tb_adress_newcast1.Leave += new System.EventHandler(this.tb_adress_newcast1_Leave);
            this.tb_adress_newcast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_adress_newcast1_KeyDown);
            // 
            // tb_tel_newcast1
            // 
            this.tb_tel_newcast1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_tel_newcast1.TabIndex = 3;
            this.tb_tel_newcast1.Name = "tb_tel_newcast1";
            this.tb_tel_newcast1.Enter += new System.EventHandler(this.tb_tel_newcast1_Enter);
            this.tb_tel_newcast1.Leave += new System.EventHandler(this.tb_tel_newcast1_Leave);
            this.tb_tel_newcast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tel_newcast1_KeyDown);
            // 
            // cb_grouphesab_newcast1
            // 
            this.cb_grouphesab_newcast1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_grouphesab_newcast1.TabIndex = 1;
            this.cb_grouphesab_newcast1.Name = "cb_grouphesab_newcast1";
            this.cb_grouphesab_newcast1.SelectedIndexChanged += new System.EventHandler(this.cb_grouphesab_newcast1_SelectedIndexChanged);
            this.cb_grouphesab_newcast1.Enter += new System.EventHandler(this.cb_grouphesab_newcast1_Enter);
            this.cb_grouphesab_newcast1.Leave += new System.EventHandler(this.cb_grouphesab_newcast1_Leave);
            this.cb_grouphesab_newcast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_grouphesab_newcast1_KeyDown);
            // 
            // tb_yaddasht_newcast1
            // 
            this.tb_yaddasht_newcast1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_yaddasht_newcast1.TabIndex = 5;
            this.tb_yaddasht_newcast1.Name = "tb_yaddasht_newcast1";
            this.tb_yaddasht_newcast1.Enter += new System.EventHandler(this.tb_yaddasht_newcast1_Enter);
            this.tb_yaddasht_newcast1.Leave += new System.EventHandler(this.tb_yaddasht_newcast1_Leave);
            this.tb_yaddasht_newcast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yaddasht_newcast1_KeyDown);
            // 
            // tb_shomarehesab_newcast1
            // 
            this.tb_shomarehesab_newcast1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_shomarehesab_newcast1.TabIndex = 2;
            this.tb_shomarehesab_newcast1.Name = "tb_shomarehesab_newcast1";
            this.tb_shomarehesab_newcast1.Enter += new System.EventHandler(this.tb_shomarehesab_newcast1_Enter);
            this.tb_shomarehesab_newcast1.Leave += new System.EventHandler(this.tb_shomarehesab_newcast1_Leave);
            this.tb_shomarehesab_newcast1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shomarehesab_newcast1_KeyDown);
            // 
            // tb_nam
            // 
            this.tb_nam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_nam.TabIndex = 0;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nam_KeyDown);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_newcast1_Leave);
            // 
            // bt_enseraf_newcast1
            // 
            this.bt_enseraf_newcast1.Size = new System.Drawing.Size(90, 30);
            this.bt_enseraf_newcast1.Text = "انصراف";
            this.bt_enseraf_newcast1.TabIndex = 3;
            this.bt_enseraf_newcast1.Name = "bt_enseraf_newcast1";
            this.bt_enseraf_newcast1.Enter += new System.EventHandler(this.bt_enseraf_newcast1_Enter);
            this.bt_enseraf_newcast1.Leave += new System.EventHandler(this.bt_enseraf_newcast1_Leave);
            this.bt_enseraf_newcast1.Click += new System.EventHandler(this.bt_enseraf_newcast1_Click);
            // 
            // dg_listcast_sabtaghsati
            // 
            this.dg_listcast_sabtaghsati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_listcast_sabtaghsati.GroupByBoxVisible = false;
            this.dg_listcast_sabtaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listcast_sabtaghsati.TabIndex = 0;
            this.dg_listcast_sabtaghsati.Name = "dg_listcast_sabtaghsati";
            this.dg_listcast_sabtaghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listcast_sabtaghsati.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listcast_sabtaghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listcast_sabtaghsati.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listnewcast1_FormattingRow);
            // 
            // cchar
            // 
            this.cchar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cchar.ReadOnly = true;
            this.cchar.TabIndex = 1;
            this.cchar.Name = "cchar";
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // bt_sabt_newcast1
            // 
            this.bt_sabt_newcast1.Size = new System.Drawing.Size(90, 30);
            this.bt_sabt_newcast1.Text = "ثبت";
            this.bt_sabt_newcast1.TabIndex = 0;
            this.bt_sabt_newcast1.Name = "bt_sabt_newcast1";
            this.bt_sabt_newcast1.Click += new System.EventHandler(this.bt_sabt_newcast1_Click);
            this.bt_sabt_newcast1.Enter += new System.EventHandler(this.bt_sabt_newcast1_Enter);
            this.bt_sabt_newcast1.Leave += new System.EventHandler(this.bt_sabt_newcast1_Leave);
            // 
            // rd_newcast
            // 
            this.rd_newcast.AutoSize = true;
            this.rd_newcast.Text = "خریدار جدید";
            this.rd_newcast.TabIndex = 1;
            this.rd_newcast.Name = "rd_newcast";
            this.rd_newcast.CheckedChanged += new System.EventHandler(this.rd_newcast_CheckedChanged);
            // 
            // rd_selectlist
            // 
            this.rd_selectlist.AutoSize = true;
            this.rd_selectlist.Checked = true;
            this.rd_selectlist.Text = "انتخاب از لیست اشخاص";
            this.rd_selectlist.TabIndex = 0;
            this.rd_selectlist.Name = "rd_selectlist";
            this.rd_selectlist.CheckedChanged += new System.EventHandler(this.rd_selectlist_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.Text = "آدرس";
            this.label5.Name = "label5";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.Text = "تلفن";
            this.label4.Name = "label4";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.Text = "یادداشت";
            this.label6.Name = "label6";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dg_agnasa1_sabtaghsat);
            this.uiGroupBox1.Controls.Add(this.tb_search);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiGroupBox1.Size = new System.Drawing.Size(480, 400);
            this.uiGroupBox1.Text = "کالاها";
            this.uiGroupBox1.Name = "uiGroupBox1";
            // 
            // dg_agnasa1_sabtaghsat
            // 
            this.dg_agnasa1_sabtaghsat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_agnasa1_sabtaghsat.GroupByBoxVisible = false;
            this.dg_agnasa1_sabtaghsat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agnasa1_sabtaghsat.TabIndex = 1;
            this.dg_agnasa1_sabtaghsat.Name = "dg_agnasa1_sabtaghsat";
            this.dg_agnasa1_sabtaghsat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnasa1_sabtaghsat_KeyDown);
            this.dg_agnasa1_sabtaghsat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasa1_sabtaghsat_KeyPress);
            this.dg_agnasa1_sabtaghsat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnasa1_sabtaghsat_MouseClick);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.dg_factora1_sabtagsat);
            this.uiGroupBox2.Controls.Add(this.tb_search_factor);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Text = "کالاهای فاکتور";
            this.uiGroupBox2.Name = "uiGroupBox2";
            // 
            // dg_factora1_sabtagsat
            // 
            this.dg_factora1_sabtagsat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_factora1_sabtagsat.GroupByBoxVisible = false;
            this.dg_factora1_sabtagsat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_factora1_sabtagsat.TabIndex = 1;
            this.dg_factora1_sabtagsat.Name = "dg_factora1_sabtagsat";
            this.dg_factora1_sabtagsat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_factora1_sabtagsat_KeyDown);
            this.dg_factora1_sabtagsat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_factora1_sabtagsat_KeyPress);
            this.dg_factora1_sabtagsat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_factora1_sabtagsat_MouseClick);
            // 
            // btn_newsabt
            // 
            this.btn_newsabt.Size = new System.Drawing.Size(90, 30);
            this.btn_newsabt.Text = "جدید";
            this.btn_newsabt.TabIndex = 1;
            this.btn_newsabt.Name = "btn_newsabt";
            this.btn_newsabt.Click += new System.EventHandler(this.btn_newsabt_Click);
            // 
            // tb_search
            // 
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_search.ReadOnly = true;
            this.tb_search.TabIndex = 0;
            this.tb_search.Name = "tb_search";
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // tb_search_factor
            // 
            this.tb_search_factor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_search_factor.ReadOnly = true;
            this.tb_search_factor.TabIndex = 0;
            this.tb_search_factor.Name = "tb_search_factor";
            this.tb_search_factor.Enter += new System.EventHandler(this.tb_search_factor_Enter);
            // 
            // tb_pricetype
            // 
            this.tb_pricetype.Size = new System.Drawing.Size(40, 22);
            this.tb_pricetype.ReadOnly = true;
            this.tb_pricetype.TabIndex = 2;
            this.tb_pricetype.Name = "tb_pricetype";
            this.tb_pricetype.Enter += new System.EventHandler(this.tb_pricetype_Enter);
            this.tb_pricetype.Leave += new System.EventHandler(this.tb_pricetype_Leave);
            // 
            // grbx_casttype
            // 
            this.grbx_casttype.Controls.Add(this.flp_casttype);
            this.grbx_casttype.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbx_casttype.Size = new System.Drawing.Size(600, 50);
            this.grbx_casttype.Text = "نوع خریدار";
            this.grbx_casttype.Name = "grbx_casttype";
            // 
            // grbx_newcast
            // 
            this.grbx_newcast.Controls.Add(this.flp_newcast_buttons);
            this.grbx_newcast.Controls.Add(this.tlp_newcast);
            this.grbx_newcast.Dock = System.Windows.Forms.DockStyle.Right;
            this.grbx_newcast.Size = new System.Drawing.Size(400, 300);
            this.grbx_newcast.Text = "معرفی خریدار جدید";
            this.grbx_newcast.Name = "grbx_newcast";
            this.grbx_newcast.Click += new System.EventHandler(this.grbx_newcast_Click);
            // 
            // grbx_selectcast
            // 
            this.grbx_selectcast.Controls.Add(this.dg_listcast_sabtaghsati);
            this.grbx_selectcast.Controls.Add(this.cchar);
            this.grbx_selectcast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbx_selectcast.Text = "انتخاب خریدار از لیست";
            this.grbx_selectcast.Name = "grbx_selectcast";
            // 
            // ntb_pardakhte_naghdi
            // 
            this.ntb_pardakhte_naghdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_pardakhte_naghdi.TabIndex = 5;
            this.ntb_pardakhte_naghdi.Text = "0";
            this.ntb_pardakhte_naghdi.Name = "ntb_pardakhte_naghdi";
            this.ntb_pardakhte_naghdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_pardakhte_naghdi_KeyPress);
            this.ntb_pardakhte_naghdi.Leave += new System.EventHandler(this.ntb_pardakhte_naghdi_Leave);
            this.ntb_pardakhte_naghdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_pardakhte_naghdi_KeyDown);
            this.ntb_pardakhte_naghdi.TextChanged += new System.EventHandler(this.ntb_pardakhte_naghdi_TextChanged);
            this.ntb_pardakhte_naghdi.Enter += new System.EventHandler(this.ntb_pardakhte_naghdi_Enter);
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcb_sandogh.TabIndex = 6;
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_sandogh_Enter);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.Text = "صندوق";
            this.label9.Name = "label9";
            // 
            // cmb_bank_kart
            // 
            this.cmb_bank_kart.Size = new System.Drawing.Size(160, 22);
            this.cmb_bank_kart.TabIndex = 0;
            this.cmb_bank_kart.Name = "cmb_bank_kart";
            this.cmb_bank_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bank_close_KeyDown);
            this.cmb_bank_kart.Leave += new System.EventHandler(this.cmb_bank_close_Leave);
            this.cmb_bank_kart.Enter += new System.EventHandler(this.cmb_bank_kart_Enter);
            // 
            // tb_mab_bank
            // 
            this.tb_mab_bank.Size = new System.Drawing.Size(110, 22);
            this.tb_mab_bank.Text = "0";
            this.tb_mab_bank.TabIndex = 1;
            this.tb_mab_bank.Name = "tb_mab_bank";
            this.tb_mab_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_bank_KeyDown);
            this.tb_mab_bank.Leave += new System.EventHandler(this.tb_mab_bank_Leave);
            this.tb_mab_bank.Enter += new System.EventHandler(this.tb_mab_bank_Enter);
            this.tb_mab_bank.TextChanged += new System.EventHandler(this.tb_mab_bank_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.Text = "پرداخت نقدی";
            this.label26.Name = "label26";
            // 
            // dg_chk_aghsati
            // 
            this.dg_chk_aghsati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chk_aghsati.GroupByBoxVisible = false;
            this.dg_chk_aghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk_aghsati.TabIndex = 0;
            this.dg_chk_aghsati.Name = "dg_chk_aghsati";
            this.dg_chk_aghsati.Enter += new System.EventHandler(this.dg_chkclose_Enter);
            this.dg_chk_aghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chkclose_KeyDown);
            this.dg_chk_aghsati.Leave += new System.EventHandler(this.dg_chkclose_Leave);
            this.dg_chk_aghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chkclose_MouseClick);
            // 
            // tb_tozihat
            // 
            this.tb_tozihat.Size = new System.Drawing.Size(200, 22);
            this.tb_tozihat.TabIndex = 5;
            this.tb_tozihat.Name = "tb_tozihat";
            this.tb_tozihat.Enter += new System.EventHandler(this.tb_tozihat_Enter);
            this.tb_tozihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tozihat_KeyDown);
            this.tb_tozihat.Leave += new System.EventHandler(this.tb_tozihat_Leave);
            // 
            // bt_vorod
            // 
            this.bt_vorod.Size = new System.Drawing.Size(75, 24);
            this.bt_vorod.Text = "ورود چک";
            this.bt_vorod.TabIndex = 6;
            this.bt_vorod.Name = "bt_vorod";
            this.bt_vorod.Click += new System.EventHandler(this.bt_vorod_Click);
            // 
            // tb_bankshhesab
            // 
            this.tb_bankshhesab.Size = new System.Drawing.Size(100, 22);
            this.tb_bankshhesab.TabIndex = 4;
            this.tb_bankshhesab.Name = "tb_bankshhesab";
            this.tb_bankshhesab.Enter += new System.EventHandler(this.tb_bankshhesab_Enter);
            this.tb_bankshhesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bankshhesab_KeyDown);
            this.tb_bankshhesab.Leave += new System.EventHandler(this.tb_bankshhesab_Leave);
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Size = new System.Drawing.Size(80, 22);
            this.tb_sarresid.TabIndex = 3;
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Enter += new System.EventHandler(this.tb_sarresid_Enter);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_KeyDown);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave);
            // 
            // tb_chknumber
            // 
            this.tb_chknumber.Size = new System.Drawing.Size(90, 22);
            this.tb_chknumber.TabIndex = 1;
            this.tb_chknumber.Name = "tb_chknumber";
            this.tb_chknumber.Enter += new System.EventHandler(this.tb_chknumber_Enter);
            this.tb_chknumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_chknumber_KeyDown);
            this.tb_chknumber.Leave += new System.EventHandler(this.tb_chknumber_Leave);
            // 
            // tb_bankname
            // 
            this.tb_bankname.Size = new System.Drawing.Size(100, 22);
            this.tb_bankname.TabIndex = 0;
            this.tb_bankname.Name = "tb_bankname";
            this.tb_bankname.Enter += new System.EventHandler(this.tb_bankname_Enter);
            this.tb_bankname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bankname_KeyDown);
            this.tb_bankname.Leave += new System.EventHandler(this.tb_bankname_Leave);
            // 
            // lb_bankname
            // 
            this.lb_bankname.AutoSize = true;
            this.lb_bankname.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lb_bankname.Text = "نام بانک";
            this.lb_bankname.Name = "lb_bankname";
            // 
            // lb_shomarechek
            // 
            this.lb_shomarechek.AutoSize = true;
            this.lb_shomarechek.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lb_shomarechek.Text = "شماره چک";
            this.lb_shomarechek.Name = "lb_shomarechek";
            // 
            // lb_mablagh
            // 
            this.lb_mablagh.AutoSize = true;
            this.lb_mablagh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lb_mablagh.Text = "مبلغ";
            this.lb_mablagh.Name = "lb_mablagh";
            // 
            // lb_sarresid
            // 
            this.lb_sarresid.AutoSize = true;
            this.lb_sarresid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lb_sarresid.Text = "سررسید";
            this.lb_sarresid.Name = "lb_sarresid";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label24.Text = "شماره حساب";
            this.label24.Name = "label24";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label22.Text = "توضیحات";
            this.label22.Name = "label22";
            // 
            // tbp_cast
            // 
            this.tbp_cast.Controls.Add(this.grbx_selectcast);
            this.tbp_cast.Controls.Add(this.grbx_newcast);
            this.tbp_cast.Controls.Add(this.grbx_casttype);
            this.tbp_cast.Text = "خریدار";
            this.tbp_cast.TabIndex = 4;
            this.tbp_cast.Name = "tbp_cast";
            this.tbp_cast.Enter += new System.EventHandler(this.tbp_cast_Enter);
            // 
            // tbp_prc
            // 
            this.tbp_prc.Controls.Add(this.uiGroupBox2);
            this.tbp_prc.Controls.Add(this.uiGroupBox1);
            this.tbp_prc.Controls.Add(this.panel5);
            this.tbp_prc.Text = "کالاهای فاکتور";
            this.tbp_prc.TabIndex = 3;
            this.tbp_prc.Enabled = false;
            this.tbp_prc.Name = "tbp_prc";
            this.tbp_prc.Enter += new System.EventHandler(this.tbp_prc_Enter);
            // 
            // tbp_pay
            // 
            this.tbp_pay.Controls.Add(this.uiGroupBox3);
            this.tbp_pay.Controls.Add(this.uiGroupBox4);
            this.tbp_pay.Controls.Add(this.panel1);
            this.tbp_pay.Controls.Add(this.panel2);
            this.tbp_pay.Controls.Add(this.panel3);
            this.tbp_pay.Text = "پرداخت";
            this.tbp_pay.TabIndex = 2;
            this.tbp_pay.Enabled = false;
            this.tbp_pay.Name = "tbp_pay";
            this.tbp_pay.Enter += new System.EventHandler(this.tbp_pay_Enter);
            this.tbp_pay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbp_pay_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label7.Text = "نام خریدار";
            this.label7.Name = "label7";
            // 
            // tb_nam_inuse
            // 
            this.tb_nam_inuse.Size = new System.Drawing.Size(220, 22);
            this.tb_nam_inuse.ReadOnly = true;
            this.tb_nam_inuse.TabIndex = 0;
            this.tb_nam_inuse.Name = "tb_nam_inuse";
            this.tb_nam_inuse.Enter += new System.EventHandler(this.tb_nam_inuse_Enter);
            this.tb_nam_inuse.Leave += new System.EventHandler(this.tb_nam_inuse_Leave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.flp_inuse);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Text = "";
            this.panel4.Padding = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            // 
            // tb_codehesab_inuse
            // 
            this.tb_codehesab_inuse.Size = new System.Drawing.Size(90, 22);
            this.tb_codehesab_inuse.ReadOnly = true;
            this.tb_codehesab_inuse.TabIndex = 1;
            this.tb_codehesab_inuse.Text = "0";
            this.tb_codehesab_inuse.Name = "tb_codehesab_inuse";
            this.tb_codehesab_inuse.Enter += new System.EventHandler(this.tb_codehesab_inuse_Enter);
            this.tb_codehesab_inuse.Leave += new System.EventHandler(this.tb_codehesab_inuse_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label8.Text = "شماره حساب";
            this.label8.Name = "label8";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.flp_prc_sums);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Size = new System.Drawing.Size(1000, 48);
            this.panel5.Text = "";
            this.panel5.Name = "panel5";
            this.panel5.Click += new System.EventHandler(this.panel5_Click);
            // 
            // tb_sumavma
            // 
            this.tb_sumavma.Size = new System.Drawing.Size(110, 22);
            this.tb_sumavma.ReadOnly = true;
            this.tb_sumavma.Text = "0";
            this.tb_sumavma.TabIndex = 1;
            this.tb_sumavma.Name = "tb_sumavma";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label11.Text = "جمع عوارض و مالیات";
            this.label11.Name = "label11";
            // 
            // tb_summabfactor
            // 
            this.tb_summabfactor.Size = new System.Drawing.Size(110, 22);
            this.tb_summabfactor.ReadOnly = true;
            this.tb_summabfactor.Text = "0";
            this.tb_summabfactor.TabIndex = 0;
            this.tb_summabfactor.Name = "tb_summabfactor";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label30.Text = "جمع مبلغ کالاها";
            this.label30.Name = "label30";
            // 
            // tb_sumkolfactor
            // 
            this.tb_sumkolfactor.Size = new System.Drawing.Size(110, 22);
            this.tb_sumkolfactor.ReadOnly = true;
            this.tb_sumkolfactor.Text = "0";
            this.tb_sumkolfactor.TabIndex = 2;
            this.tb_sumkolfactor.Name = "tb_sumkolfactor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label12.Text = "جمع کل فاکتور";
            this.label12.Name = "label12";
            // 
            // btn_pay
            // 
            this.btn_pay.Size = new System.Drawing.Size(100, 26);
            this.btn_pay.Text = "پرداخت";
            this.btn_pay.TabIndex = 3;
            this.btn_pay.Enabled = false;
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.dg_chk_aghsati);
            this.uiGroupBox3.Controls.Add(this.flp_chk);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox3.Text = "چک های دریافتی";
            this.uiGroupBox3.Name = "uiGroupBox3";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.dg_kartbank_aghsati);
            this.uiGroupBox4.Controls.Add(this.flp_kart);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox4.Size = new System.Drawing.Size(600, 190);
            this.uiGroupBox4.Text = "پرداخت با کارت بانکی";
            this.uiGroupBox4.Name = "uiGroupBox4";
            // 
            // dg_kartbank_aghsati
            // 
            this.dg_kartbank_aghsati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kartbank_aghsati.GroupByBoxVisible = false;
            this.dg_kartbank_aghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kartbank_aghsati.TabIndex = 0;
            this.dg_kartbank_aghsati.Name = "dg_kartbank_aghsati";
            this.dg_kartbank_aghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kartbank_aghsati_KeyDown);
            this.dg_kartbank_aghsati.Leave += new System.EventHandler(this.dg_kartbank_aghsati_Leave);
            this.dg_kartbank_aghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kartbank_aghsati_MouseClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label13.Text = "بانک";
            this.label13.Name = "label13";
            // 
            // btn_sabtkart
            // 
            this.btn_sabtkart.Size = new System.Drawing.Size(75, 24);
            this.btn_sabtkart.Text = "ثبت";
            this.btn_sabtkart.TabIndex = 3;
            this.btn_sabtkart.Name = "btn_sabtkart";
            this.btn_sabtkart.Click += new System.EventHandler(this.btn_sabtkart_Click);
            // 
            // tb_shresidbank
            // 
            this.tb_shresidbank.Size = new System.Drawing.Size(110, 22);
            this.tb_shresidbank.Text = "0";
            this.tb_shresidbank.TabIndex = 2;
            this.tb_shresidbank.Name = "tb_shresidbank";
            this.tb_shresidbank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shresidbank_KeyDown);
            this.tb_shresidbank.Enter += new System.EventHandler(this.tb_shresidbank_Enter);
            this.tb_shresidbank.Leave += new System.EventHandler(this.tb_shresidbank_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label27.Text = "شماره رسید";
            this.label27.Name = "label27";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tlp_pay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Size = new System.Drawing.Size(330, 400);
            this.panel1.Text = "جمع فاکتور و پرداخت ها";
            this.panel1.Name = "panel1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.Text = "جمع چک ها";
            this.label10.Name = "label10";
            // 
            // tb_sumchk
            // 
            this.tb_sumchk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_sumchk.TabIndex = 7;
            this.tb_sumchk.ReadOnly = true;
            this.tb_sumchk.Text = "0";
            this.tb_sumchk.Name = "tb_sumchk";
            this.tb_sumchk.Enter += new System.EventHandler(this.tb_sumchk_Enter);
            this.tb_sumchk.Leave += new System.EventHandler(this.tb_sumchk_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.Text = "جمع کارت بانکی";
            this.label14.Name = "label14";
            // 
            // ntb_sumkart
            // 
            this.ntb_sumkart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_sumkart.TabIndex = 8;
            this.ntb_sumkart.ReadOnly = true;
            this.ntb_sumkart.Text = "0";
            this.ntb_sumkart.Name = "ntb_sumkart";
            this.ntb_sumkart.Enter += new System.EventHandler(this.ntb_sumkart_Enter);
            this.ntb_sumkart.Leave += new System.EventHandler(this.ntb_sumkart_Leave);
            // 
            // ntb_gamefactor
            // 
            this.ntb_gamefactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_gamefactor.TabIndex = 0;
            this.ntb_gamefactor.ReadOnly = true;
            this.ntb_gamefactor.Text = "0";
            this.ntb_gamefactor.Name = "ntb_gamefactor";
            this.ntb_gamefactor.Enter += new System.EventHandler(this.ntb_gamefactor_Enter);
            this.ntb_gamefactor.Leave += new System.EventHandler(this.ntb_gamefactor_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.Text = "جمع فاکتور";
            this.label15.Name = "label15";
            // 
            // ntb_avarz
            // 
            this.ntb_avarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_avarz.TabIndex = 1;
            this.ntb_avarz.ReadOnly = true;
            this.ntb_avarz.Text = "0";
            this.ntb_avarz.Name = "ntb_avarz";
            this.ntb_avarz.Enter += new System.EventHandler(this.ntb_avarz_Enter);
            this.ntb_avarz.Leave += new System.EventHandler(this.ntb_avarz_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.Text = "عوارض و مالیات";
            this.label32.Name = "label32";
            // 
            // ntb_takhfif
            // 
            this.ntb_takhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_takhfif.TabIndex = 4;
            this.ntb_takhfif.Text = "0";
            this.ntb_takhfif.Name = "ntb_takhfif";
            this.ntb_takhfif.Enter += new System.EventHandler(this.ntb_takhfif_Enter);
            this.ntb_takhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_takhfif_KeyDown);
            this.ntb_takhfif.Leave += new System.EventHandler(this.ntb_takhfif_Leave);
            this.ntb_takhfif.TextChanged += new System.EventHandler(this.ntb_takhfif_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.Text = "تخفیف";
            this.label16.Name = "label16";
            // 
            // ntb_mande
            // 
            this.ntb_mande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_mande.TabIndex = 9;
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Text = "0";
            this.ntb_mande.Name = "ntb_mande";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.Text = "مانده";
            this.label17.Name = "label17";
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_yaddasht.TabIndex = 10;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yaddasht_KeyDown);
            this.tb_yaddasht.Enter += new System.EventHandler(this.tb_yaddasht_Enter);
            this.tb_yaddasht.Leave += new System.EventHandler(this.tb_yaddasht_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.Text = "یادداشت";
            this.label18.Name = "label18";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flp_pay_buttons);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(1000, 48);
            this.panel2.Text = "";
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.flp_payer);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(1000, 50);
            this.panel3.Text = "پرداخت کننده";
            this.panel3.Name = "panel3";
            // 
            // tb_shhesabpay
            // 
            this.tb_shhesabpay.Size = new System.Drawing.Size(90, 22);
            this.tb_shhesabpay.TabIndex = 1;
            this.tb_shhesabpay.Name = "tb_shhesabpay";
            this.tb_shhesabpay.Enter += new System.EventHandler(this.tb_shhesabpay_Enter);
            this.tb_shhesabpay.Leave += new System.EventHandler(this.tb_shhesabpay_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label19.Text = "شماره حساب";
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label20.Text = "نام پرداخت کننده";
            this.label20.Name = "label20";
            // 
            // tb_nampay
            // 
            this.tb_nampay.Size = new System.Drawing.Size(220, 22);
            this.tb_nampay.TabIndex = 0;
            this.tb_nampay.Name = "tb_nampay";
            this.tb_nampay.Enter += new System.EventHandler(this.tb_nampay_Enter);
            this.tb_nampay.Leave += new System.EventHandler(this.tb_nampay_Leave);
            // 
            // btn_sabt_final
            // 
            this.btn_sabt_final.Size = new System.Drawing.Size(110, 30);
            this.btn_sabt_final.Text = "ثبت نهایی";
            this.btn_sabt_final.TabIndex = 0;
            this.btn_sabt_final.Name = "btn_sabt_final";
            this.btn_sabt_final.Click += new System.EventHandler(this.btn_sabt_final_Click);
            // 
            // tbp_aghsat
            // 
            this.tbp_aghsat.Controls.Add(this.uiGroupBox6);
            this.tbp_aghsat.Controls.Add(this.uiGroupBox5);
            this.tbp_aghsat.Controls.Add(this.panel6);
            this.tbp_aghsat.Text = "اقساط";
            this.tbp_aghsat.TabIndex = 1;
            this.tbp_aghsat.Name = "tbp_aghsat";
            this.tbp_aghsat.Enter += new System.EventHandler(this.tbp_aghsat_Enter);
            this.tbp_aghsat.Click += new System.EventHandler(this.tbp_aghsat_Click);
            // 
            // ntb_bedehi_azghabl
            // 
            this.ntb_bedehi_azghabl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_bedehi_azghabl.TabIndex = 2;
            this.ntb_bedehi_azghabl.Text = "0";
            this.ntb_bedehi_azghabl.Name = "ntb_bedehi_azghabl";
            this.ntb_bedehi_azghabl.Enter += new System.EventHandler(this.ntb_bedehi_azghabl_Enter);
            this.ntb_bedehi_azghabl.Leave += new System.EventHandler(this.ntb_bedehi_azghabl_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label33.Text = "بدهی از قبل";
            this.label33.Name = "label33";
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_gamekol.TabIndex = 3;
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.Text = "جمع کل";
            this.label21.Name = "label21";
            // 
            // tb_idtot
            // 
            this.tb_idtot.Size = new System.Drawing.Size(60, 22);
            this.tb_idtot.Visible = false;
            this.tb_idtot.TabIndex = 3;
            this.tb_idtot.Text = "0";
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Enter += new System.EventHandler(this.tb_idtot_Enter);
            this.tb_idtot.Leave += new System.EventHandler(this.tb_idtot_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label23.Text = "تاریخ";
            this.label23.Name = "label23";
            // 
            // tb_date
            // 
            this.tb_date.Size = new System.Drawing.Size(90, 22);
            this.tb_date.TabIndex = 2;
            this.tb_date.Name = "tb_date";
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.dg_listagtmp);
            this.uiGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox5.Size = new System.Drawing.Size(580, 260);
            this.uiGroupBox5.Text = "فروش های اقساطی";
            this.uiGroupBox5.Name = "uiGroupBox5";
            // 
            // dg_listagtmp
            // 
            this.dg_listagtmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_listagtmp.GroupByBoxVisible = false;
            this.dg_listagtmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listagtmp.TabIndex = 0;
            this.dg_listagtmp.Name = "dg_listagtmp";
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.dg_kalaagtmp);
            this.uiGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox6.Text = "کالاهای فروش اقساطی";
            this.uiGroupBox6.Name = "uiGroupBox6";
            // 
            // dg_kalaagtmp
            // 
            this.dg_kalaagtmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kalaagtmp.GroupByBoxVisible = false;
            this.dg_kalaagtmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaagtmp.TabIndex = 0;
            this.dg_kalaagtmp.Name = "dg_kalaagtmp";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.flp_aghsat_buttons);
            this.panel6.Controls.Add(this.tlp_aghsat);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Size = new System.Drawing.Size(420, 400);
            this.panel6.Text = "قسط بندی";
            this.panel6.Name = "panel6";
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // txt_darsadsood
            // 
            this.txt_darsadsood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_darsadsood.TabIndex = 5;
            this.txt_darsadsood.Text = "0";
            this.txt_darsadsood.Name = "txt_darsadsood";
            this.txt_darsadsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_darsadsood_KeyDown);
            this.txt_darsadsood.Leave += new System.EventHandler(this.txt_darsadsood_Leave);
            this.txt_darsadsood.Enter += new System.EventHandler(this.txt_darsadsood_Enter);
            // 
            // txt_mabharghest
            // 
            this.txt_mabharghest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_mabharghest.TabIndex = 4;
            this.txt_mabharghest.ReadOnly = true;
            this.txt_mabharghest.Text = "0";
            this.txt_mabharghest.Name = "txt_mabharghest";
            this.txt_mabharghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabharghest_KeyDown);
            this.txt_mabharghest.Leave += new System.EventHandler(this.txt_mabharghest_Leave);
            this.txt_mabharghest.Enter += new System.EventHandler(this.txt_mabharghest_Enter);
            // 
            // txt_tedadghest
            // 
            this.txt_tedadghest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_tedadghest.TabIndex = 3;
            this.txt_tedadghest.Text = "0";
            this.txt_tedadghest.Name = "txt_tedadghest";
            this.txt_tedadghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadghest_KeyDown);
            this.txt_tedadghest.Leave += new System.EventHandler(this.txt_tedadghest_Leave);
            this.txt_tedadghest.Enter += new System.EventHandler(this.txt_tedadghest_Enter);
            // 
            // txt_sharh
            // 
            this.txt_sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_sharh.TabIndex = 8;
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            this.txt_sharh.Enter += new System.EventHandler(this.txt_sharh_Enter);
            this.txt_sharh.Leave += new System.EventHandler(this.txt_sharh_Leave);
            // 
            // txt_tedadroozha
            // 
            this.txt_tedadroozha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_tedadroozha.TabIndex = 7;
            this.txt_tedadroozha.Name = "txt_tedadroozha";
            this.txt_tedadroozha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadroozha_KeyDown);
            this.txt_tedadroozha.Leave += new System.EventHandler(this.txt_tedadroozha_Leave);
            this.txt_tedadroozha.Enter += new System.EventHandler(this.txt_tedadroozha_Enter);
            // 
            // txt_tarikhavalin
            // 
            this.txt_tarikhavalin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_tarikhavalin.TabIndex = 6;
            this.txt_tarikhavalin.Name = "txt_tarikhavalin";
            this.txt_tarikhavalin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tarikhavalin_KeyDown);
            this.txt_tarikhavalin.Leave += new System.EventHandler(this.txt_tarikhavalin_Leave);
            this.txt_tarikhavalin.Enter += new System.EventHandler(this.txt_tarikhavalin_Enter);
            // 
            // txt_mabghestbandi
            // 
            this.txt_mabghestbandi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_mabghestbandi.TabIndex = 1;
            this.txt_mabghestbandi.Text = "0";
            this.txt_mabghestbandi.Name = "txt_mabghestbandi";
            this.txt_mabghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabghestbandi_KeyDown);
            this.txt_mabghestbandi.Leave += new System.EventHandler(this.txt_mabghestbandi_Leave);
            this.txt_mabghestbandi.Enter += new System.EventHandler(this.txt_mabghestbandi_Enter);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.Text = "مبلغ قسط بندی:";
            this.label25.Name = "label25";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.Text = "مبلغ سود:";
            this.label28.Name = "label28";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.Text = "تعداد اقساط:";
            this.label29.Name = "label29";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.Text = "مبلغ هر قسط:";
            this.label31.Name = "label31";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label34.Text = "در صد سود تاخیر پرداخت:";
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label35.Text = "تاریخ اولین قسط:";
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label36.Text = "تعداد روزهای هر دوره:";
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label37.Text = "شرح:";
            this.label37.Name = "label37";
            // 
            // text14t
            // 
            this.text14t.Size = new System.Drawing.Size(48, 22);
            this.text14t.Visible = false;
            this.text14t.TabIndex = 2;
            this.text14t.Name = "text14t";
            this.text14t.Enter += new System.EventHandler(this.text14t_Enter);
            this.text14t.Leave += new System.EventHandler(this.text14t_Leave);
            // 
            // text20
            // 
            this.text20.Size = new System.Drawing.Size(48, 22);
            this.text20.Visible = false;
            this.text20.TabIndex = 3;
            this.text20.Name = "text20";
            this.text20.Enter += new System.EventHandler(this.text20_Enter);
            this.text20.Leave += new System.EventHandler(this.text20_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Size = new System.Drawing.Size(100, 30);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            // 
            // bt_mohasebe
            // 
            this.bt_mohasebe.Size = new System.Drawing.Size(100, 30);
            this.bt_mohasebe.Text = "محاسبات سود";
            this.bt_mohasebe.TabIndex = 1;
            this.bt_mohasebe.Name = "bt_mohasebe";
            this.bt_mohasebe.Click += new System.EventHandler(this.bt_mohasebe_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label38.Text = "ریال";
            this.label38.Name = "label38";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label39.Text = "ریال";
            this.label39.Name = "label39";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label41.Text = "روز";
            this.label41.Name = "label41";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label40.Text = "ریال";
            this.label40.Name = "label40";
            // 
            // txt_mabsood
            // 
            this.txt_mabsood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_mabsood.TabIndex = 2;
            this.txt_mabsood.Text = "0";
            this.txt_mabsood.Name = "txt_mabsood";
            this.txt_mabsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabsood_KeyDown);
            this.txt_mabsood.Leave += new System.EventHandler(this.txt_mabsood_Leave);
            this.txt_mabsood.Enter += new System.EventHandler(this.txt_mabsood_Enter);
            this.txt_mabsood.TextChanged += new System.EventHandler(this.txt_mabsood_TextChanged);
            // 
            // lblcod
            // 
            this.lblcod.AutoSize = true;
            this.lblcod.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblcod.Text = "شماره فروش اقساطی";
            this.lblcod.Name = "lblcod";
            // 
            // txt_cod
            // 
            this.txt_cod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_cod.TabIndex = 0;
            this.txt_cod.ReadOnly = true;
            this.txt_cod.Text = "0";
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Enter += new System.EventHandler(this.txt_cod_Enter);
            this.txt_cod.Leave += new System.EventHandler(this.txt_cod_Leave);
            // 
            // chk_taz
            // 
            this.chk_taz.Controls.Add(this.dg_chk_tz);
            this.chk_taz.Controls.Add(this.flp_tz_buttons);
            this.chk_taz.Controls.Add(this.uiGroupBox7);
            this.chk_taz.Text = "چک های تضمین";
            this.chk_taz.TabIndex = 0;
            this.chk_taz.Name = "chk_taz";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.flp_tz);
            this.uiGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox7.Size = new System.Drawing.Size(1000, 90);
            this.uiGroupBox7.Text = "چک تضمین";
            this.uiGroupBox7.Name = "uiGroupBox7";
            // 
            // dg_chk_tz
            // 
            this.dg_chk_tz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chk_tz.GroupByBoxVisible = false;
            this.dg_chk_tz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk_tz.TabIndex = 0;
            this.dg_chk_tz.Name = "dg_chk_tz";
            this.dg_chk_tz.DoubleClick += new System.EventHandler(this.dg_chk_tz_DoubleClick);
            // 
            // tz_tozihat
            // 
            this.tz_tozihat.Size = new System.Drawing.Size(200, 22);
            this.tz_tozihat.TabIndex = 6;
            this.tz_tozihat.Name = "tz_tozihat";
            this.tz_tozihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tz_tozihat_KeyDown);
            this.tz_tozihat.Enter += new System.EventHandler(this.tz_tozihat_Enter);
            this.tz_tozihat.Leave += new System.EventHandler(this.tz_tozihat_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label42.Text = "توضیحات";
            this.label42.Name = "label42";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label43.Text = "نام بانک";
            this.label43.Name = "label43";
            // 
            // bt_sbt_tz
            // 
            this.bt_sbt_tz.Size = new System.Drawing.Size(75, 24);
            this.bt_sbt_tz.Text = "ثبت چک";
            this.bt_sbt_tz.TabIndex = 7;
            this.bt_sbt_tz.Name = "bt_sbt_tz";
            this.bt_sbt_tz.Click += new System.EventHandler(this.bt_sbt_tz_Click);
            // 
            // tz_nambank
            // 
            this.tz_nambank.Size = new System.Drawing.Size(110, 22);
            this.tz_nambank.TabIndex = 2;
            this.tz_nambank.Name = "tz_nambank";
            this.tz_nambank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tz_nambank_KeyDown);
            this.tz_nambank.Enter += new System.EventHandler(this.tz_nambank_Enter);
            this.tz_nambank.Leave += new System.EventHandler(this.tz_nambank_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label44.Text = "شماره حساب";
            this.label44.Name = "label44";
            // 
            // tz_shhasab
            // 
            this.tz_shhasab.Size = new System.Drawing.Size(110, 22);
            this.tz_shhasab.TabIndex = 5;
            this.tz_shhasab.Name = "tz_shhasab";
            this.tz_shhasab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tz_shhasab_KeyDown);
            this.tz_shhasab.Enter += new System.EventHandler(this.tz_shhasab_Enter);
            this.tz_shhasab.Leave += new System.EventHandler(this.tz_shhasab_Leave);
            // 
            // tz_sh_chk
            // 
            this.tz_sh_chk.Size = new System.Drawing.Size(90, 22);
            this.tz_sh_chk.TabIndex = 3;
            this.tz_sh_chk.Name = "tz_sh_chk";
            this.tz_sh_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tz_sh_chk_KeyDown);
            this.tz_sh_chk.Enter += new System.EventHandler(this.tz_sh_chk_Enter);
            this.tz_sh_chk.Leave += new System.EventHandler(this.tz_sh_chk_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label45.Text = "شماره چک";
            this.label45.Name = "label45";
            // 
            // tz_mab
            // 
            this.tz_mab.Size = new System.Drawing.Size(110, 22);
            this.tz_mab.Text = "0";
            this.tz_mab.TabIndex = 4;
            this.tz_mab.Name = "tz_mab";
            this.tz_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tz_mab_KeyDown);
            this.tz_mab.Enter += new System.EventHandler(this.tz_mab_Enter);
            this.tz_mab.Leave += new System.EventHandler(this.tz_mab_Leave);
            this.tz_mab.TextChanged += new System.EventHandler(this.tz_mab_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label47.Text = "مبلغ";
            this.label47.Name = "label47";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label46.Text = "شماره فروش اقساطی";
            this.label46.Name = "label46";
            this.label46.Click += new System.EventHandler(this.label46_Click);
            // 
            // tb_shf
            // 
            this.tb_shf.Size = new System.Drawing.Size(80, 22);
            this.tb_shf.TabIndex = 0;
            this.tb_shf.Name = "tb_shf";
            this.tb_shf.TextChanged += new System.EventHandler(this.tb_shf_TextChanged);
            this.tb_shf.Leave += new System.EventHandler(this.tb_shf_Leave);
            this.tb_shf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shf_KeyDown);
            this.tb_shf.Enter += new System.EventHandler(this.tb_shf_Enter);
            // 
            // tb_sharh_f
            // 
            this.tb_sharh_f.Size = new System.Drawing.Size(220, 22);
            this.tb_sharh_f.ReadOnly = true;
            this.tb_sharh_f.TabIndex = 1;
            this.tb_sharh_f.Name = "tb_sharh_f";
            this.tb_sharh_f.Enter += new System.EventHandler(this.tb_sharh_f_Enter);
            this.tb_sharh_f.Leave += new System.EventHandler(this.tb_sharh_f_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(100, 26);
            this.uiButton1.Text = "تعریف کالا";
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // bt_sabt_final
            // 
            this.bt_sabt_final.Size = new System.Drawing.Size(130, 30);
            this.bt_sabt_final.Text = "ثبت نهایی چک ها";
            this.bt_sabt_final.TabIndex = 0;
            this.bt_sabt_final.Name = "bt_sabt_final";
            this.bt_sabt_final.Click += new System.EventHandler(this.bt_sabt_final_Click);
            // 
            // tb_mablagh
            // 
            this.tb_mablagh.Size = new System.Drawing.Size(100, 22);
            this.tb_mablagh.TabIndex = 2;
            this.tb_mablagh.Name = "tb_mablagh";
            this.tb_mablagh.Enter += new System.EventHandler(this.tb_mablagh_Enter);
            this.tb_mablagh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mablagh_KeyDown);
            this.tb_mablagh.Leave += new System.EventHandler(this.tb_mablagh_Leave);
            this.tb_mablagh.TextChanged += new System.EventHandler(this.tb_mablagh_TextChanged);
            // 
            // btn_help
            // 
            this.btn_help.Size = new System.Drawing.Size(80, 24);
            this.btn_help.Text = "راهنما";
            this.btn_help.TabIndex = 3;
            this.btn_help.Name = "btn_help";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // flp_inuse
            // 
            this.flp_inuse.Controls.Add(this.label7);
            this.flp_inuse.Controls.Add(this.tb_nam_inuse);
            this.flp_inuse.Controls.Add(this.label8);
            this.flp_inuse.Controls.Add(this.tb_codehesab_inuse);
            this.flp_inuse.Controls.Add(this.lbl_tb_pricetype);
            this.flp_inuse.Controls.Add(this.tb_pricetype);
            this.flp_inuse.Controls.Add(this.btn_help);
            this.flp_inuse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_inuse.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_inuse.Name = "flp_inuse";
            // 
            // flp_casttype
            // 
            this.flp_casttype.Controls.Add(this.rd_selectlist);
            this.flp_casttype.Controls.Add(this.rd_newcast);
            this.flp_casttype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_casttype.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_casttype.Name = "flp_casttype";
            // 
            // flp_newcast_buttons
            // 
            this.flp_newcast_buttons.Controls.Add(this.bt_sabt_newcast1);
            this.flp_newcast_buttons.Controls.Add(this.btn_newsabt);
            this.flp_newcast_buttons.Controls.Add(this.bt_newgrouhhesab_newcast1);
            this.flp_newcast_buttons.Controls.Add(this.bt_enseraf_newcast1);
            this.flp_newcast_buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_newcast_buttons.AutoSize = true;
            this.flp_newcast_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_newcast_buttons.Name = "flp_newcast_buttons";
            // 
            // flp_prc_sums
            // 
            this.flp_prc_sums.Controls.Add(this.label30);
            this.flp_prc_sums.Controls.Add(this.tb_summabfactor);
            this.flp_prc_sums.Controls.Add(this.label11);
            this.flp_prc_sums.Controls.Add(this.tb_sumavma);
            this.flp_prc_sums.Controls.Add(this.label12);
            this.flp_prc_sums.Controls.Add(this.tb_sumkolfactor);
            this.flp_prc_sums.Controls.Add(this.btn_pay);
            this.flp_prc_sums.Controls.Add(this.uiButton1);
            this.flp_prc_sums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_prc_sums.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_prc_sums.Name = "flp_prc_sums";
            // 
            // flp_payer
            // 
            this.flp_payer.Controls.Add(this.label20);
            this.flp_payer.Controls.Add(this.tb_nampay);
            this.flp_payer.Controls.Add(this.label19);
            this.flp_payer.Controls.Add(this.tb_shhesabpay);
            this.flp_payer.Controls.Add(this.label23);
            this.flp_payer.Controls.Add(this.tb_date);
            this.flp_payer.Controls.Add(this.tb_idtot);
            this.flp_payer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_payer.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_payer.Name = "flp_payer";
            // 
            // flp_pay_buttons
            // 
            this.flp_pay_buttons.Controls.Add(this.btn_sabt_final);
            this.flp_pay_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_pay_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_pay_buttons.Name = "flp_pay_buttons";
            // 
            // flp_chk
            // 
            this.flp_chk.Controls.Add(this.lb_bankname);
            this.flp_chk.Controls.Add(this.tb_bankname);
            this.flp_chk.Controls.Add(this.lb_shomarechek);
            this.flp_chk.Controls.Add(this.tb_chknumber);
            this.flp_chk.Controls.Add(this.lb_mablagh);
            this.flp_chk.Controls.Add(this.tb_mablagh);
            this.flp_chk.Controls.Add(this.lb_sarresid);
            this.flp_chk.Controls.Add(this.tb_sarresid);
            this.flp_chk.Controls.Add(this.label24);
            this.flp_chk.Controls.Add(this.tb_bankshhesab);
            this.flp_chk.Controls.Add(this.label22);
            this.flp_chk.Controls.Add(this.tb_tozihat);
            this.flp_chk.Controls.Add(this.bt_vorod);
            this.flp_chk.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_chk.AutoSize = true;
            this.flp_chk.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_chk.Name = "flp_chk";
            // 
            // flp_kart
            // 
            this.flp_kart.Controls.Add(this.label13);
            this.flp_kart.Controls.Add(this.cmb_bank_kart);
            this.flp_kart.Controls.Add(this.lbl_tb_mab_bank);
            this.flp_kart.Controls.Add(this.tb_mab_bank);
            this.flp_kart.Controls.Add(this.label27);
            this.flp_kart.Controls.Add(this.tb_shresidbank);
            this.flp_kart.Controls.Add(this.btn_sabtkart);
            this.flp_kart.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_kart.AutoSize = true;
            this.flp_kart.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_kart.Name = "flp_kart";
            // 
            // flp_aghsat_buttons
            // 
            this.flp_aghsat_buttons.Controls.Add(this.bt_sabt);
            this.flp_aghsat_buttons.Controls.Add(this.bt_mohasebe);
            this.flp_aghsat_buttons.Controls.Add(this.text14t);
            this.flp_aghsat_buttons.Controls.Add(this.text20);
            this.flp_aghsat_buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_aghsat_buttons.AutoSize = true;
            this.flp_aghsat_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_aghsat_buttons.Name = "flp_aghsat_buttons";
            // 
            // flp_tz
            // 
            this.flp_tz.Controls.Add(this.label46);
            this.flp_tz.Controls.Add(this.tb_shf);
            this.flp_tz.Controls.Add(this.lbl_tb_sharh_f);
            this.flp_tz.Controls.Add(this.tb_sharh_f);
            this.flp_tz.Controls.Add(this.label43);
            this.flp_tz.Controls.Add(this.tz_nambank);
            this.flp_tz.Controls.Add(this.label45);
            this.flp_tz.Controls.Add(this.tz_sh_chk);
            this.flp_tz.Controls.Add(this.label47);
            this.flp_tz.Controls.Add(this.tz_mab);
            this.flp_tz.Controls.Add(this.label44);
            this.flp_tz.Controls.Add(this.tz_shhasab);
            this.flp_tz.Controls.Add(this.label42);
            this.flp_tz.Controls.Add(this.tz_tozihat);
            this.flp_tz.Controls.Add(this.bt_sbt_tz);
            this.flp_tz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tz.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_tz.Name = "flp_tz";
            // 
            // flp_tz_buttons
            // 
            this.flp_tz_buttons.Controls.Add(this.bt_sabt_final);
            this.flp_tz_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_tz_buttons.AutoSize = true;
            this.flp_tz_buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_tz_buttons.Name = "flp_tz_buttons";
            // 
            // tlp_newcast
            // 
            this.tlp_newcast.Controls.Add(this.label1, 1, 0);
            this.tlp_newcast.Controls.Add(this.tb_nam, 0, 0);
            this.tlp_newcast.Controls.Add(this.label2, 1, 1);
            this.tlp_newcast.Controls.Add(this.cb_grouphesab_newcast1, 0, 1);
            this.tlp_newcast.Controls.Add(this.label3, 1, 2);
            this.tlp_newcast.Controls.Add(this.tb_shomarehesab_newcast1, 0, 2);
            this.tlp_newcast.Controls.Add(this.label4, 1, 3);
            this.tlp_newcast.Controls.Add(this.tb_tel_newcast1, 0, 3);
            this.tlp_newcast.Controls.Add(this.label5, 1, 4);
            this.tlp_newcast.Controls.Add(this.tb_adress_newcast1, 0, 4);
            this.tlp_newcast.Controls.Add(this.label6, 1, 5);
            this.tlp_newcast.Controls.Add(this.tb_yaddasht_newcast1, 0, 5);
            this.tlp_newcast.ColumnCount = 2;
            this.tlp_newcast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_newcast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlp_newcast.RowCount = 6;
            this.tlp_newcast.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_newcast.AutoSize = true;
            this.tlp_newcast.Name = "tlp_newcast";
            // 
            // tlp_pay
            // 
            this.tlp_pay.Controls.Add(this.label15, 1, 0);
            this.tlp_pay.Controls.Add(this.ntb_gamefactor, 0, 0);
            this.tlp_pay.Controls.Add(this.label32, 1, 1);
            this.tlp_pay.Controls.Add(this.ntb_avarz, 0, 1);
            this.tlp_pay.Controls.Add(this.label33, 1, 2);
            this.tlp_pay.Controls.Add(this.ntb_bedehi_azghabl, 0, 2);
            this.tlp_pay.Controls.Add(this.label21, 1, 3);
            this.tlp_pay.Controls.Add(this.ntb_gamekol, 0, 3);
            this.tlp_pay.Controls.Add(this.label16, 1, 4);
            this.tlp_pay.Controls.Add(this.ntb_takhfif, 0, 4);
            this.tlp_pay.Controls.Add(this.label26, 1, 5);
            this.tlp_pay.Controls.Add(this.ntb_pardakhte_naghdi, 0, 5);
            this.tlp_pay.Controls.Add(this.label9, 1, 6);
            this.tlp_pay.Controls.Add(this.mcb_sandogh, 0, 6);
            this.tlp_pay.Controls.Add(this.label10, 1, 7);
            this.tlp_pay.Controls.Add(this.tb_sumchk, 0, 7);
            this.tlp_pay.Controls.Add(this.label14, 1, 8);
            this.tlp_pay.Controls.Add(this.ntb_sumkart, 0, 8);
            this.tlp_pay.Controls.Add(this.label17, 1, 9);
            this.tlp_pay.Controls.Add(this.ntb_mande, 0, 9);
            this.tlp_pay.Controls.Add(this.label18, 1, 10);
            this.tlp_pay.Controls.Add(this.tb_yaddasht, 0, 10);
            this.tlp_pay.ColumnCount = 2;
            this.tlp_pay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_pay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlp_pay.RowCount = 11;
            this.tlp_pay.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_pay.AutoSize = true;
            this.tlp_pay.Name = "tlp_pay";
            // 
            // tlp_aghsat
            // 
            this.tlp_aghsat.Controls.Add(this.lblcod, 2, 0);
            this.tlp_aghsat.Controls.Add(this.txt_cod, 1, 0);
            this.tlp_aghsat.Controls.Add(this.label25, 2, 1);
            this.tlp_aghsat.Controls.Add(this.txt_mabghestbandi, 1, 1);
            this.tlp_aghsat.Controls.Add(this.label38, 0, 1);
            this.tlp_aghsat.Controls.Add(this.label28, 2, 2);
            this.tlp_aghsat.Controls.Add(this.txt_mabsood, 1, 2);
            this.tlp_aghsat.Controls.Add(this.label39, 0, 2);
            this.tlp_aghsat.Controls.Add(this.label29, 2, 3);
            this.tlp_aghsat.Controls.Add(this.txt_tedadghest, 1, 3);
            this.tlp_aghsat.Controls.Add(this.label31, 2, 4);
            this.tlp_aghsat.Controls.Add(this.txt_mabharghest, 1, 4);
            this.tlp_aghsat.Controls.Add(this.label40, 0, 4);
            this.tlp_aghsat.Controls.Add(this.label34, 2, 5);
            this.tlp_aghsat.Controls.Add(this.txt_darsadsood, 1, 5);
            this.tlp_aghsat.Controls.Add(this.label35, 2, 6);
            this.tlp_aghsat.Controls.Add(this.txt_tarikhavalin, 1, 6);
            this.tlp_aghsat.Controls.Add(this.label36, 2, 7);
            this.tlp_aghsat.Controls.Add(this.txt_tedadroozha, 1, 7);
            this.tlp_aghsat.Controls.Add(this.label41, 0, 7);
            this.tlp_aghsat.Controls.Add(this.label37, 2, 8);
            this.tlp_aghsat.Controls.Add(this.txt_sharh, 1, 8);
            this.tlp_aghsat.ColumnCount = 3;
            this.tlp_aghsat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlp_aghsat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_aghsat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlp_aghsat.RowCount = 9;
            this.tlp_aghsat.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_aghsat.AutoSize = true;
            this.tlp_aghsat.Name = "tlp_aghsat";
            // 
            // lbl_tb_mab_bank
            // 
            this.lbl_tb_mab_bank.AutoSize = true;
            this.lbl_tb_mab_bank.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_mab_bank.Text = "مبلغ";
            this.lbl_tb_mab_bank.Name = "lbl_tb_mab_bank";
            // 
            // lbl_tb_sharh_f
            // 
            this.lbl_tb_sharh_f.AutoSize = true;
            this.lbl_tb_sharh_f.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_sharh_f.Text = "شرح";
            this.lbl_tb_sharh_f.Name = "lbl_tb_sharh_f";
            // 
            // lbl_tb_pricetype
            // 
            this.lbl_tb_pricetype.AutoSize = true;
            this.lbl_tb_pricetype.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_pricetype.Text = "نوع قیمت";
            this.lbl_tb_pricetype.Name = "lbl_tb_pricetype";
            // 
            // bt_newgrouhhesab_newcast1
            // 
            this.bt_newgrouhhesab_newcast1.Size = new System.Drawing.Size(90, 30);
            this.bt_newgrouhhesab_newcast1.Text = "گروه جدید";
            this.bt_newgrouhhesab_newcast1.TabIndex = 2;
            this.bt_newgrouhhesab_newcast1.Name = "bt_newgrouhhesab_newcast1";
            this.bt_newgrouhhesab_newcast1.Click += new System.EventHandler(this.bt_newgrouhhesab_newcast1_Click);
            // 
            // sabtf_aghsat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.koliset);
            this.Controls.Add(this.pnl_factorcast);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "sabtf_aghsat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت فروش جدید";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newcast1_KeyDown);
            this.Load += new System.EventHandler(this.newcast1_Load);
            this.Shown += new System.EventHandler(this.newcast1_Shown);
            this.Leave += new System.EventHandler(this.newcast1_Leave);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newcast1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newcast1_FormClosing);
            this.Resize += new System.EventHandler(this.sabtf_aghsat_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_factorcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listcast_sabtaghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1_sabtaghsat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1_sabtagsat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_casttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_newcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_selectcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_aghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kartbank_aghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listagtmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaagtmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_tz)).EndInit();
            this.tlp_aghsat.ResumeLayout(false);
            this.tlp_aghsat.PerformLayout();
            this.tlp_pay.ResumeLayout(false);
            this.tlp_pay.PerformLayout();
            this.tlp_newcast.ResumeLayout(false);
            this.tlp_newcast.PerformLayout();
            this.flp_tz_buttons.ResumeLayout(false);
            this.flp_tz_buttons.PerformLayout();
            this.flp_tz.ResumeLayout(false);
            this.flp_tz.PerformLayout();
            this.flp_aghsat_buttons.ResumeLayout(false);
            this.flp_aghsat_buttons.PerformLayout();
            this.flp_kart.ResumeLayout(false);
            this.flp_kart.PerformLayout();
            this.flp_chk.ResumeLayout(false);
            this.flp_chk.PerformLayout();
            this.flp_pay_buttons.ResumeLayout(false);
            this.flp_pay_buttons.PerformLayout();
            this.flp_payer.ResumeLayout(false);
            this.flp_payer.PerformLayout();
            this.flp_prc_sums.ResumeLayout(false);
            this.flp_prc_sums.PerformLayout();
            this.flp_newcast_buttons.ResumeLayout(false);
            this.flp_newcast_buttons.PerformLayout();
            this.flp_casttype.ResumeLayout(false);
            this.flp_casttype.PerformLayout();
            this.flp_inuse.ResumeLayout(false);
            this.flp_inuse.PerformLayout();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            this.chk_taz.ResumeLayout(false);
            this.chk_taz.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.tbp_aghsat.ResumeLayout(false);
            this.tbp_aghsat.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tbp_pay.ResumeLayout(false);
            this.tbp_pay.PerformLayout();
            this.tbp_prc.ResumeLayout(false);
            this.tbp_prc.PerformLayout();
            this.tbp_cast.ResumeLayout(false);
            this.tbp_cast.PerformLayout();
            this.grbx_selectcast.ResumeLayout(false);
            this.grbx_selectcast.PerformLayout();
            this.grbx_newcast.ResumeLayout(false);
            this.grbx_newcast.PerformLayout();
            this.grbx_casttype.ResumeLayout(false);
            this.grbx_casttype.PerformLayout();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.koliset.ResumeLayout(false);
            this.pnl_factorcast.ResumeLayout(false);
            this.pnl_factorcast.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the top band's read-only buyer name, account code and price type, plus the help
        /// button, laid out right to left.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flp_inuse;
        private System.Windows.Forms.FlowLayoutPanel flp_casttype;
        private System.Windows.Forms.FlowLayoutPanel flp_newcast_buttons;
        private System.Windows.Forms.FlowLayoutPanel flp_prc_sums;
        private System.Windows.Forms.FlowLayoutPanel flp_payer;
        private System.Windows.Forms.FlowLayoutPanel flp_pay_buttons;
        private System.Windows.Forms.FlowLayoutPanel flp_chk;
        private System.Windows.Forms.FlowLayoutPanel flp_kart;
        private System.Windows.Forms.FlowLayoutPanel flp_aghsat_buttons;
        private System.Windows.Forms.FlowLayoutPanel flp_tz;
        private System.Windows.Forms.FlowLayoutPanel flp_tz_buttons;
        /// <summary>
        /// Six rows of two columns: the input in column 0 stretches, and the label in column 1
        /// sizes to its text.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_newcast;
        private System.Windows.Forms.TableLayoutPanel tlp_pay;
        /// <summary>
        /// Nine rows of three columns: label in column 2, input in column 1, and unit labels in
        /// column 0 on some rows.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_aghsat;
        private System.Windows.Forms.Label lbl_tb_mab_bank;
        private System.Windows.Forms.Label lbl_tb_sharh_f;
        private System.Windows.Forms.Label lbl_tb_pricetype;
        private Janus.Windows.EditControls.UIButton bt_newgrouhhesab_newcast1;
    }
}
