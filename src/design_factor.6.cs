/*
 * Holds the control fields of the design_factor form, a partial class deriving from orginal1,
 * along with a few int and Boolean state fields, the constructor and the exit button handler. The
 * controls come from Janus Windows controls, WinForms and the Stimulsoft report viewer. A block of
 * check boxes, edit boxes and numeric up-downs appears twice, once unprefixed and once with an A5
 * prefix, and each copy sits beside its own factor-type combo box and Stimulsoft viewer. The
 * constructor builds the controls through InitializeComponent and turns on KeyPreview.
 * bt_exit_Click closes the form.
 */
using System;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Persia;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        /// <summary>
        /// Starts at 0. Nothing in this class changes it, so any code that compares against it sees
        /// 0 until something assigns it.
        /// </summary>
        private int befor_rb_stut = 0;
        /// <summary>
        /// Also starts at 0. Because an int field is never null, a check like "was it set" cannot
        /// use null here; code that needs to tell "unset" from a real 0 has to track that some
        /// other way.
        /// </summary>
        private int befor_ac_type = 0;
        /// <summary>
        /// Tab control. uiTabPage5 and uiTabPage1 are declared as separate fields further down, so
        /// each page can be reached directly without looking it up in the tab's page collection.
        /// </summary>
        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.EditControls.UICheckBox uiCheckBox1;
        private Janus.Windows.EditControls.UICheckBox uiCheckBox5;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_havalnum;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_factorp_num;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Group box declared just before two standard WinForms RadioButtons. These are not the
        /// Janus UIRadioButton type used elsewhere in this class, so code that reads or toggles
        /// them must use the WinForms Checked property and events.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox gbx_comp;
        private System.Windows.Forms.RadioButton rd_pricwithkasr;
        private System.Windows.Forms.RadioButton rd_pricwithoutkasr;
        private Janus.Windows.EditControls.UICheckBox chbx_comp;
        private Janus.Windows.EditControls.UICheckBox chbx_pricview_fpage;
        private Janus.Windows.EditControls.UICheckBox chbx_pricview_ppage;
        private Janus.Windows.EditControls.UICheckBox chbx_lastprice_view;
        private Janus.Windows.EditControls.UICheckBox chbx_addkala_forosh;
        private Janus.Windows.EditControls.UICheckBox chbx_change_datesanad;
        private Janus.Windows.EditControls.UICheckBox chbx_use_yadd;
        private Janus.Windows.EditControls.UICheckBox chbx_p_resid_factor;
        private Janus.Windows.EditControls.UICheckBox chbx_visitor;
        private Janus.Windows.EditControls.UIGroupBox grbx_pgardesh;
        private Janus.Windows.EditControls.UIRadioButton rd_phesab_landscape;
        private Janus.Windows.EditControls.UIRadioButton rd_phesab_portriot;
        private Janus.Windows.EditControls.UICheckBox chbx_active_avma;
        private Janus.Windows.EditControls.UIRadioButton rd_phesab_a5_landscp;
        /// <summary>
        /// From here the Janus UIRadioButton and standard RadioButton types alternate by group. A
        /// maintainer swapping one group's type must update every handler and every read of that
        /// group together.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox8;
        private Janus.Windows.EditControls.UIRadioButton rd_2_paydate;
        private Janus.Windows.EditControls.UIRadioButton rd_just_paydate;
        private Janus.Windows.EditControls.UIGroupBox grbx_pricoutrang;
        private Janus.Windows.EditControls.UIRadioButton rd_price_continue;
        private Janus.Windows.EditControls.UIRadioButton rd_price_nocontinue;
        private Janus.Windows.EditControls.UICheckBox chbx_calc_numb;
        private Janus.Windows.EditControls.UIGroupBox grbx_rank;
        private Janus.Windows.EditControls.UIComboBox cmb_base_ranking;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// NumericUpDown, so its content is a decimal Value clamped to the control's Minimum and
        /// Maximum, not free text. Code that needs an int must convert it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_month_ranking;
        private Janus.Windows.EditControls.UICheckBox chbx_addkala_bay;
        private Janus.Windows.EditControls.UICheckBox chbx_usegift_lastpric;
        private Janus.Windows.EditControls.UIGroupBox grbx_daysasnad;
        private System.Windows.Forms.Label label39;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dayedit;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox16;
        private System.Windows.Forms.RadioButton rd_yes_kart;
        private System.Windows.Forms.RadioButton rd_no_kart;
        private Janus.Windows.EditControls.UICheckBox chbx_visitorper_kasrtakh;
        private Janus.Windows.EditControls.UICheckBox chbx_phaval_anbar;
        private Janus.Windows.EditControls.UICheckBox chbx_tozihfactor;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage5;
        /// <summary>
        /// Stimulsoft viewer for the unprefixed settings block. A5stiViewer_print below is a
        /// separate instance, so each block can show its own report.
        /// </summary>
        private Stimulsoft.Report.Viewer.StiViewerControl stiViewer_print;
        private Janus.Windows.EditControls.UIGroupBox grbx_factortype;
        private Janus.Windows.EditControls.UIButton btn_preview;
        /// <summary>
        /// Combo box for the unprefixed block; A5cmb_factorType is its counterpart. The
        /// flag_factortype field declared at the end of the class starts false.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_factorType;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// nupd_sizeftxt and nupd_sizefnumber are NumericUpDowns, so their values arrive as
        /// decimals within the controls' configured limits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nupd_sizeftxt;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown nupd_sizefnumber;
        private System.Windows.Forms.Label label45;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UICheckBox chbx_pbox;
        private Janus.Windows.EditControls.UICheckBox chbx_pptk;
        private Janus.Windows.EditControls.UICheckBox chbx_pyadkala;
        private Janus.Windows.EditControls.UICheckBox chbx_pavma;
        private Janus.Windows.EditControls.UICheckBox chbx_color_title;
        private Janus.Windows.EditControls.UICheckBox chbx_punit;
        /// <summary>
        /// The two Janus radio buttons rd_pnumb_jozkol and rd_pnumbtxt sit next to tb_wnumbtxt,
        /// tb_wjoz and tb_wkol, which carry the same suffixes.
        /// </summary>
        private Janus.Windows.EditControls.UIRadioButton rd_pnumb_jozkol;
        private Janus.Windows.EditControls.UIRadioButton rd_pnumbtxt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_or_preview;
        private Janus.Windows.GridEX.EditControls.EditBox tb_psize_preview;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private Janus.Windows.EditControls.UICheckBox chbx_active_pstimal;
        /// <summary>
        /// Most settings here form trios that share a suffix: a chbx_p check box, a tb_w EditBox
        /// and a tb_o NumericUpDown, for example chbx_pbox, tb_wbox and tb_obox. Some trios lack
        /// the check box (kol, joz) or use a radio button instead (numbtxt). Adding a new column
        /// means adding all three members and their A5 copies.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_wtakh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wyadkala;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wavma;
        private Janus.Windows.EditControls.UICheckBox chbx_pvnam_title;
        private Janus.Windows.EditControls.UICheckBox chbx_pyad_footer;
        private System.Windows.Forms.Label label50;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wunit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wbox;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wptk;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wnumbtxt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wkol;
        private System.Windows.Forms.Label label55;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wjoz;
        private System.Windows.Forms.Label label56;
        private Janus.Windows.GridEX.EditControls.EditBox tb_weuprice;
        private Janus.Windows.EditControls.UICheckBox chbx_peuprice;
        private Janus.Windows.EditControls.UICheckBox chbx_pfjoz;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wfjoz;
        private System.Windows.Forms.Label label58;
        private Janus.Windows.EditControls.UICheckBox chbx_pnamkala;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wnamkala;
        private Janus.Windows.EditControls.UICheckBox chbx_pfkol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wfkol;
        private Janus.Windows.EditControls.UICheckBox chbx_pfbox;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wfbox;
        private Janus.Windows.EditControls.UICheckBox chbx_pmabkol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wmabkol;
        /// <summary>
        /// These tb_o fields are NumericUpDown controls even though they share the tb_ prefix with
        /// the EditBox fields. Their values must be read through Value as a decimal rather than
        /// through Text.
        /// </summary>
        private System.Windows.Forms.NumericUpDown tb_obox;
        private System.Windows.Forms.NumericUpDown tb_okol;
        private System.Windows.Forms.NumericUpDown tb_onumbtxt;
        private System.Windows.Forms.NumericUpDown tb_onamkala;
        private System.Windows.Forms.NumericUpDown tb_ojoz;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown tb_oyadkala;
        private System.Windows.Forms.NumericUpDown tb_oeuprice;
        private System.Windows.Forms.NumericUpDown tb_otakh;
        private System.Windows.Forms.NumericUpDown tb_optk;
        private System.Windows.Forms.NumericUpDown tb_oavma;
        private System.Windows.Forms.NumericUpDown tb_ounit;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown tb_omabkol;
        private System.Windows.Forms.NumericUpDown tb_ofbox;
        private System.Windows.Forms.NumericUpDown tb_ofkol;
        private System.Windows.Forms.NumericUpDown tb_ofjoz;
        private System.Windows.Forms.Label label49;
        private Janus.Windows.EditControls.UICheckBox chbx_chkpric_bay;
        private Janus.Windows.EditControls.UICheckBox chbx_expdat_active;
        private Janus.Windows.EditControls.UICheckBox chbx_euprice_active;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private Janus.Windows.EditControls.UICheckBox chbx_pyad_kasr_ezafe;
        /// <summary>
        /// Janus group box named panel1. panel2 further down is the same type, so the names do not
        /// reflect a WinForms Panel.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.RadioButton rb_am_kala;
        private System.Windows.Forms.RadioButton rb_am_last;
        /// <summary>
        /// count_p and count_d are EditBox controls, so whatever reads them receives text and has
        /// to parse it before using it as a number. Empty or non-numeric input must be handled at
        /// that point.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox count_d;
        private System.Windows.Forms.Label label52;
        private Janus.Windows.GridEX.EditControls.EditBox count_p;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private Janus.Windows.EditControls.UIComboBox cmb_raghsati;
        private Janus.Windows.EditControls.UICheckBox chbx_tasvie;
        /// <summary>
        /// Group box holding cmb_pc_name and its label3. The field is named panel_pc.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox panel_pc;
        private Janus.Windows.EditControls.UIComboBox cmb_pc_name;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UICheckBox chb_update_site;
        private Janus.Windows.EditControls.UICheckBox chbx_daynumb;
        private Janus.Windows.EditControls.UIGroupBox groupbox_kala_sarfasl;
        private System.Windows.Forms.RadioButton rb_kala_s1;
        private System.Windows.Forms.RadioButton rb_kala_s2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton rb_ac_type1;
        private System.Windows.Forms.RadioButton rb_ac_type2;
        private Janus.Windows.EditControls.UICheckBox chbx_view_sanad;
        private Janus.Windows.EditControls.UICheckBox chbx_seal_baz;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        /// <summary>
        /// txtFDate and txtEDate are EditBox controls, so their values are plain strings. Any
        /// comparison as dates requires parsing first, and an empty box yields an empty string
        /// rather than a null date.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox txtEDate;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txtFDate;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UICheckBox chk_sabtFuture;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.RadioButton rb_TasvieCalcAuto;
        private System.Windows.Forms.RadioButton rb_TasvieCalcManual;
        private Janus.Windows.EditControls.UICheckBox chbx_ptakhkala;
        /// <summary>
        /// Second tab page. The A5-prefixed controls that follow mirror the unprefixed block above
        /// suffix for suffix, for example chbx_pbox and A5chbx_pbox. A change to one block's
        /// behaviour usually needs the same change in the other.
        /// </summary>
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.EditControls.UICheckBox A5chbx_active_pstimal;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIComboBox A5cmb_factorType;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Separate viewer instance for the A5 block. A report loaded into stiViewer_print does not
        /// appear here.
        /// </summary>
        private Stimulsoft.Report.Viewer.StiViewerControl A5stiViewer_print;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox9;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pyad_kasr_ezafe;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pyad_footer;
        private Janus.Windows.EditControls.UICheckBox A5chbx_color_title;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pvnam_title;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown A5nupd_sizeftxt;
        private System.Windows.Forms.NumericUpDown A5nupd_sizefnumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown A5tb_omabkol;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pptk;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wyadkala;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wptk;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pyadkala;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pavma;
        private Janus.Windows.EditControls.UICheckBox A5chbx_peuprice;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wtakh;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_weuprice;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wavma;
        private System.Windows.Forms.NumericUpDown A5tb_oeuprice;
        private Janus.Windows.EditControls.UICheckBox A5chbx_ptakhkala;
        private System.Windows.Forms.NumericUpDown A5tb_ofbox;
        private System.Windows.Forms.NumericUpDown A5tb_oyadkala;
        private System.Windows.Forms.NumericUpDown A5tb_oavma;
        private System.Windows.Forms.NumericUpDown A5tb_ofkol;
        private Janus.Windows.EditControls.UICheckBox A5chbx_punit;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wunit;
        private System.Windows.Forms.NumericUpDown A5tb_okol;
        private System.Windows.Forms.NumericUpDown A5tb_ounit;
        private System.Windows.Forms.NumericUpDown A5tb_optk;
        private System.Windows.Forms.NumericUpDown A5tb_ojoz;
        private System.Windows.Forms.NumericUpDown A5tb_otakh;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wkol;
        private Janus.Windows.EditControls.UIRadioButton A5rd_pnumb_jozkol;
        private Janus.Windows.EditControls.UIRadioButton A5rd_pnumbtxt;
        private System.Windows.Forms.NumericUpDown A5tb_ofjoz;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wjoz;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wnumbtxt;
        private System.Windows.Forms.NumericUpDown A5tb_onumbtxt;
        private System.Windows.Forms.NumericUpDown A5tb_onamkala;
        private System.Windows.Forms.NumericUpDown A5tb_obox;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pmabkol;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wmabkol;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pfbox;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wfbox;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pfkol;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wfkol;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pfjoz;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wfjoz;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pnamkala;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wnamkala;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.EditBox A5tb_wbox;
        private Janus.Windows.EditControls.UICheckBox A5chbx_pbox;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        /// <summary>
        /// Plain WinForms radio buttons, so only one of rb_SortModeTarikhSabt and
        /// rb_SortModeTarikhSanad is checked when both share a parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_SortModeTarikhSabt;
        private System.Windows.Forms.RadioButton rb_SortModeTarikhSanad;
        private Janus.Windows.EditControls.UICheckBox chbx_sort_kala_view;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Boolean initialized to false, so it reads false until some code sets it.
        /// </summary>
        private Boolean WasLastGfs47Manual = false;
        /// <summary>
        /// Starts true while the other two flags start false. Code that tests it sees true from
        /// construction until something clears it, which lets handlers tell an initial pass from
        /// later user changes.
        /// </summary>
        private Boolean flag_load = true;
        /// <summary>
        /// Starts false, and nothing in this class assigns it.
        /// </summary>
        private Boolean flag_factortype = false;

        /// <summary>
        /// Runs once per form instance. It leaves the int and Boolean fields at their declared
        /// initial values, because field initializers run before the constructor body.
        /// </summary>
        public design_factor()
        {
            // Called first so that the control fields are created before any later statement or
            // event touches them.
            InitializeComponent();
            // With KeyPreview on, key events go to the form's own KeyDown, KeyPress and KeyUp
            // handlers before the control that has focus. A form-level shortcut therefore works
            // whichever control is focused.
            KeyPreview = true;
        }

        /// <summary>
        /// Handler meant for the exit button's Click event. It ignores sender and e and does no
        /// saving of its own, so unsaved edits on the form are lost unless a closing handler deals
        /// with them.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events, and a handler can cancel the close there. A
            // form shown with Show is disposed after closing, while a form shown with ShowDialog
            // is only hidden, and the caller must dispose it.
            Close();
        }


        /// <summary>
        /// Container for components that need disposal together with the form. It starts null, so
        /// any code that disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


    }
}
