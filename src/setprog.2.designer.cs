namespace CYVELIN
{
    public partial class setprog : orginal1
    {
        private void InitializeComponent()
        {
            A5stiViewer_print = new Stimulsoft.Report.Viewer.StiViewerControl();
            uiGroupBox9 = new Janus.Windows.EditControls.UIGroupBox();
            panel2 = new Janus.Windows.EditControls.UIGroupBox();
            A5chbx_pyad_kasr_ezafe = new Janus.Windows.EditControls.UICheckBox();
            A5chbx_pyad_footer = new Janus.Windows.EditControls.UICheckBox();
            A5chbx_color_title = new Janus.Windows.EditControls.UICheckBox();
            A5chbx_pvnam_title = new Janus.Windows.EditControls.UICheckBox();
            label10 = new System.Windows.Forms.Label();
            A5nupd_sizeftxt = new System.Windows.Forms.NumericUpDown();
            A5nupd_sizefnumber = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            A5tb_omabkol = new System.Windows.Forms.NumericUpDown();
            A5chbx_pptk = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wyadkala = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_wptk = new Janus.Windows.GridEX.EditControls.EditBox();
            A5chbx_pyadkala = new Janus.Windows.EditControls.UICheckBox();
            A5chbx_pavma = new Janus.Windows.EditControls.UICheckBox();
            A5chbx_peuprice = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wtakh = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_weuprice = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_wavma = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_oeuprice = new System.Windows.Forms.NumericUpDown();
            A5chbx_ptakhkala = new Janus.Windows.EditControls.UICheckBox();
            A5tb_ofbox = new System.Windows.Forms.NumericUpDown();
            A5tb_oyadkala = new System.Windows.Forms.NumericUpDown();
            A5tb_oavma = new System.Windows.Forms.NumericUpDown();
            A5tb_ofkol = new System.Windows.Forms.NumericUpDown();
            A5chbx_punit = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wunit = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_okol = new System.Windows.Forms.NumericUpDown();
            A5tb_ounit = new System.Windows.Forms.NumericUpDown();
            A5tb_optk = new System.Windows.Forms.NumericUpDown();
            A5tb_ojoz = new System.Windows.Forms.NumericUpDown();
            A5tb_otakh = new System.Windows.Forms.NumericUpDown();
            label17 = new System.Windows.Forms.Label();
            A5tb_wkol = new Janus.Windows.GridEX.EditControls.EditBox();
            A5rd_pnumb_jozkol = new Janus.Windows.EditControls.UIRadioButton();
            A5rd_pnumbtxt = new Janus.Windows.EditControls.UIRadioButton();
            A5tb_ofjoz = new System.Windows.Forms.NumericUpDown();
            label18 = new System.Windows.Forms.Label();
            A5tb_wjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            label19 = new System.Windows.Forms.Label();
            A5tb_wnumbtxt = new Janus.Windows.GridEX.EditControls.EditBox();
            A5tb_onumbtxt = new System.Windows.Forms.NumericUpDown();
            A5tb_onamkala = new System.Windows.Forms.NumericUpDown();
            A5tb_obox = new System.Windows.Forms.NumericUpDown();
            A5chbx_pmabkol = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wmabkol = new Janus.Windows.GridEX.EditControls.EditBox();
            A5chbx_pfbox = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wfbox = new Janus.Windows.GridEX.EditControls.EditBox();
            A5chbx_pfkol = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wfkol = new Janus.Windows.GridEX.EditControls.EditBox();
            A5chbx_pfjoz = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wfjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            label20 = new System.Windows.Forms.Label();
            A5chbx_pnamkala = new Janus.Windows.EditControls.UICheckBox();
            A5tb_wnamkala = new Janus.Windows.GridEX.EditControls.EditBox();
            label21 = new System.Windows.Forms.Label();
            A5tb_wbox = new Janus.Windows.GridEX.EditControls.EditBox();
            A5chbx_pbox = new Janus.Windows.EditControls.UICheckBox();
            uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            A5chbx_active_pstimal = new Janus.Windows.EditControls.UICheckBox();
            editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            editBox2 = new Janus.Windows.GridEX.EditControls.EditBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            A5cmb_factorType = new Janus.Windows.EditControls.UIComboBox();
            label8 = new System.Windows.Forms.Label();
            btn_help = new Janus.Windows.EditControls.UIButton();
            uiButton3 = new Janus.Windows.EditControls.UIButton();
            uiButton2 = new Janus.Windows.EditControls.UIButton();
            uiButton1 = new Janus.Windows.EditControls.UIButton();
            bt_exit = new Janus.Windows.EditControls.UIButton();
            bt_sabt = new Janus.Windows.EditControls.UIButton();
            koliset = new Janus.Windows.UI.Tab.UITab();
            foroushset = new Janus.Windows.UI.Tab.UITabPage();
            uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            rb_lifo = new System.Windows.Forms.RadioButton();
            rb_fifo = new System.Windows.Forms.RadioButton();
            rb_avrage = new System.Windows.Forms.RadioButton();
            uiGroupBox10 = new Janus.Windows.EditControls.UIGroupBox();
            rb_SortModeTarikhSabt = new System.Windows.Forms.RadioButton();
            rb_SortModeTarikhSanad = new System.Windows.Forms.RadioButton();
            uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            rb_TasvieCalcAuto = new System.Windows.Forms.RadioButton();
            rb_TasvieCalcManual = new System.Windows.Forms.RadioButton();
            uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            chk_sabtFuture = new Janus.Windows.EditControls.UICheckBox();
            txtEDate = new Janus.Windows.GridEX.EditControls.EditBox();
            label5 = new System.Windows.Forms.Label();
            txtFDate = new Janus.Windows.GridEX.EditControls.EditBox();
            label4 = new System.Windows.Forms.Label();
            uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            rb_ac_type1 = new System.Windows.Forms.RadioButton();
            rb_ac_type2 = new System.Windows.Forms.RadioButton();
            groupbox_kala_sarfasl = new Janus.Windows.EditControls.UIGroupBox();
            rb_kala_s1 = new System.Windows.Forms.RadioButton();
            rb_kala_s2 = new System.Windows.Forms.RadioButton();
            chbx_daynumb = new Janus.Windows.EditControls.UICheckBox();
            panel_pc = new Janus.Windows.EditControls.UIGroupBox();
            cmb_pc_name = new Janus.Windows.EditControls.UIComboBox();
            label3 = new System.Windows.Forms.Label();
            chb_update_site = new Janus.Windows.EditControls.UICheckBox();
            chbx_tasvie = new Janus.Windows.EditControls.UICheckBox();
            cmb_raghsati = new Janus.Windows.EditControls.UIComboBox();
            label53 = new System.Windows.Forms.Label();
            count_d = new Janus.Windows.GridEX.EditControls.EditBox();
            label52 = new System.Windows.Forms.Label();
            count_p = new Janus.Windows.GridEX.EditControls.EditBox();
            label51 = new System.Windows.Forms.Label();
            chbx_tozihfactor = new Janus.Windows.EditControls.UICheckBox();
            chbx_phaval_anbar = new Janus.Windows.EditControls.UICheckBox();
            chbx_visitorper_kasrtakh = new Janus.Windows.EditControls.UICheckBox();
            chbx_addkala_bay = new Janus.Windows.EditControls.UICheckBox();
            chbx_calc_numb = new Janus.Windows.EditControls.UICheckBox();
            chbx_visitor = new Janus.Windows.EditControls.UICheckBox();
            chbx_addkala_forosh = new Janus.Windows.EditControls.UICheckBox();
            chbx_lastprice_view = new Janus.Windows.EditControls.UICheckBox();
            gbx_comp = new Janus.Windows.EditControls.UIGroupBox();
            rd_pricwithkasr = new System.Windows.Forms.RadioButton();
            rd_pricwithoutkasr = new System.Windows.Forms.RadioButton();
            chbx_comp = new Janus.Windows.EditControls.UICheckBox();
            tb_factorp_num = new Janus.Windows.GridEX.EditControls.EditBox();
            label2 = new System.Windows.Forms.Label();
            tb_havalnum = new Janus.Windows.GridEX.EditControls.EditBox();
            label1 = new System.Windows.Forms.Label();
            uiCheckBox1 = new Janus.Windows.EditControls.UICheckBox();
            uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            chbx_sort_kala_view = new Janus.Windows.EditControls.UICheckBox();
            chbx_seal_baz = new Janus.Windows.EditControls.UICheckBox();
            chbx_view_sanad = new Janus.Windows.EditControls.UICheckBox();
            uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            rb_am_kala = new System.Windows.Forms.RadioButton();
            rb_am_last = new System.Windows.Forms.RadioButton();
            chbx_expdat_active = new Janus.Windows.EditControls.UICheckBox();
            chbx_euprice_active = new Janus.Windows.EditControls.UICheckBox();
            chbx_chkpric_bay = new Janus.Windows.EditControls.UICheckBox();
            uiGroupBox16 = new Janus.Windows.EditControls.UIGroupBox();
            rd_yes_kart = new System.Windows.Forms.RadioButton();
            rd_no_kart = new System.Windows.Forms.RadioButton();
            grbx_daysasnad = new Janus.Windows.EditControls.UIGroupBox();
            label39 = new System.Windows.Forms.Label();
            tb_dayedit = new Janus.Windows.GridEX.EditControls.EditBox();
            label30 = new System.Windows.Forms.Label();
            chbx_usegift_lastpric = new Janus.Windows.EditControls.UICheckBox();
            grbx_rank = new Janus.Windows.EditControls.UIGroupBox();
            num_month_ranking = new System.Windows.Forms.NumericUpDown();
            cmb_base_ranking = new Janus.Windows.EditControls.UIComboBox();
            label16 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            grbx_pricoutrang = new Janus.Windows.EditControls.UIGroupBox();
            rd_price_continue = new Janus.Windows.EditControls.UIRadioButton();
            rd_price_nocontinue = new Janus.Windows.EditControls.UIRadioButton();
            uiGroupBox8 = new Janus.Windows.EditControls.UIGroupBox();
            rd_2_paydate = new Janus.Windows.EditControls.UIRadioButton();
            rd_just_paydate = new Janus.Windows.EditControls.UIRadioButton();
            chbx_active_avma = new Janus.Windows.EditControls.UICheckBox();
            grbx_pgardesh = new Janus.Windows.EditControls.UIGroupBox();
            rd_phesab_a5_landscp = new Janus.Windows.EditControls.UIRadioButton();
            rd_phesab_landscape = new Janus.Windows.EditControls.UIRadioButton();
            rd_phesab_portriot = new Janus.Windows.EditControls.UIRadioButton();
            chbx_p_resid_factor = new Janus.Windows.EditControls.UICheckBox();
            chbx_use_yadd = new Janus.Windows.EditControls.UICheckBox();
            chbx_change_datesanad = new Janus.Windows.EditControls.UICheckBox();
            chbx_pricview_ppage = new Janus.Windows.EditControls.UICheckBox();
            chbx_pricview_fpage = new Janus.Windows.EditControls.UICheckBox();
            uiCheckBox5 = new Janus.Windows.EditControls.UICheckBox();
            uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            lbl_limitnmb = new System.Windows.Forms.Label();
            tb_limitnumb = new System.Windows.Forms.TextBox();
            chb_gfs80 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs79 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs78 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs77 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs76 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs73 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs72 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs75 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs74 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs71 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs69 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs68 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs70 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs67 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs66 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs65 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs63 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs62 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs64 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs61 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs60 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs59 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs58 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs57 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs56 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs55 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs54 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs53 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs51 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs52 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs50 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs42 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs41 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs5 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs4 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs3 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs2 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs1 = new Janus.Windows.EditControls.UICheckBox();
            uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            lbl_limitday = new System.Windows.Forms.Label();
            tb_limitday = new System.Windows.Forms.TextBox();
            chb_gfs100 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs99 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs98 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs97 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs96 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs95 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs94 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs93 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs92 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs91 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs90 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs89 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs88 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs87 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs86 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs85 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs84 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs83 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs82 = new Janus.Windows.EditControls.UICheckBox();
            chb_gfs81 = new Janus.Windows.EditControls.UICheckBox();
            uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            cb_f20 = new Janus.Windows.EditControls.UIComboBox();
            cb_f19 = new Janus.Windows.EditControls.UIComboBox();
            cb_f18 = new Janus.Windows.EditControls.UIComboBox();
            cb_f17 = new Janus.Windows.EditControls.UIComboBox();
            cb_f16 = new Janus.Windows.EditControls.UIComboBox();
            cb_f15 = new Janus.Windows.EditControls.UIComboBox();
            cb_f14 = new Janus.Windows.EditControls.UIComboBox();
            cb_f13 = new Janus.Windows.EditControls.UIComboBox();
            cb_f12 = new Janus.Windows.EditControls.UIComboBox();
            c_req20 = new Janus.Windows.EditControls.UIComboBox();
            c_req19 = new Janus.Windows.EditControls.UIComboBox();
            c_req18 = new Janus.Windows.EditControls.UIComboBox();
            c_req17 = new Janus.Windows.EditControls.UIComboBox();
            c_req16 = new Janus.Windows.EditControls.UIComboBox();
            c_req15 = new Janus.Windows.EditControls.UIComboBox();
            c_req14 = new Janus.Windows.EditControls.UIComboBox();
            c_req13 = new Janus.Windows.EditControls.UIComboBox();
            c_req12 = new Janus.Windows.EditControls.UIComboBox();
            c_req11 = new Janus.Windows.EditControls.UIComboBox();
            cb_f11 = new Janus.Windows.EditControls.UIComboBox();
            cb_type20 = new Janus.Windows.EditControls.UIComboBox();
            cb_type19 = new Janus.Windows.EditControls.UIComboBox();
            cb_type18 = new Janus.Windows.EditControls.UIComboBox();
            cb_type17 = new Janus.Windows.EditControls.UIComboBox();
            cb_type16 = new Janus.Windows.EditControls.UIComboBox();
            cb_type15 = new Janus.Windows.EditControls.UIComboBox();
            cb_type14 = new Janus.Windows.EditControls.UIComboBox();
            cb_type13 = new Janus.Windows.EditControls.UIComboBox();
            cb_type12 = new Janus.Windows.EditControls.UIComboBox();
            cb_type11 = new Janus.Windows.EditControls.UIComboBox();
            tb_onvan20 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan19 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan18 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan17 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan16 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan15 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan14 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan13 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan11 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan12 = new Janus.Windows.GridEX.EditControls.EditBox();
            cb_f10 = new Janus.Windows.EditControls.UIComboBox();
            cb_f9 = new Janus.Windows.EditControls.UIComboBox();
            cb_f8 = new Janus.Windows.EditControls.UIComboBox();
            cb_f7 = new Janus.Windows.EditControls.UIComboBox();
            cb_f6 = new Janus.Windows.EditControls.UIComboBox();
            cb_f5 = new Janus.Windows.EditControls.UIComboBox();
            cb_f4 = new Janus.Windows.EditControls.UIComboBox();
            cb_f3 = new Janus.Windows.EditControls.UIComboBox();
            cb_f2 = new Janus.Windows.EditControls.UIComboBox();
            c_req10 = new Janus.Windows.EditControls.UIComboBox();
            c_req9 = new Janus.Windows.EditControls.UIComboBox();
            c_req8 = new Janus.Windows.EditControls.UIComboBox();
            c_req7 = new Janus.Windows.EditControls.UIComboBox();
            c_req6 = new Janus.Windows.EditControls.UIComboBox();
            c_req5 = new Janus.Windows.EditControls.UIComboBox();
            c_req4 = new Janus.Windows.EditControls.UIComboBox();
            c_req3 = new Janus.Windows.EditControls.UIComboBox();
            c_req2 = new Janus.Windows.EditControls.UIComboBox();
            c_req1 = new Janus.Windows.EditControls.UIComboBox();
            label24 = new System.Windows.Forms.Label();
            cb_f1 = new Janus.Windows.EditControls.UIComboBox();
            label23 = new System.Windows.Forms.Label();
            cb_type10 = new Janus.Windows.EditControls.UIComboBox();
            cb_type9 = new Janus.Windows.EditControls.UIComboBox();
            cb_type8 = new Janus.Windows.EditControls.UIComboBox();
            cb_type7 = new Janus.Windows.EditControls.UIComboBox();
            cb_type6 = new Janus.Windows.EditControls.UIComboBox();
            cb_type5 = new Janus.Windows.EditControls.UIComboBox();
            cb_type4 = new Janus.Windows.EditControls.UIComboBox();
            cb_type3 = new Janus.Windows.EditControls.UIComboBox();
            cb_type2 = new Janus.Windows.EditControls.UIComboBox();
            cb_type1 = new Janus.Windows.EditControls.UIComboBox();
            tb_onvan10 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan9 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan8 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan7 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan6 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan5 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan4 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan3 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan1 = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_onvan2 = new Janus.Windows.GridEX.EditControls.EditBox();
            label22 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox9).BeginInit();
            uiGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panel2).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)A5nupd_sizeftxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5nupd_sizefnumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_omabkol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_oeuprice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_ofbox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_oyadkala).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_oavma).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_ofkol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_okol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_ounit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_optk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_ojoz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_otakh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_ofjoz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_onumbtxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_onamkala).BeginInit();
            ((System.ComponentModel.ISupportInitialize)A5tb_obox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox7).BeginInit();
            uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)koliset).BeginInit();
            koliset.SuspendLayout();
            foroushset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox10).BeginInit();
            uiGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox6).BeginInit();
            uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox4).BeginInit();
            uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox3).BeginInit();
            uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupbox_kala_sarfasl).BeginInit();
            groupbox_kala_sarfasl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panel_pc).BeginInit();
            panel_pc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbx_comp).BeginInit();
            gbx_comp.SuspendLayout();
            uiTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox5).BeginInit();
            uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox16).BeginInit();
            uiGroupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grbx_daysasnad).BeginInit();
            grbx_daysasnad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grbx_rank).BeginInit();
            grbx_rank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_month_ranking).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grbx_pricoutrang).BeginInit();
            grbx_pricoutrang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox8).BeginInit();
            uiGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grbx_pgardesh).BeginInit();
            grbx_pgardesh.SuspendLayout();
            uiTabPage1.SuspendLayout();
            uiTabPage4.SuspendLayout();
            uiTabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // A5stiViewer_print
            // 
            A5stiViewer_print.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            A5stiViewer_print.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            A5stiViewer_print.Location = new System.Drawing.Point(0, 223);
            A5stiViewer_print.Name = "A5stiViewer_print";
            A5stiViewer_print.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.Continuous;
            A5stiViewer_print.Report = null;
            A5stiViewer_print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5stiViewer_print.ShowBookmarksPanel = false;
            A5stiViewer_print.ShowCloseButton = false;
            A5stiViewer_print.ShowContextMenu = false;
            A5stiViewer_print.ShowDotMatrixModeButton = false;
            A5stiViewer_print.ShowEditor = false;
            A5stiViewer_print.ShowEditorTool = false;
            A5stiViewer_print.ShowExport = false;
            A5stiViewer_print.ShowFind = false;
            A5stiViewer_print.ShowFindTool = false;
            A5stiViewer_print.ShowFullScreen = false;
            A5stiViewer_print.ShowOpen = false;
            A5stiViewer_print.ShowPageControl = false;
            A5stiViewer_print.ShowPageDelete = false;
            A5stiViewer_print.ShowPageDesign = false;
            A5stiViewer_print.ShowPageNew = false;
            A5stiViewer_print.ShowPageSize = false;
            A5stiViewer_print.ShowPageViewMode = false;
            A5stiViewer_print.ShowSave = false;
            A5stiViewer_print.ShowSendEMail = false;
            A5stiViewer_print.ShowSendEMailDocumentFile = false;
            A5stiViewer_print.ShowThumbsPanel = false;
            A5stiViewer_print.ShowViewModeContinuous = false;
            A5stiViewer_print.ShowViewModeMultiplePages = false;
            A5stiViewer_print.ShowViewModeSinglePage = false;
            A5stiViewer_print.ShowZoom = false;
            A5stiViewer_print.ShowZoomMultiplePages = false;
            A5stiViewer_print.ShowZoomOnePage = false;
            A5stiViewer_print.ShowZoomPageWidth = false;
            A5stiViewer_print.ShowZoomTwoPages = false;
            A5stiViewer_print.Size = new System.Drawing.Size(788, 295);
            A5stiViewer_print.TabIndex = 24;
            A5stiViewer_print.ThumbsPanelEnabled = false;
            // 
            // uiGroupBox9
            // 
            uiGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            uiGroupBox9.BackColor = System.Drawing.Color.Transparent;
            uiGroupBox9.Controls.Add(panel2);
            uiGroupBox9.Controls.Add(label12);
            uiGroupBox9.Controls.Add(label13);
            uiGroupBox9.Controls.Add(label14);
            uiGroupBox9.Controls.Add(label15);
            uiGroupBox9.Controls.Add(A5tb_omabkol);
            uiGroupBox9.Controls.Add(A5chbx_pptk);
            uiGroupBox9.Controls.Add(A5tb_wyadkala);
            uiGroupBox9.Controls.Add(A5tb_wptk);
            uiGroupBox9.Controls.Add(A5chbx_pyadkala);
            uiGroupBox9.Controls.Add(A5chbx_pavma);
            uiGroupBox9.Controls.Add(A5chbx_peuprice);
            uiGroupBox9.Controls.Add(A5tb_wtakh);
            uiGroupBox9.Controls.Add(A5tb_weuprice);
            uiGroupBox9.Controls.Add(A5tb_wavma);
            uiGroupBox9.Controls.Add(A5tb_oeuprice);
            uiGroupBox9.Controls.Add(A5chbx_ptakhkala);
            uiGroupBox9.Controls.Add(A5tb_ofbox);
            uiGroupBox9.Controls.Add(A5tb_oyadkala);
            uiGroupBox9.Controls.Add(A5tb_oavma);
            uiGroupBox9.Controls.Add(A5tb_ofkol);
            uiGroupBox9.Controls.Add(A5chbx_punit);
            uiGroupBox9.Controls.Add(A5tb_wunit);
            uiGroupBox9.Controls.Add(A5tb_okol);
            uiGroupBox9.Controls.Add(A5tb_ounit);
            uiGroupBox9.Controls.Add(A5tb_optk);
            uiGroupBox9.Controls.Add(A5tb_ojoz);
            uiGroupBox9.Controls.Add(A5tb_otakh);
            uiGroupBox9.Controls.Add(label17);
            uiGroupBox9.Controls.Add(A5tb_wkol);
            uiGroupBox9.Controls.Add(A5rd_pnumb_jozkol);
            uiGroupBox9.Controls.Add(A5rd_pnumbtxt);
            uiGroupBox9.Controls.Add(A5tb_ofjoz);
            uiGroupBox9.Controls.Add(label18);
            uiGroupBox9.Controls.Add(A5tb_wjoz);
            uiGroupBox9.Controls.Add(label19);
            uiGroupBox9.Controls.Add(A5tb_wnumbtxt);
            uiGroupBox9.Controls.Add(A5tb_onumbtxt);
            uiGroupBox9.Controls.Add(A5tb_onamkala);
            uiGroupBox9.Controls.Add(A5tb_obox);
            uiGroupBox9.Controls.Add(A5chbx_pmabkol);
            uiGroupBox9.Controls.Add(A5tb_wmabkol);
            uiGroupBox9.Controls.Add(A5chbx_pfbox);
            uiGroupBox9.Controls.Add(A5tb_wfbox);
            uiGroupBox9.Controls.Add(A5chbx_pfkol);
            uiGroupBox9.Controls.Add(A5tb_wfkol);
            uiGroupBox9.Controls.Add(A5chbx_pfjoz);
            uiGroupBox9.Controls.Add(A5tb_wfjoz);
            uiGroupBox9.Controls.Add(label20);
            uiGroupBox9.Controls.Add(A5chbx_pnamkala);
            uiGroupBox9.Controls.Add(A5tb_wnamkala);
            uiGroupBox9.Controls.Add(label21);
            uiGroupBox9.Controls.Add(A5tb_wbox);
            uiGroupBox9.Controls.Add(A5chbx_pbox);
            uiGroupBox9.Location = new System.Drawing.Point(0, 40);
            uiGroupBox9.Name = "uiGroupBox9";
            uiGroupBox9.Size = new System.Drawing.Size(788, 182);
            uiGroupBox9.TabIndex = 23;
            uiGroupBox9.Text = "تنظیمات ";
            // 
            // panel2
            // 
            panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(A5chbx_pyad_kasr_ezafe);
            panel2.Controls.Add(A5chbx_pyad_footer);
            panel2.Controls.Add(A5chbx_color_title);
            panel2.Controls.Add(A5chbx_pvnam_title);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(A5nupd_sizeftxt);
            panel2.Controls.Add(A5nupd_sizefnumber);
            panel2.Controls.Add(label11);
            panel2.ForeColor = System.Drawing.Color.SteelBlue;
            panel2.Location = new System.Drawing.Point(0, 88);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(339, 96);
            panel2.TabIndex = 119;
            // 
            // A5chbx_pyad_kasr_ezafe
            // 
            A5chbx_pyad_kasr_ezafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pyad_kasr_ezafe.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pyad_kasr_ezafe.Location = new System.Drawing.Point(136, 74);
            A5chbx_pyad_kasr_ezafe.Name = "A5chbx_pyad_kasr_ezafe";
            A5chbx_pyad_kasr_ezafe.Size = new System.Drawing.Size(200, 19);
            A5chbx_pyad_kasr_ezafe.TabIndex = 118;
            A5chbx_pyad_kasr_ezafe.Text = "چاپ یادداشت کسر و اضافه فاکتور";
            // 
            // A5chbx_pyad_footer
            // 
            A5chbx_pyad_footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pyad_footer.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pyad_footer.Location = new System.Drawing.Point(136, 52);
            A5chbx_pyad_footer.Name = "A5chbx_pyad_footer";
            A5chbx_pyad_footer.Size = new System.Drawing.Size(200, 19);
            A5chbx_pyad_footer.TabIndex = 61;
            A5chbx_pyad_footer.Text = "چاپ یادداشت فاکتور در انتهای فاکتور";
            // 
            // A5chbx_color_title
            // 
            A5chbx_color_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_color_title.BackColor = System.Drawing.Color.Transparent;
            A5chbx_color_title.Location = new System.Drawing.Point(179, 5);
            A5chbx_color_title.Name = "A5chbx_color_title";
            A5chbx_color_title.Size = new System.Drawing.Size(157, 19);
            A5chbx_color_title.TabIndex = 20;
            A5chbx_color_title.Text = "رنگی بودن متن عناوین کالا";
            // 
            // A5chbx_pvnam_title
            // 
            A5chbx_pvnam_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pvnam_title.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pvnam_title.Location = new System.Drawing.Point(160, 28);
            A5chbx_pvnam_title.Name = "A5chbx_pvnam_title";
            A5chbx_pvnam_title.Size = new System.Drawing.Size(176, 19);
            A5chbx_pvnam_title.TabIndex = 62;
            A5chbx_pvnam_title.Text = "چاپ نام ویزیتور در ابتدای فاکتور";
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 8);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(96, 13);
            label10.TabIndex = 16;
            label10.Text = "اندازه فونت متن ها:";
            // 
            // A5nupd_sizeftxt
            // 
            A5nupd_sizeftxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5nupd_sizeftxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            A5nupd_sizeftxt.Location = new System.Drawing.Point(39, 25);
            A5nupd_sizeftxt.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            A5nupd_sizeftxt.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            A5nupd_sizeftxt.Name = "A5nupd_sizeftxt";
            A5nupd_sizeftxt.Size = new System.Drawing.Size(36, 21);
            A5nupd_sizeftxt.TabIndex = 17;
            A5nupd_sizeftxt.Value = new decimal(new int[] { 9, 0, 0, 0 });
            A5nupd_sizeftxt.Enter += A5nupd_sizeftxt_Enter;
            A5nupd_sizeftxt.KeyDown += A5nupd_sizeftxt_KeyDown;
            A5nupd_sizeftxt.Leave += A5nupd_sizeftxt_Leave;
            // 
            // A5nupd_sizefnumber
            // 
            A5nupd_sizefnumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5nupd_sizefnumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            A5nupd_sizefnumber.Location = new System.Drawing.Point(39, 65);
            A5nupd_sizefnumber.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            A5nupd_sizefnumber.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            A5nupd_sizefnumber.Name = "A5nupd_sizefnumber";
            A5nupd_sizefnumber.Size = new System.Drawing.Size(36, 21);
            A5nupd_sizefnumber.TabIndex = 19;
            A5nupd_sizefnumber.Value = new decimal(new int[] { 9, 0, 0, 0 });
            A5nupd_sizefnumber.Enter += A5nupd_sizefnumber_Enter;
            A5nupd_sizefnumber.KeyDown += A5nupd_sizefnumber_KeyDown;
            A5nupd_sizefnumber.Leave += A5nupd_sizefnumber_Leave;
            // 
            // label11
            // 
            label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(15, 48);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(89, 13);
            label11.TabIndex = 18;
            label11.Text = "اندازه فونت اعداد:";
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.Color.Maroon;
            label12.Location = new System.Drawing.Point(640, 163);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(146, 14);
            label12.TabIndex = 116;
            label12.Text = "مشاهده پیش نمایش F5";
            // 
            // label13
            // 
            label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(340, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(36, 13);
            label13.TabIndex = 117;
            label13.Text = "شماره";
            // 
            // label14
            // 
            label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(392, 5);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(21, 13);
            label14.TabIndex = 116;
            label14.Text = "cm";
            // 
            // label15
            // 
            label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(114, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(36, 13);
            label15.TabIndex = 115;
            label15.Text = "شماره";
            // 
            // A5tb_omabkol
            // 
            A5tb_omabkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_omabkol.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_omabkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            A5tb_omabkol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            A5tb_omabkol.ForeColor = System.Drawing.Color.Maroon;
            A5tb_omabkol.Location = new System.Drawing.Point(122, 19);
            A5tb_omabkol.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_omabkol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_omabkol.Name = "A5tb_omabkol";
            A5tb_omabkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_omabkol.Size = new System.Drawing.Size(32, 21);
            A5tb_omabkol.TabIndex = 114;
            A5tb_omabkol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            A5tb_omabkol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_omabkol.Enter += A5tb_omabkol_Enter;
            A5tb_omabkol.Leave += A5tb_omabkol_Leave;
            // 
            // A5chbx_pptk
            // 
            A5chbx_pptk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pptk.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pptk.Location = new System.Drawing.Point(429, 112);
            A5chbx_pptk.Name = "A5chbx_pptk";
            A5chbx_pptk.Size = new System.Drawing.Size(130, 19);
            A5chbx_pptk.TabIndex = 24;
            A5chbx_pptk.Text = "چاپ درصد تخفیف کالا";
            // 
            // A5tb_wyadkala
            // 
            A5tb_wyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_wyadkala.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_wyadkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wyadkala.Location = new System.Drawing.Point(162, 65);
            A5tb_wyadkala.Name = "A5tb_wyadkala";
            A5tb_wyadkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_wyadkala.Size = new System.Drawing.Size(36, 18);
            A5tb_wyadkala.TabIndex = 57;
            A5tb_wyadkala.Text = "0";
            A5tb_wyadkala.Enter += A5tb_wyadkala_Enter;
            A5tb_wyadkala.KeyDown += A5tb_wyadkala_KeyDown;
            A5tb_wyadkala.Leave += A5tb_wyadkala_Leave;
            // 
            // A5tb_wptk
            // 
            A5tb_wptk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_wptk.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_wptk.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wptk.Location = new System.Drawing.Point(386, 112);
            A5tb_wptk.Name = "A5tb_wptk";
            A5tb_wptk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_wptk.Size = new System.Drawing.Size(36, 18);
            A5tb_wptk.TabIndex = 63;
            A5tb_wptk.Text = "0";
            A5tb_wptk.Enter += A5tb_wptk_Enter;
            A5tb_wptk.KeyDown += A5tb_wptk_KeyDown;
            A5tb_wptk.Leave += A5tb_wptk_Leave;
            // 
            // A5chbx_pyadkala
            // 
            A5chbx_pyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pyadkala.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pyadkala.Location = new System.Drawing.Point(221, 66);
            A5chbx_pyadkala.Name = "A5chbx_pyadkala";
            A5chbx_pyadkala.Size = new System.Drawing.Size(115, 19);
            A5chbx_pyadkala.TabIndex = 22;
            A5chbx_pyadkala.Text = "چاپ یادداشت کالا";
            // 
            // A5chbx_pavma
            // 
            A5chbx_pavma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_pavma.BackColor = System.Drawing.Color.Transparent;
            A5chbx_pavma.Location = new System.Drawing.Point(435, 89);
            A5chbx_pavma.Name = "A5chbx_pavma";
            A5chbx_pavma.Size = new System.Drawing.Size(124, 19);
            A5chbx_pavma.TabIndex = 21;
            A5chbx_pavma.Text = "چاپ عوارض و مالیات";
            // 
            // A5chbx_peuprice
            // 
            A5chbx_peuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_peuprice.BackColor = System.Drawing.Color.Transparent;
            A5chbx_peuprice.Location = new System.Drawing.Point(201, 43);
            A5chbx_peuprice.Name = "A5chbx_peuprice";
            A5chbx_peuprice.Size = new System.Drawing.Size(135, 19);
            A5chbx_peuprice.TabIndex = 76;
            A5chbx_peuprice.Text = "چاپ قیمت مصرف کننده";
            // 
            // A5tb_wtakh
            // 
            A5tb_wtakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_wtakh.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_wtakh.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wtakh.Location = new System.Drawing.Point(385, 135);
            A5tb_wtakh.Name = "A5tb_wtakh";
            A5tb_wtakh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_wtakh.Size = new System.Drawing.Size(36, 18);
            A5tb_wtakh.TabIndex = 59;
            A5tb_wtakh.Text = "0";
            A5tb_wtakh.Enter += A5tb_wtakh_Enter;
            A5tb_wtakh.KeyDown += A5tb_wtakh_KeyDown;
            A5tb_wtakh.Leave += A5tb_wtakh_Leave;
            // 
            // A5tb_weuprice
            // 
            A5tb_weuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_weuprice.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_weuprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_weuprice.Location = new System.Drawing.Point(162, 42);
            A5tb_weuprice.Name = "A5tb_weuprice";
            A5tb_weuprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_weuprice.Size = new System.Drawing.Size(36, 18);
            A5tb_weuprice.TabIndex = 77;
            A5tb_weuprice.Text = "0";
            A5tb_weuprice.Enter += A5tb_weuprice_Enter;
            A5tb_weuprice.KeyDown += A5tb_weuprice_KeyDown;
            A5tb_weuprice.Leave += A5tb_weuprice_Leave;
            // 
            // A5tb_wavma
            // 
            A5tb_wavma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_wavma.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_wavma.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            A5tb_wavma.Location = new System.Drawing.Point(386, 88);
            A5tb_wavma.Name = "A5tb_wavma";
            A5tb_wavma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_wavma.Size = new System.Drawing.Size(36, 18);
            A5tb_wavma.TabIndex = 55;
            A5tb_wavma.Text = "0";
            A5tb_wavma.Enter += A5tb_wavma_Enter;
            A5tb_wavma.KeyDown += A5tb_wavma_KeyDown;
            A5tb_wavma.Leave += A5tb_wavma_Leave;
            // 
            // A5tb_oeuprice
            // 
            A5tb_oeuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_oeuprice.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_oeuprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            A5tb_oeuprice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            A5tb_oeuprice.ForeColor = System.Drawing.Color.Maroon;
            A5tb_oeuprice.Location = new System.Drawing.Point(122, 42);
            A5tb_oeuprice.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            A5tb_oeuprice.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_oeuprice.Name = "A5tb_oeuprice";
            A5tb_oeuprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            A5tb_oeuprice.Size = new System.Drawing.Size(33, 21);
            A5tb_oeuprice.TabIndex = 108;
            A5tb_oeuprice.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            A5tb_oeuprice.Value = new decimal(new int[] { 1, 0, 0, 0 });
            A5tb_oeuprice.Enter += A5tb_oeuprice_Enter;
            A5tb_oeuprice.Leave += A5tb_oeuprice_Leave;
            // 
            // A5chbx_ptakhkala
            // 
            A5chbx_ptakhkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5chbx_ptakhkala.BackColor = System.Drawing.Color.Transparent;
            A5chbx_ptakhkala.Location = new System.Drawing.Point(455, 136);
            A5chbx_ptakhkala.Name = "A5chbx_ptakhkala";
            A5chbx_ptakhkala.Size = new System.Drawing.Size(104, 19);
            A5chbx_ptakhkala.TabIndex = 23;
            A5chbx_ptakhkala.Text = "چاپ تخفیف کالا";
            // 
            // A5tb_ofbox
            // 
            A5tb_ofbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            A5tb_ofbox.BackColor = System.Drawing.Color.WhiteSmoke;
            A5tb_ofbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
