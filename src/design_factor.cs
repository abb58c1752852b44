/*
 * Builds the controls of the invoice-design settings form across two tab pages, suspending layout
 * while it sets positions, ranges, tags and event handlers, then continues setup in four further
 * parts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows;
using Janus.Data;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using Microsoft;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.IO.Ports;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        /// <summary>
        /// The font-size spinners accept 7 to 24 and start at 9, while the numbered spinners accept
        /// 1 to 15.
        /// </summary>
        private void InitializeComponent()
        {
            this.koliset = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage5 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_pyad_kasr_ezafe = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pyad_footer = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_color_title = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pvnam_title = new Janus.Windows.EditControls.UICheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.nupd_sizeftxt = new System.Windows.Forms.NumericUpDown();
            this.nupd_sizefnumber = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tb_omabkol = new System.Windows.Forms.NumericUpDown();
            this.chbx_pptk = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wyadkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_wptk = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_pyadkala = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pavma = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_peuprice = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wtakh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_weuprice = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_wavma = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_oeuprice = new System.Windows.Forms.NumericUpDown();
            this.chbx_ptakhkala = new Janus.Windows.EditControls.UICheckBox();
            this.tb_ofbox = new System.Windows.Forms.NumericUpDown();
            this.tb_oyadkala = new System.Windows.Forms.NumericUpDown();
            this.tb_oavma = new System.Windows.Forms.NumericUpDown();
            this.tb_ofkol = new System.Windows.Forms.NumericUpDown();
            this.chbx_punit = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wunit = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_okol = new System.Windows.Forms.NumericUpDown();
            this.tb_ounit = new System.Windows.Forms.NumericUpDown();
            this.tb_optk = new System.Windows.Forms.NumericUpDown();
            this.tb_ojoz = new System.Windows.Forms.NumericUpDown();
            this.tb_otakh = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.tb_wkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rd_pnumb_jozkol = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_pnumbtxt = new Janus.Windows.EditControls.UIRadioButton();
            this.tb_ofjoz = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.tb_wjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tb_wnumbtxt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_onumbtxt = new System.Windows.Forms.NumericUpDown();
            this.tb_onamkala = new System.Windows.Forms.NumericUpDown();
            this.tb_obox = new System.Windows.Forms.NumericUpDown();
            this.chbx_pmabkol = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wmabkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_pfbox = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wfbox = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_pfkol = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wfkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_pfjoz = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wfjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label58 = new System.Windows.Forms.Label();
            this.chbx_pnamkala = new Janus.Windows.EditControls.UICheckBox();
            this.tb_wnamkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tb_wbox = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_pbox = new Janus.Windows.EditControls.UICheckBox();
            this.stiViewer_print = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.grbx_factortype = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_active_pstimal = new Janus.Windows.EditControls.UICheckBox();
            this.tb_or_preview = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_psize_preview = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.A5stiViewer_print = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.uiGroupBox9 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.A5chbx_pyad_kasr_ezafe = new Janus.Windows.EditControls.UICheckBox();
            this.A5chbx_pyad_footer = new Janus.Windows.EditControls.UICheckBox();
            this.A5chbx_color_title = new Janus.Windows.EditControls.UICheckBox();
            this.A5chbx_pvnam_title = new Janus.Windows.EditControls.UICheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.A5nupd_sizeftxt = new System.Windows.Forms.NumericUpDown();
            this.A5nupd_sizefnumber = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.A5tb_omabkol = new System.Windows.Forms.NumericUpDown();
            this.A5chbx_pptk = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wyadkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_wptk = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5chbx_pyadkala = new Janus.Windows.EditControls.UICheckBox();
            this.A5chbx_pavma = new Janus.Windows.EditControls.UICheckBox();
            this.A5chbx_peuprice = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wtakh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_weuprice = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_wavma = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_oeuprice = new System.Windows.Forms.NumericUpDown();
            this.A5chbx_ptakhkala = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_ofbox = new System.Windows.Forms.NumericUpDown();
            this.A5tb_oyadkala = new System.Windows.Forms.NumericUpDown();
            this.A5tb_oavma = new System.Windows.Forms.NumericUpDown();
            this.A5tb_ofkol = new System.Windows.Forms.NumericUpDown();
            this.A5chbx_punit = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wunit = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_okol = new System.Windows.Forms.NumericUpDown();
            this.A5tb_ounit = new System.Windows.Forms.NumericUpDown();
            this.A5tb_optk = new System.Windows.Forms.NumericUpDown();
            this.A5tb_ojoz = new System.Windows.Forms.NumericUpDown();
            this.A5tb_otakh = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.A5tb_wkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5rd_pnumb_jozkol = new Janus.Windows.EditControls.UIRadioButton();
            this.A5rd_pnumbtxt = new Janus.Windows.EditControls.UIRadioButton();
            this.A5tb_ofjoz = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.A5tb_wjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.A5tb_wnumbtxt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5tb_onumbtxt = new System.Windows.Forms.NumericUpDown();
            this.A5tb_onamkala = new System.Windows.Forms.NumericUpDown();
            this.A5tb_obox = new System.Windows.Forms.NumericUpDown();
            this.A5chbx_pmabkol = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wmabkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5chbx_pfbox = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wfbox = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5chbx_pfkol = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wfkol = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5chbx_pfjoz = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wfjoz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.A5chbx_pnamkala = new Janus.Windows.EditControls.UICheckBox();
            this.A5tb_wnamkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.A5tb_wbox = new Janus.Windows.GridEX.EditControls.EditBox();
            this.A5chbx_pbox = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.A5cmb_factorType = new Janus.Windows.EditControls.UIComboBox();
            this.A5chbx_active_pstimal = new Janus.Windows.EditControls.UICheckBox();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chbx_sort_kala_view = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_seal_baz = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_view_sanad = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_am_kala = new System.Windows.Forms.RadioButton();
            this.rb_am_last = new System.Windows.Forms.RadioButton();
            this.chbx_expdat_active = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_euprice_active = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_chkpric_bay = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox16 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_yes_kart = new System.Windows.Forms.RadioButton();
            this.rd_no_kart = new System.Windows.Forms.RadioButton();
            this.grbx_daysasnad = new Janus.Windows.EditControls.UIGroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tb_dayedit = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chbx_usegift_lastpric = new Janus.Windows.EditControls.UICheckBox();
            this.grbx_rank = new Janus.Windows.EditControls.UIGroupBox();
            this.num_month_ranking = new System.Windows.Forms.NumericUpDown();
            this.cmb_base_ranking = new Janus.Windows.EditControls.UIComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.grbx_pricoutrang = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_price_continue = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_price_nocontinue = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBox8 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_2_paydate = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_just_paydate = new Janus.Windows.EditControls.UIRadioButton();
            this.chbx_active_avma = new Janus.Windows.EditControls.UICheckBox();
            this.grbx_pgardesh = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_phesab_a5_landscp = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_phesab_landscape = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_phesab_portriot = new Janus.Windows.EditControls.UIRadioButton();
            this.chbx_p_resid_factor = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_use_yadd = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_change_datesanad = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pricview_ppage = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pricview_fpage = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBox5 = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox10 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_SortModeTarikhSabt = new System.Windows.Forms.RadioButton();
            this.rb_SortModeTarikhSanad = new System.Windows.Forms.RadioButton();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_TasvieCalcAuto = new System.Windows.Forms.RadioButton();
            this.rb_TasvieCalcManual = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.chk_sabtFuture = new Janus.Windows.EditControls.UICheckBox();
            this.txtEDate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFDate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_ac_type1 = new System.Windows.Forms.RadioButton();
            this.rb_ac_type2 = new System.Windows.Forms.RadioButton();
            this.groupbox_kala_sarfasl = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_kala_s1 = new System.Windows.Forms.RadioButton();
            this.rb_kala_s2 = new System.Windows.Forms.RadioButton();
            this.chbx_daynumb = new Janus.Windows.EditControls.UICheckBox();
            this.panel_pc = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_pc_name = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chb_update_site = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_tasvie = new Janus.Windows.EditControls.UICheckBox();
            this.cmb_raghsati = new Janus.Windows.EditControls.UIComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.count_d = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label52 = new System.Windows.Forms.Label();
            this.count_p = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label51 = new System.Windows.Forms.Label();
            this.chbx_tozihfactor = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_phaval_anbar = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_visitorper_kasrtakh = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_addkala_bay = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_calc_numb = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_visitor = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_addkala_forosh = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_lastprice_view = new Janus.Windows.EditControls.UICheckBox();
            this.gbx_comp = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_pricwithkasr = new System.Windows.Forms.RadioButton();
            this.rd_pricwithoutkasr = new System.Windows.Forms.RadioButton();
            this.chbx_comp = new Janus.Windows.EditControls.UICheckBox();
            this.tb_factorp_num = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_havalnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiCheckBox1 = new Janus.Windows.EditControls.UICheckBox();
            this.cmb_factorType = new Janus.Windows.EditControls.UIComboBox();
            this.btn_preview = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).BeginInit();
            this.koliset.SuspendLayout();
            this.uiTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_sizeftxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_sizefnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_omabkol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oeuprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oyadkala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_oavma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofkol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_okol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ounit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_optk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ojoz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_otakh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ofjoz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_onumbtxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_onamkala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_obox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_factortype)).BeginInit();
            this.grbx_factortype.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).BeginInit();
            this.uiGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizeftxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5nupd_sizefnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_omabkol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oeuprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oyadkala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_oavma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofkol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_okol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ounit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_optk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ojoz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_otakh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_ofjoz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onumbtxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_onamkala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5tb_obox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox16)).BeginInit();
            this.uiGroupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_daysasnad)).BeginInit();
            this.grbx_daysasnad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_rank)).BeginInit();
            this.grbx_rank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_month_ranking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pricoutrang)).BeginInit();
            this.grbx_pricoutrang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox8)).BeginInit();
            this.uiGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_pgardesh)).BeginInit();
            this.grbx_pgardesh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).BeginInit();
            this.uiGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupbox_kala_sarfasl)).BeginInit();
            this.groupbox_kala_sarfasl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_pc)).BeginInit();
            this.panel_pc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_comp)).BeginInit();
            this.gbx_comp.SuspendLayout();
            this.SuspendLayout();
            // 
            // koliset
            // 
            this.koliset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.koliset.Location = new System.Drawing.Point(0, 0);
            this.koliset.Name = "koliset";
            this.koliset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.koliset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.koliset.Size = new System.Drawing.Size(790, 553);
            this.koliset.TabIndex = 0;
            this.koliset.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage5,
            this.uiTabPage1});
            // 
            // koliset.TabsStateStyles.SelectedFormatStyle
            // 
            this.koliset.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.koliset.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // uiTabPage5
            // 
            this.uiTabPage5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage5.Controls.Add(this.uiGroupBox2);
            this.uiTabPage5.Controls.Add(this.stiViewer_print);
            this.uiTabPage5.Controls.Add(this.grbx_factortype);
            this.uiTabPage5.Location = new System.Drawing.Point(1, 22);
            this.uiTabPage5.Name = "uiTabPage5";
            this.uiTabPage5.Size = new System.Drawing.Size(788, 530);
            this.uiTabPage5.TabStop = true;
            this.uiTabPage5.Text = "A4 طراحی شکل فاکتور";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.panel1);
            this.uiGroupBox2.Controls.Add(this.label49);
            this.uiGroupBox2.Controls.Add(this.label43);
            this.uiGroupBox2.Controls.Add(this.label46);
            this.uiGroupBox2.Controls.Add(this.label48);
            this.uiGroupBox2.Controls.Add(this.tb_omabkol);
            this.uiGroupBox2.Controls.Add(this.chbx_pptk);
            this.uiGroupBox2.Controls.Add(this.tb_wyadkala);
            this.uiGroupBox2.Controls.Add(this.tb_wptk);
            this.uiGroupBox2.Controls.Add(this.chbx_pyadkala);
            this.uiGroupBox2.Controls.Add(this.chbx_pavma);
            this.uiGroupBox2.Controls.Add(this.chbx_peuprice);
            this.uiGroupBox2.Controls.Add(this.tb_wtakh);
            this.uiGroupBox2.Controls.Add(this.tb_weuprice);
            this.uiGroupBox2.Controls.Add(this.tb_wavma);
            this.uiGroupBox2.Controls.Add(this.tb_oeuprice);
            this.uiGroupBox2.Controls.Add(this.chbx_ptakhkala);
            this.uiGroupBox2.Controls.Add(this.tb_ofbox);
            this.uiGroupBox2.Controls.Add(this.tb_oyadkala);
            this.uiGroupBox2.Controls.Add(this.tb_oavma);
            this.uiGroupBox2.Controls.Add(this.tb_ofkol);
            this.uiGroupBox2.Controls.Add(this.chbx_punit);
            this.uiGroupBox2.Controls.Add(this.tb_wunit);
            this.uiGroupBox2.Controls.Add(this.tb_okol);
            this.uiGroupBox2.Controls.Add(this.tb_ounit);
            this.uiGroupBox2.Controls.Add(this.tb_optk);
            this.uiGroupBox2.Controls.Add(this.tb_ojoz);
            this.uiGroupBox2.Controls.Add(this.tb_otakh);
            this.uiGroupBox2.Controls.Add(this.label56);
            this.uiGroupBox2.Controls.Add(this.tb_wkol);
            this.uiGroupBox2.Controls.Add(this.rd_pnumb_jozkol);
            this.uiGroupBox2.Controls.Add(this.rd_pnumbtxt);
            this.uiGroupBox2.Controls.Add(this.tb_ofjoz);
            this.uiGroupBox2.Controls.Add(this.label55);
            this.uiGroupBox2.Controls.Add(this.tb_wjoz);
            this.uiGroupBox2.Controls.Add(this.label47);
            this.uiGroupBox2.Controls.Add(this.tb_wnumbtxt);
            this.uiGroupBox2.Controls.Add(this.tb_onumbtxt);
            this.uiGroupBox2.Controls.Add(this.tb_onamkala);
            this.uiGroupBox2.Controls.Add(this.tb_obox);
            this.uiGroupBox2.Controls.Add(this.chbx_pmabkol);
            this.uiGroupBox2.Controls.Add(this.tb_wmabkol);
            this.uiGroupBox2.Controls.Add(this.chbx_pfbox);
            this.uiGroupBox2.Controls.Add(this.tb_wfbox);
            this.uiGroupBox2.Controls.Add(this.chbx_pfkol);
            this.uiGroupBox2.Controls.Add(this.tb_wfkol);
            this.uiGroupBox2.Controls.Add(this.chbx_pfjoz);
            this.uiGroupBox2.Controls.Add(this.tb_wfjoz);
            this.uiGroupBox2.Controls.Add(this.label58);
            this.uiGroupBox2.Controls.Add(this.chbx_pnamkala);
            this.uiGroupBox2.Controls.Add(this.tb_wnamkala);
            this.uiGroupBox2.Controls.Add(this.label50);
            this.uiGroupBox2.Controls.Add(this.tb_wbox);
            this.uiGroupBox2.Controls.Add(this.chbx_pbox);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 40);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(788, 182);
            this.uiGroupBox2.TabIndex = 22;
            this.uiGroupBox2.Text = "تنظیمات ";
            this.uiGroupBox2.Click += new System.EventHandler(this.uiGroupBox2_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chbx_pyad_kasr_ezafe);
            this.panel1.Controls.Add(this.chbx_pyad_footer);
            this.panel1.Controls.Add(this.chbx_color_title);
            this.panel1.Controls.Add(this.chbx_pvnam_title);
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.nupd_sizeftxt);
            this.panel1.Controls.Add(this.nupd_sizefnumber);
            this.panel1.Controls.Add(this.label45);
            this.panel1.ForeColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(0, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 93);
            this.panel1.TabIndex = 119;
            // 
            // chbx_pyad_kasr_ezafe
            // 
            this.chbx_pyad_kasr_ezafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pyad_kasr_ezafe.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pyad_kasr_ezafe.Location = new System.Drawing.Point(136, 69);
            this.chbx_pyad_kasr_ezafe.Name = "chbx_pyad_kasr_ezafe";
            this.chbx_pyad_kasr_ezafe.Size = new System.Drawing.Size(200, 19);
            this.chbx_pyad_kasr_ezafe.TabIndex = 118;
            this.chbx_pyad_kasr_ezafe.Text = "چاپ یادداشت کسر و اضافه فاکتور";
            // 
            // chbx_pyad_footer
            // 
            this.chbx_pyad_footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pyad_footer.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pyad_footer.Location = new System.Drawing.Point(136, 47);
            this.chbx_pyad_footer.Name = "chbx_pyad_footer";
            this.chbx_pyad_footer.Size = new System.Drawing.Size(200, 19);
            this.chbx_pyad_footer.TabIndex = 61;
            this.chbx_pyad_footer.Text = "چاپ یادداشت فاکتور در انتهای فاکتور";
            this.chbx_pyad_footer.CheckedChanged += new System.EventHandler(this.chbx_pyad_footer_CheckedChanged);
            // 
            // chbx_color_title
            // 
            this.chbx_color_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_color_title.BackColor = System.Drawing.Color.Transparent;
            this.chbx_color_title.Location = new System.Drawing.Point(179, 0);
            this.chbx_color_title.Name = "chbx_color_title";
            this.chbx_color_title.Size = new System.Drawing.Size(157, 19);
            this.chbx_color_title.TabIndex = 20;
            this.chbx_color_title.Text = "رنگی بودن متن عناوین کالا";
            this.chbx_color_title.CheckedChanged += new System.EventHandler(this.chbx_color_title_CheckedChanged);
            // 
            // chbx_pvnam_title
            // 
            this.chbx_pvnam_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pvnam_title.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pvnam_title.Location = new System.Drawing.Point(160, 23);
            this.chbx_pvnam_title.Name = "chbx_pvnam_title";
            this.chbx_pvnam_title.Size = new System.Drawing.Size(176, 19);
            this.chbx_pvnam_title.TabIndex = 62;
            this.chbx_pvnam_title.Text = "چاپ نام ویزیتور در ابتدای فاکتور";
            this.chbx_pvnam_title.CheckedChanged += new System.EventHandler(this.chbx_pvnam_title_CheckedChanged);
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(104, 14);
            this.label44.TabIndex = 16;
            this.label44.Text = "اندازه فونت متن ها:";
            // 
            // nupd_sizeftxt
            // 
            this.nupd_sizeftxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nupd_sizeftxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupd_sizeftxt.Location = new System.Drawing.Point(39, 25);
            this.nupd_sizeftxt.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nupd_sizeftxt.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nupd_sizeftxt.Name = "nupd_sizeftxt";
            this.nupd_sizeftxt.Size = new System.Drawing.Size(36, 21);
            this.nupd_sizeftxt.TabIndex = 17;
            this.nupd_sizeftxt.Tag = "null,in";
            this.nupd_sizeftxt.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nupd_sizeftxt.Enter += new System.EventHandler(this.nupd_sizeftxt_Enter);
            this.nupd_sizeftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nupd_sizeftxt_KeyDown);
            this.nupd_sizeftxt.Leave += new System.EventHandler(this.nupd_sizeftxt_Leave);
            // 
            // nupd_sizefnumber
            // 
            this.nupd_sizefnumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nupd_sizefnumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nupd_sizefnumber.Location = new System.Drawing.Point(39, 65);
            this.nupd_sizefnumber.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nupd_sizefnumber.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nupd_sizefnumber.Name = "nupd_sizefnumber";
            this.nupd_sizefnumber.Size = new System.Drawing.Size(36, 21);
            this.nupd_sizefnumber.TabIndex = 19;
            this.nupd_sizefnumber.Tag = "null,in";
            this.nupd_sizefnumber.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nupd_sizefnumber.Enter += new System.EventHandler(this.nupd_sizefnumber_Enter);
            this.nupd_sizefnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nupd_sizefnumber_KeyDown);
            this.nupd_sizefnumber.Leave += new System.EventHandler(this.nupd_sizefnumber_Leave);
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 48);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 14);
            this.label45.TabIndex = 18;
            this.label45.Text = "اندازه فونت اعداد:";
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Maroon;
            this.label49.Location = new System.Drawing.Point(640, 163);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(146, 14);
            this.label49.TabIndex = 116;
            this.label49.Text = "مشاهده پیش نمایش F5";
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(340, 3);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 14);
            this.label43.TabIndex = 117;
            this.label43.Text = "شماره";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(386, 5);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(23, 14);
            this.label46.TabIndex = 116;
            this.label46.Text = "cm";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(114, 3);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 14);
            this.label48.TabIndex = 115;
            this.label48.Text = "شماره";
            // 
            // tb_omabkol
            // 
            this.tb_omabkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_omabkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_omabkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_omabkol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_omabkol.ForeColor = System.Drawing.Color.Maroon;
            this.tb_omabkol.Location = new System.Drawing.Point(123, 18);
            this.tb_omabkol.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_omabkol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_omabkol.Name = "tb_omabkol";
            this.tb_omabkol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_omabkol.Size = new System.Drawing.Size(32, 21);
            this.tb_omabkol.TabIndex = 114;
            this.tb_omabkol.Tag = "null,in";
            this.tb_omabkol.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_omabkol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_omabkol.ValueChanged += new System.EventHandler(this.tb_omabkol_ValueChanged);
            this.tb_omabkol.Enter += new System.EventHandler(this.tb_omabkol_Enter);
            this.tb_omabkol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_omabkol.Leave += new System.EventHandler(this.tb_omabkol_Leave_1);
            // 
            // chbx_pptk
            // 
            this.chbx_pptk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pptk.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pptk.Location = new System.Drawing.Point(429, 112);
            this.chbx_pptk.Name = "chbx_pptk";
            this.chbx_pptk.Size = new System.Drawing.Size(130, 19);
            this.chbx_pptk.TabIndex = 24;
            this.chbx_pptk.Text = "چاپ درصد تخفیف کالا";
            this.chbx_pptk.CheckedChanged += new System.EventHandler(this.chbx_pptk_CheckedChanged);
            // 
            // tb_wyadkala
            // 
            this.tb_wyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wyadkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wyadkala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_wyadkala.Location = new System.Drawing.Point(165, 65);
            this.tb_wyadkala.MaxLength = 5;
            this.tb_wyadkala.Name = "tb_wyadkala";
            this.tb_wyadkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wyadkala.Size = new System.Drawing.Size(33, 20);
            this.tb_wyadkala.TabIndex = 57;
            this.tb_wyadkala.Tag = "null,ou";
            this.tb_wyadkala.Text = "0";
            this.tb_wyadkala.TextChanged += new System.EventHandler(this.tb_wyadkala_TextChanged);
            this.tb_wyadkala.Enter += new System.EventHandler(this.tb_wyadkala_Enter);
            this.tb_wyadkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wyadkala.Leave += new System.EventHandler(this.tb_wyadkala_Leave_1);
            // 
            // tb_wptk
            // 
            this.tb_wptk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wptk.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wptk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_wptk.Location = new System.Drawing.Point(386, 112);
            this.tb_wptk.MaxLength = 5;
            this.tb_wptk.Name = "tb_wptk";
            this.tb_wptk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wptk.Size = new System.Drawing.Size(36, 20);
            this.tb_wptk.TabIndex = 63;
            this.tb_wptk.Tag = "null,ou";
            this.tb_wptk.Text = "0";
            this.tb_wptk.TextChanged += new System.EventHandler(this.tb_wptk_TextChanged);
            this.tb_wptk.Enter += new System.EventHandler(this.tb_wptk_Enter);
            this.tb_wptk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wptk.Leave += new System.EventHandler(this.tb_wptk_Leave);
            // 
            // chbx_pyadkala
            // 
            this.chbx_pyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pyadkala.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pyadkala.Location = new System.Drawing.Point(221, 66);
            this.chbx_pyadkala.Name = "chbx_pyadkala";
            this.chbx_pyadkala.Size = new System.Drawing.Size(115, 19);
            this.chbx_pyadkala.TabIndex = 22;
            this.chbx_pyadkala.Text = "چاپ یادداشت کالا";
            this.chbx_pyadkala.CheckedChanged += new System.EventHandler(this.chbx_pyadkala_CheckedChanged);
            // 
            // chbx_pavma
            // 
            this.chbx_pavma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pavma.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pavma.Location = new System.Drawing.Point(435, 89);
            this.chbx_pavma.Name = "chbx_pavma";
            this.chbx_pavma.Size = new System.Drawing.Size(124, 19);
            this.chbx_pavma.TabIndex = 21;
            this.chbx_pavma.Text = "چاپ عوارض و مالیات";
            this.chbx_pavma.CheckedChanged += new System.EventHandler(this.chbx_pavma_CheckedChanged);
            // 
            // chbx_peuprice
            // 
            this.chbx_peuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_peuprice.BackColor = System.Drawing.Color.Transparent;
            this.chbx_peuprice.Location = new System.Drawing.Point(201, 43);
            this.chbx_peuprice.Name = "chbx_peuprice";
            this.chbx_peuprice.Size = new System.Drawing.Size(135, 19);
            this.chbx_peuprice.TabIndex = 76;
            this.chbx_peuprice.Text = "چاپ قیمت مصرف کننده";
            this.chbx_peuprice.CheckedChanged += new System.EventHandler(this.chbx_peuprice_CheckedChanged);
            // 
            // tb_wtakh
            // 
            this.tb_wtakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wtakh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wtakh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_wtakh.Location = new System.Drawing.Point(386, 135);
            this.tb_wtakh.MaxLength = 5;
            this.tb_wtakh.Name = "tb_wtakh";
            this.tb_wtakh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wtakh.Size = new System.Drawing.Size(36, 20);
            this.tb_wtakh.TabIndex = 59;
            this.tb_wtakh.Tag = "null,ou";
            this.tb_wtakh.Text = "0";
            this.tb_wtakh.TextChanged += new System.EventHandler(this.tb_wtakh_TextChanged);
            this.tb_wtakh.Enter += new System.EventHandler(this.tb_wtakh_Enter);
            this.tb_wtakh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wtakh.Leave += new System.EventHandler(this.tb_wtakh_Leave);
            // 
            // tb_weuprice
            // 
            this.tb_weuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_weuprice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_weuprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_weuprice.Location = new System.Drawing.Point(165, 42);
            this.tb_weuprice.MaxLength = 5;
            this.tb_weuprice.Name = "tb_weuprice";
            this.tb_weuprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_weuprice.Size = new System.Drawing.Size(33, 20);
            this.tb_weuprice.TabIndex = 77;
            this.tb_weuprice.Tag = "null,ou";
            this.tb_weuprice.Text = "0";
            this.tb_weuprice.TextChanged += new System.EventHandler(this.tb_weuprice_TextChanged);
            this.tb_weuprice.Enter += new System.EventHandler(this.tb_weuprice_Enter);
            this.tb_weuprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_weuprice.Leave += new System.EventHandler(this.tb_weuprice_Leave);
            // 
            // tb_wavma
            // 
            this.tb_wavma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wavma.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_wavma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_wavma.Location = new System.Drawing.Point(386, 88);
            this.tb_wavma.MaxLength = 5;
            this.tb_wavma.Name = "tb_wavma";
            this.tb_wavma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_wavma.Size = new System.Drawing.Size(36, 20);
            this.tb_wavma.TabIndex = 55;
            this.tb_wavma.Tag = "null,ou";
            this.tb_wavma.Text = "0";
            this.tb_wavma.TextChanged += new System.EventHandler(this.tb_wavma_TextChanged);
            this.tb_wavma.Enter += new System.EventHandler(this.tb_wavma_Enter);
            this.tb_wavma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_wavma.Leave += new System.EventHandler(this.tb_wavma_Leave);
            // 
            // tb_oeuprice
            // 
            this.tb_oeuprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_oeuprice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_oeuprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_oeuprice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_oeuprice.ForeColor = System.Drawing.Color.Maroon;
            this.tb_oeuprice.Location = new System.Drawing.Point(122, 42);
            this.tb_oeuprice.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_oeuprice.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_oeuprice.Name = "tb_oeuprice";
            this.tb_oeuprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_oeuprice.Size = new System.Drawing.Size(33, 21);
            this.tb_oeuprice.TabIndex = 108;
            this.tb_oeuprice.Tag = "null,in";
            this.tb_oeuprice.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_oeuprice.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_oeuprice.ValueChanged += new System.EventHandler(this.tb_oeuprice_ValueChanged);
            this.tb_oeuprice.Enter += new System.EventHandler(this.tb_oeuprice_Enter);
            this.tb_oeuprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_oeuprice.Leave += new System.EventHandler(this.tb_oeuprice_Leave_1);
            // 
            // chbx_ptakhkala
            // 
            this.chbx_ptakhkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_ptakhkala.BackColor = System.Drawing.Color.Transparent;
            this.chbx_ptakhkala.Location = new System.Drawing.Point(455, 136);
            this.chbx_ptakhkala.Name = "chbx_ptakhkala";
            this.chbx_ptakhkala.Size = new System.Drawing.Size(104, 19);
            this.chbx_ptakhkala.TabIndex = 23;
            this.chbx_ptakhkala.Text = "چاپ تخفیف کالا";
            this.chbx_ptakhkala.CheckedChanged += new System.EventHandler(this.chbx_ptakhkala_CheckedChanged);
            // 
            // tb_ofbox
            // 
            this.tb_ofbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ofbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ofbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ofbox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ofbox.ForeColor = System.Drawing.Color.Maroon;
            this.tb_ofbox.Location = new System.Drawing.Point(345, 158);
            this.tb_ofbox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_ofbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ofbox.Name = "tb_ofbox";
            this.tb_ofbox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_ofbox.Size = new System.Drawing.Size(32, 21);
            this.tb_ofbox.TabIndex = 113;
            this.tb_ofbox.Tag = "null,in";
            this.tb_ofbox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tb_ofbox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_ofbox.ValueChanged += new System.EventHandler(this.tb_ofbox_ValueChanged);
            this.tb_ofbox.Enter += new System.EventHandler(this.tb_ofbox_Enter);
            this.tb_ofbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wnamkala_KeyDown_1);
            this.tb_ofbox.Leave += new System.EventHandler(this.tb_ofbox_Leave);
            // 
            // tb_oyadkala
            // 
            this.tb_oyadkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_oyadkala.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_oyadkala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_oyadkala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_oyadkala.ForeColor = System.Drawing.Color.Maroon;
            this.tb_oyadkala.Location = new System.Drawing.Point(122, 65);
            this.tb_oyadkala.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.tb_oyadkala.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tb_oyadkala.Name = "tb_oyadkala";
            this.tb_oyadkala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_oyadkala.Size = new System.Drawing.Size(33, 21);
            this.tb_oyadkala.TabIndex = 109;
            this.tb_oyadkala.Tag = "null,in";
            this.tb_oyadkala.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
