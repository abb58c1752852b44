/*
 * Lays out the close form by docking. The form's controls are added with tabControl1 (Fill) first
 * and tableLayoutPanel1 (Top) last, and WinForms docks the last-added control first. As a result,
 * the table takes the top, flp_buttons the bottom edge, get_extra_factor1 the strip above the
 * buttons and the tabs the rest. The same rule inside tabPage1 puts flp_chk above dg_chkclose. The
 * table has 13 rows of label and editor pairs, with AutoSize label columns and 33/33/34 percent
 * editor columns, and nine hidden text boxes starting at "0" are added to the form without
 * docking.
 */
namespace CYVELIN
{
    partial class close
    {
        /// <summary>
        /// Creates the sales-invoice closing window: the invoice amounts and payment fields in a
        /// table on top, the received cheques and the invoice expenses in tabs, and the save /
        /// cancel / help buttons at the bottom. The ids the save reads are kept in hidden boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flp_chk = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.label_arz = new System.Windows.Forms.Label();
            this.lbl_cb_novee_factor = new System.Windows.Forms.Label();
            this.cb_novee_factor = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tb_shomarehesab = new System.Windows.Forms.Label();
            this.tb_shomarehesab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_namekharidar = new System.Windows.Forms.Label();
            this.tb_namekharidar = new System.Windows.Forms.TextBox();
            this.lbl_tb_date = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.lbl_tb_shfactor = new System.Windows.Forms.Label();
            this.tb_shfactor = new System.Windows.Forms.TextBox();
            this.lbl_tb_sec_nam = new System.Windows.Forms.Label();
            this.tb_sec_nam = new System.Windows.Forms.TextBox();
            this.lbl_ntb_game_mablaghe_kala = new System.Windows.Forms.Label();
            this.ntb_game_mablaghe_kala = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_game_kasr_azfactor = new System.Windows.Forms.Label();
            this.ntb_game_kasr_azfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_game_ezafe_befactor = new System.Windows.Forms.Label();
            this.ntb_game_ezafe_befactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_gamefactor = new System.Windows.Forms.Label();
            this.ntb_gamefactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_darsad = new System.Windows.Forms.Label();
            this.darsad = new System.Windows.Forms.TextBox();
            this.lbl_tb_sum_av_ma = new System.Windows.Forms.Label();
            this.tb_sum_av_ma = new System.Windows.Forms.TextBox();
            this.lbl_ntb_avarz = new System.Windows.Forms.Label();
            this.ntb_avarz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_sum_kala_az = new System.Windows.Forms.Label();
            this.sum_kala_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_bedehi_azghabl = new System.Windows.Forms.Label();
            this.ntb_bedehi_azghabl = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_gamekol = new System.Windows.Forms.Label();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_takhfif = new System.Windows.Forms.Label();
            this.ntb_takhfif = new System.Windows.Forms.TextBox();
            this.lbl_ntb_kasre_takhfif_gamekala = new System.Windows.Forms.Label();
            this.ntb_kasre_takhfif_gamekala = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_kasre_takhfif_gamekol = new System.Windows.Forms.Label();
            this.ntb_kasre_takhfif_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ntb_pardakhte_naghdi = new System.Windows.Forms.Label();
            this.ntb_pardakhte_naghdi = new System.Windows.Forms.TextBox();
            this.lbl_mcb_sandogh = new System.Windows.Forms.Label();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tb_mab_bank = new System.Windows.Forms.Label();
            this.tb_mab_bank = new System.Windows.Forms.TextBox();
            this.lbl_cmb_bank_close = new System.Windows.Forms.Label();
            this.cmb_bank_close = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_ntb_ref = new System.Windows.Forms.Label();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_tb_summabchk = new System.Windows.Forms.Label();
            this.tb_summabchk = new System.Windows.Forms.TextBox();
            this.lbl_ntb_mande = new System.Windows.Forms.Label();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_tb_mandkol = new System.Windows.Forms.Label();
            this.tb_mandkol = new System.Windows.Forms.TextBox();
            this.lbl_mcb_visitor = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_ntb_hagolamal = new System.Windows.Forms.Label();
            this.ntb_hagolamal = new System.Windows.Forms.TextBox();
            this.lbl_ntb_hagolamal_naghd = new System.Windows.Forms.Label();
            this.ntb_hagolamal_naghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_cmb_l5 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_cmb_l6 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tb_daybazpardakht = new System.Windows.Forms.Label();
            this.tb_daybazpardakht = new System.Windows.Forms.TextBox();
            this.lbl_tb_price_arz = new System.Windows.Forms.Label();
            this.tb_price_arz = new System.Windows.Forms.TextBox();
            this.lbl_tb_monprice = new System.Windows.Forms.Label();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.lbl_chb_darai = new System.Windows.Forms.Label();
            this.chb_darai = new System.Windows.Forms.CheckBox();
            this.lbl_tb_horuf = new System.Windows.Forms.Label();
            this.tb_horuf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_yaddasht = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_bankname = new System.Windows.Forms.Label();
            this.tb_bankname = new System.Windows.Forms.TextBox();
            this.lbl_tb_bankshhesab = new System.Windows.Forms.Label();
            this.tb_bankshhesab = new System.Windows.Forms.TextBox();
            this.lbl_tb_chknumber = new System.Windows.Forms.Label();
            this.tb_chknumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_tb_sayad = new System.Windows.Forms.Label();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.lbl_tb_mablagh = new System.Windows.Forms.Label();
            this.tb_mablagh = new System.Windows.Forms.TextBox();
            this.lbl_tb_sarresid = new System.Windows.Forms.Label();
            this.tb_sarresid = new System.Windows.Forms.TextBox();
            this.lbl_tb_tozihat = new System.Windows.Forms.Label();
            this.tb_tozihat = new System.Windows.Forms.TextBox();
            this.bt_vorod = new Janus.Windows.EditControls.UIButton();
            this.dg_chkclose = new Janus.Windows.GridEX.GridEX();
            this.dg_hazineclose = new Janus.Windows.GridEX.GridEX();
            this.get_extra_factor1 = new get_extra_factor();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_send_pos = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tb_idnaghd = new System.Windows.Forms.TextBox();
            this.tb_idtot = new System.Windows.Forms.TextBox();
            this.tb_idcast = new System.Windows.Forms.TextBox();
            this.tb_idbankkart = new System.Windows.Forms.TextBox();
            this.tb_0 = new System.Windows.Forms.TextBox();
            this.tb_20 = new System.Windows.Forms.TextBox();
            this.tb_30 = new System.Windows.Forms.TextBox();
            this.tb_31 = new System.Windows.Forms.TextBox();
            this.tb_32 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkclose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazineclose)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flp_chk.SuspendLayout();
            this.flp_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            // 
            // tabControl1
            // 
            // 
            // tabPage1
            // 
            // 
            // tabPage2
            // 
            // 
            // flp_chk
            // 
            // 
            // flp_buttons
            // 
            // 
            // label_arz
            // 
            this.label_arz.AutoSize = true;
            this.label_arz.Name = "label_arz";
            this.label_arz.Text = "";
            // 
            // lbl_cb_novee_factor
            // 
            this.lbl_cb_novee_factor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cb_novee_factor.AutoSize = true;
            this.lbl_cb_novee_factor.Name = "lbl_cb_novee_factor";
            this.lbl_cb_novee_factor.Text = "نوع فاکتور";
            // 
            // cb_novee_factor
            // 
            this.cb_novee_factor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_novee_factor.Name = "cb_novee_factor";
            this.cb_novee_factor.TabIndex = 0;
            this.cb_novee_factor.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cb_novee_factor.Items.Add(1, "فروش");
            this.cb_novee_factor.Items.Add(2, "مرجوعی خرید");
            this.cb_novee_factor.SelectedIndex = 0;
            this.cb_novee_factor.Enter += new System.EventHandler(this.cb_novee_factor_Enter);
            this.cb_novee_factor.Leave += new System.EventHandler(this.cb_novee_factor_Leave);
            this.cb_novee_factor.SelectedIndexChanged += new System.EventHandler(this.cb_novee_factor_SelectedIndexChanged);
            this.cb_novee_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_novee_factor_KeyDown);
            this.cb_novee_factor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_novee_factor_KeyPress);
            // 
            // lbl_tb_shomarehesab
            // 
            this.lbl_tb_shomarehesab.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_shomarehesab.AutoSize = true;
            this.lbl_tb_shomarehesab.Name = "lbl_tb_shomarehesab";
            this.lbl_tb_shomarehesab.Text = "شماره حساب";
            // 
            // tb_shomarehesab
            // 
            this.tb_shomarehesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_shomarehesab.Name = "tb_shomarehesab";
            this.tb_shomarehesab.TabIndex = 1;
            this.tb_shomarehesab.Enter += new System.EventHandler(this.tb_shomarehesab_Enter);
            this.tb_shomarehesab.Leave += new System.EventHandler(this.tb_shomarehesab_Leave);
            // 
            // lbl_tb_namekharidar
            // 
            this.lbl_tb_namekharidar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_namekharidar.AutoSize = true;
            this.lbl_tb_namekharidar.Name = "lbl_tb_namekharidar";
            this.lbl_tb_namekharidar.Text = "نام خریدار";
            // 
            // tb_namekharidar
            // 
            this.tb_namekharidar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_namekharidar.Name = "tb_namekharidar";
            this.tb_namekharidar.TabIndex = 2;
            this.tb_namekharidar.Enter += new System.EventHandler(this.tb_namekharidar_Enter);
            this.tb_namekharidar.Leave += new System.EventHandler(this.tb_namekharidar_Leave);
            // 
            // lbl_tb_date
            // 
            this.lbl_tb_date.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_date.AutoSize = true;
            this.lbl_tb_date.Name = "lbl_tb_date";
            this.lbl_tb_date.Text = "تاریخ";
            // 
            // tb_date
            // 
            this.tb_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_date.Name = "tb_date";
            this.tb_date.TabIndex = 3;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            // 
            // lbl_tb_shfactor
            // 
            this.lbl_tb_shfactor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_shfactor.AutoSize = true;
            this.lbl_tb_shfactor.Name = "lbl_tb_shfactor";
            this.lbl_tb_shfactor.Text = "شماره فاکتور";
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.TabIndex = 4;
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            this.tb_shfactor.TextChanged += new System.EventHandler(this.tb_shfactor_TextChanged);
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_KeyDown);
            // 
            // lbl_tb_sec_nam
            // 
            this.lbl_tb_sec_nam.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_sec_nam.AutoSize = true;
            this.lbl_tb_sec_nam.Name = "lbl_tb_sec_nam";
            this.lbl_tb_sec_nam.Text = "نام دوم";
            // 
            // tb_sec_nam
            // 
            this.tb_sec_nam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_sec_nam.Name = "tb_sec_nam";
            this.tb_sec_nam.TabIndex = 5;
            this.tb_sec_nam.Enter += new System.EventHandler(this.tb_sec_nam_Enter);
            this.tb_sec_nam.Leave += new System.EventHandler(this.tb_sec_nam_Leave);
            this.tb_sec_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sec_nam_KeyDown);
            // 
            // lbl_ntb_game_mablaghe_kala
            // 
            this.lbl_ntb_game_mablaghe_kala.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_game_mablaghe_kala.AutoSize = true;
            this.lbl_ntb_game_mablaghe_kala.Name = "lbl_ntb_game_mablaghe_kala";
            this.lbl_ntb_game_mablaghe_kala.Text = "جمع مبلغ کالا";
            // 
            // ntb_game_mablaghe_kala
            // 
            this.ntb_game_mablaghe_kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_game_mablaghe_kala.Name = "ntb_game_mablaghe_kala";
            this.ntb_game_mablaghe_kala.TabIndex = 6;
            this.ntb_game_mablaghe_kala.Text = "0";
            this.ntb_game_mablaghe_kala.Enter += new System.EventHandler(this.ntb_game_mablaghe_kala_Enter);
            this.ntb_game_mablaghe_kala.Leave += new System.EventHandler(this.ntb_game_mablaghe_kala_Leave);
            // 
            // lbl_ntb_game_kasr_azfactor
            // 
            this.lbl_ntb_game_kasr_azfactor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_game_kasr_azfactor.AutoSize = true;
            this.lbl_ntb_game_kasr_azfactor.Name = "lbl_ntb_game_kasr_azfactor";
            this.lbl_ntb_game_kasr_azfactor.Text = "جمع کسر از فاکتور";
            // 
            // ntb_game_kasr_azfactor
            // 
            this.ntb_game_kasr_azfactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_game_kasr_azfactor.Name = "ntb_game_kasr_azfactor";
            this.ntb_game_kasr_azfactor.TabIndex = 7;
            this.ntb_game_kasr_azfactor.Text = "0";
            this.ntb_game_kasr_azfactor.Enter += new System.EventHandler(this.ntb_game_kasr_azfactor_Enter);
            this.ntb_game_kasr_azfactor.Leave += new System.EventHandler(this.ntb_game_kasr_azfactor_Leave);
            this.ntb_game_kasr_azfactor.TextChanged += new System.EventHandler(this.ntb_game_kasr_azfactor_TextChanged);
            // 
            // lbl_ntb_game_ezafe_befactor
            // 
            this.lbl_ntb_game_ezafe_befactor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_game_ezafe_befactor.AutoSize = true;
            this.lbl_ntb_game_ezafe_befactor.Name = "lbl_ntb_game_ezafe_befactor";
            this.lbl_ntb_game_ezafe_befactor.Text = "جمع اضافه به فاکتور";
            // 
            // ntb_game_ezafe_befactor
            // 
            this.ntb_game_ezafe_befactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_game_ezafe_befactor.Name = "ntb_game_ezafe_befactor";
            this.ntb_game_ezafe_befactor.TabIndex = 8;
            this.ntb_game_ezafe_befactor.Text = "0";
            this.ntb_game_ezafe_befactor.Enter += new System.EventHandler(this.ntb_game_ezafe_befactor_Enter);
            this.ntb_game_ezafe_befactor.Leave += new System.EventHandler(this.ntb_game_ezafe_befactor_Leave);
            this.ntb_game_ezafe_befactor.TextChanged += new System.EventHandler(this.ntb_game_ezafe_befactor_TextChanged);
            // 
            // lbl_ntb_gamefactor
            // 
            this.lbl_ntb_gamefactor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_gamefactor.AutoSize = true;
            this.lbl_ntb_gamefactor.Name = "lbl_ntb_gamefactor";
            this.lbl_ntb_gamefactor.Text = "جمع فاکتور";
            // 
            // ntb_gamefactor
            // 
            this.ntb_gamefactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_gamefactor.Name = "ntb_gamefactor";
            this.ntb_gamefactor.TabIndex = 9;
            this.ntb_gamefactor.Text = "0";
            this.ntb_gamefactor.Enter += new System.EventHandler(this.ntb_gamefactor_Enter);
            this.ntb_gamefactor.Leave += new System.EventHandler(this.ntb_gamefactor_Leave);
            // 
            // lbl_darsad
            // 
            this.lbl_darsad.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_darsad.AutoSize = true;
            this.lbl_darsad.Name = "lbl_darsad";
            this.lbl_darsad.Text = "تخفیف ردیفی";
            // 
            // darsad
            // 
            this.darsad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.darsad.Name = "darsad";
            this.darsad.TabIndex = 10;
            this.darsad.Enter += new System.EventHandler(this.darsad_Enter);
            this.darsad.Leave += new System.EventHandler(this.darsad_Leave);
            this.darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.darsad_KeyDown);
            // 
            // lbl_tb_sum_av_ma
            // 
            this.lbl_tb_sum_av_ma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_sum_av_ma.AutoSize = true;
            this.lbl_tb_sum_av_ma.Name = "lbl_tb_sum_av_ma";
            this.lbl_tb_sum_av_ma.Text = "مالیات و عوارض";
            // 
            // tb_sum_av_ma
            // 
            this.tb_sum_av_ma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_sum_av_ma.Name = "tb_sum_av_ma";
            this.tb_sum_av_ma.TabIndex = 11;
            this.tb_sum_av_ma.Enter += new System.EventHandler(this.tb_sum_av_ma_Enter);
            this.tb_sum_av_ma.Leave += new System.EventHandler(this.tb_sum_av_ma_Leave);
            this.tb_sum_av_ma.TextChanged += new System.EventHandler(this.tb_sum_av_ma_TextChanged);
            this.tb_sum_av_ma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_av_ma_KeyDown);
            // 
            // lbl_ntb_avarz
            // 
            this.lbl_ntb_avarz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_avarz.AutoSize = true;
            this.lbl_ntb_avarz.Name = "lbl_ntb_avarz";
            this.lbl_ntb_avarz.Text = "عوارض محاسبه شده";
            // 
            // ntb_avarz
            // 
            this.ntb_avarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_avarz.Name = "ntb_avarz";
            this.ntb_avarz.TabIndex = 12;
            this.ntb_avarz.Text = "0";
            this.ntb_avarz.Enter += new System.EventHandler(this.ntb_avarz_Enter);
            this.ntb_avarz.Leave += new System.EventHandler(this.ntb_avarz_Leave);
            // 
            // lbl_sum_kala_az
            // 
            this.lbl_sum_kala_az.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_sum_kala_az.AutoSize = true;
            this.lbl_sum_kala_az.Name = "lbl_sum_kala_az";
            this.lbl_sum_kala_az.Text = "جمع کل فاکتور";
            // 
            // sum_kala_az
            // 
            this.sum_kala_az.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sum_kala_az.Name = "sum_kala_az";
            this.sum_kala_az.TabIndex = 13;
            this.sum_kala_az.Text = "0";
            // 
            // lbl_ntb_bedehi_azghabl
            // 
            this.lbl_ntb_bedehi_azghabl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_bedehi_azghabl.AutoSize = true;
            this.lbl_ntb_bedehi_azghabl.Name = "lbl_ntb_bedehi_azghabl";
            this.lbl_ntb_bedehi_azghabl.Text = "مانده قبلی";
            // 
            // ntb_bedehi_azghabl
            // 
            this.ntb_bedehi_azghabl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_bedehi_azghabl.Name = "ntb_bedehi_azghabl";
            this.ntb_bedehi_azghabl.TabIndex = 14;
            this.ntb_bedehi_azghabl.Text = "0";
            this.ntb_bedehi_azghabl.Enter += new System.EventHandler(this.ntb_bedehi_azghabl_Enter_1);
            this.ntb_bedehi_azghabl.Leave += new System.EventHandler(this.ntb_bedehi_azghabl_Leave_1);
            // 
            // lbl_ntb_gamekol
            // 
            this.lbl_ntb_gamekol.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_gamekol.AutoSize = true;
            this.lbl_ntb_gamekol.Name = "lbl_ntb_gamekol";
            this.lbl_ntb_gamekol.Text = "جمع کل";
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.TabIndex = 15;
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            this.ntb_gamekol.TextChanged += new System.EventHandler(this.ntb_gamekol_TextChanged);
            // 
            // lbl_ntb_takhfif
            // 
            this.lbl_ntb_takhfif.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_takhfif.AutoSize = true;
            this.lbl_ntb_takhfif.Name = "lbl_ntb_takhfif";
            this.lbl_ntb_takhfif.Text = "تخفیف";
            // 
            // ntb_takhfif
            // 
            this.ntb_takhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_takhfif.Name = "ntb_takhfif";
            this.ntb_takhfif.TabIndex = 16;
            this.ntb_takhfif.Enter += new System.EventHandler(this.ntb_takhfif_Enter);
            this.ntb_takhfif.Leave += new System.EventHandler(this.ntb_takhfif_Leave_1);
            this.ntb_takhfif.TextChanged += new System.EventHandler(this.ntb_takhfif_TextChanged);
            this.ntb_takhfif.Validated += new System.EventHandler(this.ntb_takhfif_Validated);
            this.ntb_takhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_takhfif_KeyDown);
            this.ntb_takhfif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_takhfif_KeyPress);
            // 
            // lbl_ntb_kasre_takhfif_gamekala
            // 
            this.lbl_ntb_kasre_takhfif_gamekala.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_kasre_takhfif_gamekala.AutoSize = true;
            this.lbl_ntb_kasre_takhfif_gamekala.Name = "lbl_ntb_kasre_takhfif_gamekala";
            this.lbl_ntb_kasre_takhfif_gamekala.Text = "فاکتور پس از تخفیف";
            // 
            // ntb_kasre_takhfif_gamekala
            // 
            this.ntb_kasre_takhfif_gamekala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_kasre_takhfif_gamekala.Name = "ntb_kasre_takhfif_gamekala";
            this.ntb_kasre_takhfif_gamekala.TabIndex = 17;
            this.ntb_kasre_takhfif_gamekala.Text = "0";
            this.ntb_kasre_takhfif_gamekala.Enter += new System.EventHandler(this.ntb_kasre_takhfif_gamekala_Enter);
            this.ntb_kasre_takhfif_gamekala.Leave += new System.EventHandler(this.ntb_kasre_takhfif_gamekala_Leave);
            // 
            // lbl_ntb_kasre_takhfif_gamekol
            // 
            this.lbl_ntb_kasre_takhfif_gamekol.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_kasre_takhfif_gamekol.AutoSize = true;
            this.lbl_ntb_kasre_takhfif_gamekol.Name = "lbl_ntb_kasre_takhfif_gamekol";
            this.lbl_ntb_kasre_takhfif_gamekol.Text = "جمع کل پس از تخفیف";
            // 
            // ntb_kasre_takhfif_gamekol
            // 
            this.ntb_kasre_takhfif_gamekol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_kasre_takhfif_gamekol.Name = "ntb_kasre_takhfif_gamekol";
            this.ntb_kasre_takhfif_gamekol.TabIndex = 18;
            this.ntb_kasre_takhfif_gamekol.Text = "0";
            this.ntb_kasre_takhfif_gamekol.Enter += new System.EventHandler(this.ntb_kasre_takhfif_gamekol_Enter);
            this.ntb_kasre_takhfif_gamekol.Leave += new System.EventHandler(this.ntb_kasre_takhfif_gamekol_Leave);
            // 
            // lbl_ntb_pardakhte_naghdi
            // 
            this.lbl_ntb_pardakhte_naghdi.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_pardakhte_naghdi.AutoSize = true;
            this.lbl_ntb_pardakhte_naghdi.Name = "lbl_ntb_pardakhte_naghdi";
            this.lbl_ntb_pardakhte_naghdi.Text = "پرداخت نقدی";
            // 
            // ntb_pardakhte_naghdi
            // 
            this.ntb_pardakhte_naghdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_pardakhte_naghdi.Name = "ntb_pardakhte_naghdi";
            this.ntb_pardakhte_naghdi.TabIndex = 19;
            this.ntb_pardakhte_naghdi.Click += new System.EventHandler(this.ntb_pardakhte_naghdi_Click);
            this.ntb_pardakhte_naghdi.Enter += new System.EventHandler(this.ntb_pardakhte_naghdi_Enter);
            this.ntb_pardakhte_naghdi.Leave += new System.EventHandler(this.ntb_pardakhte_naghdi_Leave);
            this.ntb_pardakhte_naghdi.TextChanged += new System.EventHandler(this.ntb_pardakhte_naghdi_TextChanged);
            this.ntb_pardakhte_naghdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_pardakhte_naghdi_KeyDown);
            this.ntb_pardakhte_naghdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_pardakhte_naghdi_KeyPress);
            // 
            // lbl_mcb_sandogh
            // 
            this.lbl_mcb_sandogh.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_mcb_sandogh.AutoSize = true;
            this.lbl_mcb_sandogh.Name = "lbl_mcb_sandogh";
            this.lbl_mcb_sandogh.Text = "صندوق";
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.TabIndex = 20;
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_sandogh_Enter);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Leave);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown);
            this.mcb_sandogh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_sandogh_KeyPress);
            // 
            // lbl_tb_mab_bank
            // 
            this.lbl_tb_mab_bank.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_mab_bank.AutoSize = true;
            this.lbl_tb_mab_bank.Name = "lbl_tb_mab_bank";
            this.lbl_tb_mab_bank.Text = "پرداخت کارت";
            // 
            // tb_mab_bank
            // 
            this.tb_mab_bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_mab_bank.Name = "tb_mab_bank";
            this.tb_mab_bank.TabIndex = 21;
            this.tb_mab_bank.Click += new System.EventHandler(this.tb_mab_bank_Click);
            this.tb_mab_bank.Enter += new System.EventHandler(this.tb_mab_bank_Enter);
            this.tb_mab_bank.Leave += new System.EventHandler(this.tb_mab_bank_Leave);
            this.tb_mab_bank.TextChanged += new System.EventHandler(this.tb_mab_bank_TextChanged);
            this.tb_mab_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_bank_KeyDown);
            // 
            // lbl_cmb_bank_close
            // 
            this.lbl_cmb_bank_close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cmb_bank_close.AutoSize = true;
            this.lbl_cmb_bank_close.Name = "lbl_cmb_bank_close";
            this.lbl_cmb_bank_close.Text = "بانک کارت";
            // 
            // cmb_bank_close
            // 
            this.cmb_bank_close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_bank_close.Name = "cmb_bank_close";
            this.cmb_bank_close.TabIndex = 22;
            this.cmb_bank_close.Enter += new System.EventHandler(this.cmb_bank_close_Enter);
            this.cmb_bank_close.Leave += new System.EventHandler(this.cmb_bank_close_Leave);
            this.cmb_bank_close.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bank_close_KeyDown);
            // 
            // lbl_ntb_ref
            // 
            this.lbl_ntb_ref.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_ref.AutoSize = true;
            this.lbl_ntb_ref.Name = "lbl_ntb_ref";
            this.lbl_ntb_ref.Text = "شماره پیگیری";
            // 
            // ntb_ref
            // 
            this.ntb_ref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.TabIndex = 23;
            this.ntb_ref.Text = "0";
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            // 
            // lbl_tb_summabchk
            // 
            this.lbl_tb_summabchk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_summabchk.AutoSize = true;
            this.lbl_tb_summabchk.Name = "lbl_tb_summabchk";
            this.lbl_tb_summabchk.Text = "جمع چک ها";
            // 
            // tb_summabchk
            // 
            this.tb_summabchk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_summabchk.Name = "tb_summabchk";
            this.tb_summabchk.TabIndex = 24;
            this.tb_summabchk.Enter += new System.EventHandler(this.tb_summabchk_Enter);
            this.tb_summabchk.Leave += new System.EventHandler(this.tb_summabchk_Leave);
            // 
            // lbl_ntb_mande
            // 
            this.lbl_ntb_mande.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_mande.AutoSize = true;
            this.lbl_ntb_mande.Name = "lbl_ntb_mande";
            this.lbl_ntb_mande.Text = "مانده فاکتور";
            // 
            // ntb_mande
            // 
            this.ntb_mande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.TabIndex = 25;
            this.ntb_mande.Text = "0";
            this.ntb_mande.Enter += new System.EventHandler(this.ntb_mande_Enter);
            this.ntb_mande.Leave += new System.EventHandler(this.ntb_mande_Leave);
            this.ntb_mande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mande_KeyDown);
            this.ntb_mande.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_mande_KeyPress);
            // 
            // lbl_tb_mandkol
            // 
            this.lbl_tb_mandkol.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_mandkol.AutoSize = true;
            this.lbl_tb_mandkol.Name = "lbl_tb_mandkol";
            this.lbl_tb_mandkol.Text = "مانده کل";
            // 
            // tb_mandkol
            // 
            this.tb_mandkol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_mandkol.Name = "tb_mandkol";
            this.tb_mandkol.TabIndex = 26;
            // 
            // lbl_mcb_visitor
            // 
            this.lbl_mcb_visitor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_mcb_visitor.AutoSize = true;
            this.lbl_mcb_visitor.Name = "lbl_mcb_visitor";
            this.lbl_mcb_visitor.Text = "ویزیتور";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.TabIndex = 27;
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_visitor_KeyPress);
            // 
            // lbl_ntb_hagolamal
            // 
            this.lbl_ntb_hagolamal.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_hagolamal.AutoSize = true;
            this.lbl_ntb_hagolamal.Name = "lbl_ntb_hagolamal";
            this.lbl_ntb_hagolamal.Text = "حق العمل ویزیتور";
            // 
            // ntb_hagolamal
            // 
            this.ntb_hagolamal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_hagolamal.Name = "ntb_hagolamal";
            this.ntb_hagolamal.TabIndex = 28;
            this.ntb_hagolamal.Click += new System.EventHandler(this.ntb_hagolamal_Click);
            this.ntb_hagolamal.Enter += new System.EventHandler(this.ntb_hagolamal_Enter);
            this.ntb_hagolamal.Leave += new System.EventHandler(this.ntb_hagolamal_Leave_1);
            this.ntb_hagolamal.TextChanged += new System.EventHandler(this.ntb_hagolamal_TextChanged);
            this.ntb_hagolamal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_hagolamal_KeyDown);
            this.ntb_hagolamal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_hagolamal_KeyPress);
            // 
            // lbl_ntb_hagolamal_naghd
            // 
            this.lbl_ntb_hagolamal_naghd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_ntb_hagolamal_naghd.AutoSize = true;
            this.lbl_ntb_hagolamal_naghd.Name = "lbl_ntb_hagolamal_naghd";
            this.lbl_ntb_hagolamal_naghd.Text = "حق العمل ثبت شده";
            // 
            // ntb_hagolamal_naghd
            // 
            this.ntb_hagolamal_naghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntb_hagolamal_naghd.Name = "ntb_hagolamal_naghd";
            this.ntb_hagolamal_naghd.TabIndex = 29;
            this.ntb_hagolamal_naghd.Text = "0";
            this.ntb_hagolamal_naghd.Enter += new System.EventHandler(this.ntb_hagolamal_naghd_Enter);
            this.ntb_hagolamal_naghd.Leave += new System.EventHandler(this.ntb_hagolamal_naghd_Leave);
            // 
            // lbl_cmb_l5
            // 
            this.lbl_cmb_l5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cmb_l5.AutoSize = true;
            this.lbl_cmb_l5.Name = "lbl_cmb_l5";
            this.lbl_cmb_l5.Text = "دریافت کننده";
            // 
            // cmb_l5
            // 
            this.cmb_l5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.TabIndex = 30;
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            // 
            // lbl_cmb_l6
            // 
            this.lbl_cmb_l6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_cmb_l6.AutoSize = true;
            this.lbl_cmb_l6.Name = "lbl_cmb_l6";
            this.lbl_cmb_l6.Text = "تایید کننده";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.TabIndex = 31;
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            // 
            // lbl_tb_daybazpardakht
            // 
            this.lbl_tb_daybazpardakht.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_daybazpardakht.AutoSize = true;
            this.lbl_tb_daybazpardakht.Name = "lbl_tb_daybazpardakht";
            this.lbl_tb_daybazpardakht.Text = "روز بازپرداخت";
            // 
            // tb_daybazpardakht
            // 
            this.tb_daybazpardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_daybazpardakht.Name = "tb_daybazpardakht";
            this.tb_daybazpardakht.TabIndex = 32;
            this.tb_daybazpardakht.Enter += new System.EventHandler(this.tb_daybazpardakht_Enter);
            this.tb_daybazpardakht.Leave += new System.EventHandler(this.tb_daybazpardakht_Leave);
            this.tb_daybazpardakht.TextChanged += new System.EventHandler(this.tb_daybazpardakht_TextChanged);
            this.tb_daybazpardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_daybazpardakht_KeyDown);
            // 
            // lbl_tb_price_arz
            // 
            this.lbl_tb_price_arz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_price_arz.AutoSize = true;
            this.lbl_tb_price_arz.Name = "lbl_tb_price_arz";
            this.lbl_tb_price_arz.Text = "مبلغ ارزی";
            // 
            // tb_price_arz
            // 
            this.tb_price_arz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_price_arz.Name = "tb_price_arz";
            this.tb_price_arz.TabIndex = 33;
            this.tb_price_arz.Enter += new System.EventHandler(this.tb_price_arz_Enter);
            this.tb_price_arz.Leave += new System.EventHandler(this.tb_price_arz_Leave);
            this.tb_price_arz.TextChanged += new System.EventHandler(this.tb_price_arz_TextChanged);
            this.tb_price_arz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_arz_KeyDown);
            // 
            // lbl_tb_monprice
            // 
            this.lbl_tb_monprice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_monprice.AutoSize = true;
            this.lbl_tb_monprice.Name = "lbl_tb_monprice";
            this.lbl_tb_monprice.Text = "افزایش فاکتور";
            // 
            // tb_monprice
            // 
            this.tb_monprice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.TabIndex = 34;
            this.tb_monprice.Enter += new System.EventHandler(this.tb_monprice_Enter);
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            this.tb_monprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_KeyDown);
            // 
            // lbl_chb_darai
            // 
            this.lbl_chb_darai.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_chb_darai.AutoSize = true;
            this.lbl_chb_darai.Name = "lbl_chb_darai";
            this.lbl_chb_darai.Text = "افزایش درصدی";
            // 
            // chb_darai
            // 
            this.chb_darai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chb_darai.Name = "chb_darai";
            this.chb_darai.TabIndex = 35;
            this.chb_darai.Text = "";
            this.chb_darai.Enter += new System.EventHandler(this.chb_darai_Enter);
            this.chb_darai.Leave += new System.EventHandler(this.chb_darai_Leave);
            this.chb_darai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chb_darai_KeyDown);
            // 
            // lbl_tb_horuf
            // 
            this.lbl_tb_horuf.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_horuf.AutoSize = true;
            this.lbl_tb_horuf.Name = "lbl_tb_horuf";
            this.lbl_tb_horuf.Text = "به حروف";
            // 
            // tb_horuf
            // 
            this.tb_horuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_horuf.Name = "tb_horuf";
            this.tb_horuf.TabIndex = 36;
            this.tb_horuf.Enter += new System.EventHandler(this.tb_horuf_Enter);
            this.tb_horuf.Leave += new System.EventHandler(this.tb_horuf_Leave);
            // 
            // lbl_tb_yaddasht
            // 
            this.lbl_tb_yaddasht.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_tb_yaddasht.AutoSize = true;
            this.lbl_tb_yaddasht.Name = "lbl_tb_yaddasht";
            this.lbl_tb_yaddasht.Text = "یادداشت";
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.TabIndex = 37;
            this.tb_yaddasht.Enter += new System.EventHandler(this.tb_yaddasht_Enter);
            this.tb_yaddasht.Leave += new System.EventHandler(this.tb_yaddasht_Leave);
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yaddasht_KeyDown);
            // 
            // tableLayoutPanel1 (fields)
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_cb_novee_factor, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cb_novee_factor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_shomarehesab, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_shomarehesab, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_namekharidar, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_namekharidar, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_date, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_date, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_shfactor, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_shfactor, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_sec_nam, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_sec_nam, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_game_mablaghe_kala, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ntb_game_mablaghe_kala, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_game_kasr_azfactor, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ntb_game_kasr_azfactor, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_game_ezafe_befactor, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.ntb_game_ezafe_befactor, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_gamefactor, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ntb_gamefactor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_darsad, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.darsad, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_sum_av_ma, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.tb_sum_av_ma, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_avarz, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ntb_avarz, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_sum_kala_az, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.sum_kala_az, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_bedehi_azghabl, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.ntb_bedehi_azghabl, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_gamekol, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ntb_gamekol, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_takhfif, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.ntb_takhfif, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_kasre_takhfif_gamekala, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.ntb_kasre_takhfif_gamekala, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_kasre_takhfif_gamekol, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ntb_kasre_takhfif_gamekol, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_pardakhte_naghdi, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.ntb_pardakhte_naghdi, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_mcb_sandogh, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.mcb_sandogh, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_mab_bank, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.tb_mab_bank, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cmb_bank_close, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmb_bank_close, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_ref, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.ntb_ref, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_summabchk, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.tb_summabchk, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_mande, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.ntb_mande, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_mandkol, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.tb_mandkol, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbl_mcb_visitor, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.mcb_visitor, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_hagolamal, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.ntb_hagolamal, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ntb_hagolamal_naghd, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.ntb_hagolamal_naghd, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cmb_l5, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.cmb_l5, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lbl_cmb_l6, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.cmb_l6, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_daybazpardakht, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.tb_daybazpardakht, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_price_arz, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.tb_price_arz, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_monprice, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.tb_monprice, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbl_chb_darai, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.chb_darai, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_horuf, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.tb_horuf, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tb_yaddasht, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.tb_yaddasht, 3, 12);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_tb_bankname
            // 
            this.lbl_tb_bankname.AutoSize = true;
            this.lbl_tb_bankname.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_bankname.Name = "lbl_tb_bankname";
            this.lbl_tb_bankname.Text = "نام بانک";
            // 
            // tb_bankname
            // 
            this.tb_bankname.Name = "tb_bankname";
            this.tb_bankname.Size = new System.Drawing.Size(100, 22);
            this.tb_bankname.Enter += new System.EventHandler(this.tb_bankname_Enter);
            this.tb_bankname.Leave += new System.EventHandler(this.tb_bankname_Leave);
            this.tb_bankname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bankname_KeyDown);
            // 
            // lbl_tb_bankshhesab
            // 
            this.lbl_tb_bankshhesab.AutoSize = true;
            this.lbl_tb_bankshhesab.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_bankshhesab.Name = "lbl_tb_bankshhesab";
            this.lbl_tb_bankshhesab.Text = "شماره حساب";
            // 
            // tb_bankshhesab
            // 
            this.tb_bankshhesab.Name = "tb_bankshhesab";
            this.tb_bankshhesab.Size = new System.Drawing.Size(100, 22);
            this.tb_bankshhesab.Enter += new System.EventHandler(this.tb_bankshhesab_Enter);
            this.tb_bankshhesab.Leave += new System.EventHandler(this.tb_bankshhesab_Leave);
            this.tb_bankshhesab.TextChanged += new System.EventHandler(this.tb_bankshhesab_TextChanged);
            this.tb_bankshhesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bankshhesab_KeyDown);
            // 
            // lbl_tb_chknumber
            // 
            this.lbl_tb_chknumber.AutoSize = true;
            this.lbl_tb_chknumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_chknumber.Name = "lbl_tb_chknumber";
            this.lbl_tb_chknumber.Text = "شماره چک";
            // 
            // tb_chknumber
            // 
            this.tb_chknumber.Name = "tb_chknumber";
            this.tb_chknumber.Size = new System.Drawing.Size(100, 22);
            this.tb_chknumber.Enter += new System.EventHandler(this.tb_chknumber_Enter);
            this.tb_chknumber.Leave += new System.EventHandler(this.tb_chknumber_Leave);
            this.tb_chknumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_chknumber_KeyDown);
            // 
            // lbl_tb_sayad
            // 
            this.lbl_tb_sayad.AutoSize = true;
            this.lbl_tb_sayad.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_sayad.Name = "lbl_tb_sayad";
            this.lbl_tb_sayad.Text = "شماره صیادی";
            // 
            // tb_sayad
            // 
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(100, 22);
            this.tb_sayad.Enter += new System.EventHandler(this.tb_sayad_Enter);
            this.tb_sayad.Leave += new System.EventHandler(this.tb_sayad_Leave);
            this.tb_sayad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sayad_KeyDown);
            // 
            // lbl_tb_mablagh
            // 
            this.lbl_tb_mablagh.AutoSize = true;
            this.lbl_tb_mablagh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_mablagh.Name = "lbl_tb_mablagh";
            this.lbl_tb_mablagh.Text = "مبلغ";
            // 
            // tb_mablagh
            // 
            this.tb_mablagh.Name = "tb_mablagh";
            this.tb_mablagh.Size = new System.Drawing.Size(100, 22);
            this.tb_mablagh.Enter += new System.EventHandler(this.tb_mablagh_Enter);
            this.tb_mablagh.Leave += new System.EventHandler(this.tb_mablagh_Leave);
            this.tb_mablagh.TextChanged += new System.EventHandler(this.tb_mablagh_TextChanged);
            this.tb_mablagh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mablagh_KeyDown);
            // 
            // lbl_tb_sarresid
            // 
            this.lbl_tb_sarresid.AutoSize = true;
            this.lbl_tb_sarresid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_sarresid.Name = "lbl_tb_sarresid";
            this.lbl_tb_sarresid.Text = "سررسید";
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Size = new System.Drawing.Size(100, 22);
            this.tb_sarresid.Enter += new System.EventHandler(this.tb_sarresid_Enter);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_KeyDown);
            // 
            // lbl_tb_tozihat
            // 
            this.lbl_tb_tozihat.AutoSize = true;
            this.lbl_tb_tozihat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lbl_tb_tozihat.Name = "lbl_tb_tozihat";
            this.lbl_tb_tozihat.Text = "توضیحات";
            // 
            // tb_tozihat
            // 
            this.tb_tozihat.Name = "tb_tozihat";
            this.tb_tozihat.Size = new System.Drawing.Size(200, 22);
            this.tb_tozihat.Enter += new System.EventHandler(this.tb_tozihat_Enter);
            this.tb_tozihat.Leave += new System.EventHandler(this.tb_tozihat_Leave);
            this.tb_tozihat.TextChanged += new System.EventHandler(this.tb_tozihat_TextChanged);
            this.tb_tozihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tozihat_KeyDown);
            // 
            // bt_vorod
            // 
            this.bt_vorod.Name = "bt_vorod";
            this.bt_vorod.Size = new System.Drawing.Size(75, 24);
            this.bt_vorod.Text = "ورود چک";
            this.bt_vorod.Click += new System.EventHandler(this.bt_vorod_Click);
            this.bt_vorod.Enter += new System.EventHandler(this.bt_vorod_Enter);
            this.bt_vorod.Leave += new System.EventHandler(this.bt_vorod_Leave);
            // 
            // flp_chk (cheque entry)
            // 
            this.flp_chk.Controls.Add(this.lbl_tb_bankname);
            this.flp_chk.Controls.Add(this.tb_bankname);
            this.flp_chk.Controls.Add(this.lbl_tb_bankshhesab);
            this.flp_chk.Controls.Add(this.tb_bankshhesab);
            this.flp_chk.Controls.Add(this.lbl_tb_chknumber);
            this.flp_chk.Controls.Add(this.tb_chknumber);
            this.flp_chk.Controls.Add(this.lbl_tb_sayad);
            this.flp_chk.Controls.Add(this.tb_sayad);
            this.flp_chk.Controls.Add(this.lbl_tb_mablagh);
            this.flp_chk.Controls.Add(this.tb_mablagh);
            this.flp_chk.Controls.Add(this.lbl_tb_sarresid);
            this.flp_chk.Controls.Add(this.tb_sarresid);
            this.flp_chk.Controls.Add(this.lbl_tb_tozihat);
            this.flp_chk.Controls.Add(this.tb_tozihat);
            this.flp_chk.Controls.Add(this.bt_vorod);
            this.flp_chk.AutoSize = true;
            this.flp_chk.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_chk.Name = "flp_chk";
            // 
            // dg_chkclose
            // 
            this.dg_chkclose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chkclose.GroupByBoxVisible = false;
            this.dg_chkclose.Name = "dg_chkclose";
            this.dg_chkclose.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chkclose.Enter += new System.EventHandler(this.dg_chk_Enter);
            this.dg_chkclose.Leave += new System.EventHandler(this.dg_chk_Leave_1);
            this.dg_chkclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chk_KeyDown);
            this.dg_chkclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chk_MouseClick);
            this.dg_chkclose.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_chk_FormattingRow);
            // 
            // dg_hazineclose
            // 
            this.dg_hazineclose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_hazineclose.GroupByBoxVisible = false;
            this.dg_hazineclose.Name = "dg_hazineclose";
            this.dg_hazineclose.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_hazineclose.Enter += new System.EventHandler(this.dg_hazine_Enter);
            this.dg_hazineclose.Leave += new System.EventHandler(this.dg_hazine_Leave);
            this.dg_hazineclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_hazine_KeyDown);
            this.dg_hazineclose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_hazine_KeyPress);
            this.dg_hazineclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_hazine_MouseClick);
            this.dg_hazineclose.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_hazineclose_PreviewKeyDown);
            this.dg_hazineclose.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_hazineclose_CellEdited);
            // 
            // get_extra_factor1
            // 
            this.get_extra_factor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.get_extra_factor1.Name = "get_extra_factor1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabPage1.Controls.Add(this.dg_chkclose);
            this.tabPage1.Controls.Add(this.flp_chk);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "چک های دریافتی";
            this.tabPage2.Controls.Add(this.dg_hazineclose);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "هزینه ها";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(110, 40);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_sabt_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(110, 40);
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // btn_help
            // 
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(110, 40);
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_send_pos
            // 
            this.bt_send_pos.Name = "bt_send_pos";
            this.bt_send_pos.Size = new System.Drawing.Size(110, 40);
            this.bt_send_pos.Text = "ارسال به کارتخوان";
            // 
            // uiButton1
            // 
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(110, 40);
            this.uiButton1.Text = "کل مانده به کارت";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(110, 40);
            this.uiButton3.Text = "درصد افزایش";
            this.uiButton3.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // flp_buttons
            // 
            this.flp_buttons.Controls.Add(this.bt_sabt);
            this.flp_buttons.Controls.Add(this.bt_enseraf);
            this.flp_buttons.Controls.Add(this.btn_help);
            this.flp_buttons.Controls.Add(this.bt_send_pos);
            this.flp_buttons.Controls.Add(this.uiButton1);
            this.flp_buttons.Controls.Add(this.uiButton3);
            this.flp_buttons.Controls.Add(this.label_arz);
            this.flp_buttons.AutoSize = true;
            this.flp_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_buttons.Name = "flp_buttons";
            // 
            // tb_idnaghd
            // 
            this.tb_idnaghd.Name = "tb_idnaghd";
            this.tb_idnaghd.Text = "0";
            this.tb_idnaghd.Visible = false;
            this.tb_idnaghd.Enter += new System.EventHandler(this.tb_idnaghd_Enter);
            this.tb_idnaghd.Leave += new System.EventHandler(this.tb_idnaghd_Leave);
            // 
            // tb_idtot
            // 
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Text = "0";
            this.tb_idtot.Visible = false;
            this.tb_idtot.Enter += new System.EventHandler(this.tb_idtot_Enter);
            this.tb_idtot.Leave += new System.EventHandler(this.tb_idtot_Leave);
            // 
            // tb_idcast
            // 
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Text = "0";
            this.tb_idcast.Visible = false;
            this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
            this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
            // 
            // tb_idbankkart
            // 
            this.tb_idbankkart.Name = "tb_idbankkart";
            this.tb_idbankkart.Text = "0";
            this.tb_idbankkart.Visible = false;
            this.tb_idbankkart.Enter += new System.EventHandler(this.tb_idbankkart_Enter);
            this.tb_idbankkart.Leave += new System.EventHandler(this.tb_idbankkart_Leave);
            // 
            // tb_0
            // 
            this.tb_0.Name = "tb_0";
            this.tb_0.Text = "0";
            this.tb_0.Visible = false;
            this.tb_0.Enter += new System.EventHandler(this.tb_0_Enter);
            this.tb_0.Leave += new System.EventHandler(this.tb_0_Leave);
            // 
            // tb_20
            // 
            this.tb_20.Name = "tb_20";
            this.tb_20.Text = "0";
            this.tb_20.Visible = false;
            this.tb_20.Enter += new System.EventHandler(this.tb_20_Enter);
            this.tb_20.Leave += new System.EventHandler(this.tb_20_Leave);
            // 
            // tb_30
            // 
            this.tb_30.Name = "tb_30";
            this.tb_30.Text = "0";
            this.tb_30.Visible = false;
            // 
            // tb_31
            // 
            this.tb_31.Name = "tb_31";
            this.tb_31.Text = "0";
            this.tb_31.Visible = false;
            this.tb_31.Enter += new System.EventHandler(this.tb_31_Enter);
            this.tb_31.Leave += new System.EventHandler(this.tb_31_Leave);
            // 
            // tb_32
            // 
            this.tb_32.Name = "tb_32";
            this.tb_32.Text = "0";
            this.tb_32.Visible = false;
            // 
            // close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.get_extra_factor1);
            this.Controls.Add(this.flp_buttons);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tb_idnaghd);
            this.Controls.Add(this.tb_idtot);
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.tb_idbankkart);
            this.Controls.Add(this.tb_0);
            this.Controls.Add(this.tb_20);
            this.Controls.Add(this.tb_30);
            this.Controls.Add(this.tb_31);
            this.Controls.Add(this.tb_32);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "close";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بستن فاکتور فروش";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.close_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.close_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.close_KeyDown);
            this.Leave += new System.EventHandler(this.close_Leave);
            this.Load += new System.EventHandler(this.close_Load);
            this.Resize += new System.EventHandler(this.close_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkclose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazineclose)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.flp_chk.ResumeLayout(false);
            this.flp_chk.PerformLayout();
            this.flp_buttons.ResumeLayout(false);
            this.flp_buttons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Cells are given as (column, row): even columns hold right-anchored labels and odd
        /// columns the Fill-docked editors, three pairs per row; row 12 uses only columns 0 to 3.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Cheque entry line holding tb_bankname through tb_tozihat, each after its label, ended by
        /// bt_vorod; it flows and wraps across the tab width.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flp_chk;
        private System.Windows.Forms.FlowLayoutPanel flp_buttons;
        private System.Windows.Forms.Label label_arz;
        private System.Windows.Forms.Label lbl_cb_novee_factor;
        /// <summary>
        /// Drop-down list with values 1 (sale) and 2 (purchase return); index 0, value 1, is
        /// selected when the form is built.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_novee_factor;
        private System.Windows.Forms.Label lbl_tb_shomarehesab;
        /// <summary>
        /// Filled from a1.tb_17 by close_refresh; chk_namtafseal_cmba1 removes commas and parses it
        /// as an int to look up the tafseal name.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_shomarehesab;
        private System.Windows.Forms.Label lbl_tb_namekharidar;
        private System.Windows.Forms.TextBox tb_namekharidar;
        private System.Windows.Forms.Label lbl_tb_date;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_tb_shfactor;
        private System.Windows.Forms.TextBox tb_shfactor;
        private System.Windows.Forms.Label lbl_tb_sec_nam;
        private System.Windows.Forms.TextBox tb_sec_nam;
        private System.Windows.Forms.Label lbl_ntb_game_mablaghe_kala;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_game_mablaghe_kala;
        private System.Windows.Forms.Label lbl_ntb_game_kasr_azfactor;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_game_kasr_azfactor;
        private System.Windows.Forms.Label lbl_ntb_game_ezafe_befactor;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_game_ezafe_befactor;
        private System.Windows.Forms.Label lbl_ntb_gamefactor;
        /// <summary>
        /// mab_chang reads its text, commas removed, as the base of a percent discount.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamefactor;
        private System.Windows.Forms.Label lbl_darsad;
        private System.Windows.Forms.TextBox darsad;
        private System.Windows.Forms.Label lbl_tb_sum_av_ma;
        private System.Windows.Forms.TextBox tb_sum_av_ma;
        private System.Windows.Forms.Label lbl_ntb_avarz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_avarz;
        private System.Windows.Forms.Label lbl_sum_kala_az;
        private Janus.Windows.GridEX.EditControls.NumericEditBox sum_kala_az;
        private System.Windows.Forms.Label lbl_ntb_bedehi_azghabl;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedehi_azghabl;
        private System.Windows.Forms.Label lbl_ntb_gamekol;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private System.Windows.Forms.Label lbl_ntb_takhfif;
        /// <summary>
        /// A plain TextBox, so a leading dot can be typed. mab_chang turns ".10" with
        /// ntb_gamefactor at 2,000,000 into 10 × 2,000,000 / 100 = 200,000, rounds it and writes it
        /// back. A lone "." or text without the dot is left as typed.
        /// </summary>
        private System.Windows.Forms.TextBox ntb_takhfif;
        private System.Windows.Forms.Label lbl_ntb_kasre_takhfif_gamekala;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_kasre_takhfif_gamekala;
        private System.Windows.Forms.Label lbl_ntb_kasre_takhfif_gamekol;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_kasre_takhfif_gamekol;
        private System.Windows.Forms.Label lbl_ntb_pardakhte_naghdi;
        private System.Windows.Forms.TextBox ntb_pardakhte_naghdi;
        private System.Windows.Forms.Label lbl_mcb_sandogh;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private System.Windows.Forms.Label lbl_tb_mab_bank;
        private System.Windows.Forms.TextBox tb_mab_bank;
        private System.Windows.Forms.Label lbl_cmb_bank_close;
        private Janus.Windows.EditControls.UIComboBox cmb_bank_close;
        private System.Windows.Forms.Label lbl_ntb_ref;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label lbl_tb_summabchk;
        /// <summary>
        /// summab_cal writes the sum of the mab cells of dg_chkclose here with plain decimal
        /// ToString, without group separators.
        /// </summary>
        private System.Windows.Forms.TextBox tb_summabchk;
        private System.Windows.Forms.Label lbl_ntb_mande;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private System.Windows.Forms.Label lbl_tb_mandkol;
        private System.Windows.Forms.TextBox tb_mandkol;
        private System.Windows.Forms.Label lbl_mcb_visitor;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label lbl_ntb_hagolamal;
        private System.Windows.Forms.TextBox ntb_hagolamal;
        private System.Windows.Forms.Label lbl_ntb_hagolamal_naghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_hagolamal_naghd;
        private System.Windows.Forms.Label lbl_cmb_l5;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private System.Windows.Forms.Label lbl_cmb_l6;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label lbl_tb_daybazpardakht;
        private System.Windows.Forms.TextBox tb_daybazpardakht;
        private System.Windows.Forms.Label lbl_tb_price_arz;
        private System.Windows.Forms.TextBox tb_price_arz;
        private System.Windows.Forms.Label lbl_tb_monprice;
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label lbl_chb_darai;
        private System.Windows.Forms.CheckBox chb_darai;
        private System.Windows.Forms.Label lbl_tb_horuf;
        private Janus.Windows.GridEX.EditControls.EditBox tb_horuf;
        private System.Windows.Forms.Label lbl_tb_yaddasht;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        private System.Windows.Forms.Label lbl_tb_bankname;
        private System.Windows.Forms.TextBox tb_bankname;
        private System.Windows.Forms.Label lbl_tb_bankshhesab;
        private System.Windows.Forms.TextBox tb_bankshhesab;
        private System.Windows.Forms.Label lbl_tb_chknumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chknumber;
        private System.Windows.Forms.Label lbl_tb_sayad;
        private System.Windows.Forms.TextBox tb_sayad;
        private System.Windows.Forms.Label lbl_tb_mablagh;
        private System.Windows.Forms.TextBox tb_mablagh;
        private System.Windows.Forms.Label lbl_tb_sarresid;
        private System.Windows.Forms.TextBox tb_sarresid;
        private System.Windows.Forms.Label lbl_tb_tozihat;
        private System.Windows.Forms.TextBox tb_tozihat;
        private Janus.Windows.EditControls.UIButton bt_vorod;
        private Janus.Windows.GridEX.GridEX dg_chkclose;
        private Janus.Windows.GridEX.GridEX dg_hazineclose;
        /// <summary>
        /// Docked at the bottom, it sits between the tabs and flp_buttons.
        /// </summary>
        private get_extra_factor get_extra_factor1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton bt_send_pos;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Its Click runs uiButton1_Click_1, while uiButton1 runs uiButton1_Click.
        /// </summary>
        private Janus.Windows.EditControls.UIButton uiButton3;
        /// <summary>
        /// tb_idnaghd through tb_32 are invisible, start at "0" and sit outside every panel; tb_30
        /// and tb_32 have no event handlers.
        /// </summary>
        private System.Windows.Forms.TextBox tb_idnaghd;
        private System.Windows.Forms.TextBox tb_idtot;
        private System.Windows.Forms.TextBox tb_idcast;
        private System.Windows.Forms.TextBox tb_idbankkart;
        private System.Windows.Forms.TextBox tb_0;
        private System.Windows.Forms.TextBox tb_20;
        private System.Windows.Forms.TextBox tb_30;
        private System.Windows.Forms.TextBox tb_31;
        private System.Windows.Forms.TextBox tb_32;
    }
}
