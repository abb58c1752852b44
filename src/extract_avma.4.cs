/*
 * Builds the report form's filter controls, result grid, read-only totals panel and buttons, and
 * wires their event handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Text;
using Stimulsoft.Report;
using Brush = System.Drawing.Brush;

namespace CYVELIN
{
    public partial class extract_avma : orginal1
    {
        #region InitializeComponent

        /// <summary>
        /// Grid layouts load from resource strings; BeginInit and SuspendLayout calls are matched
        /// by EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listreportprc_avma_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(extract_avma));
            Janus.Windows.GridEX.GridEXLayout cmb_kalagroup2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cmb_user_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout lvl6_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout lvl5_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cmb_kalagroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout mcb_visitor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_nam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_hazine_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_r_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_rseal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_sum_rseal_khales = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_mab_m_avma = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_avma = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_sum_seal_khales = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_sum_ptk_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_sum_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_listreportprc_avma = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_group = new System.Windows.Forms.ComboBox();
            this.tb_group = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label33 = new System.Windows.Forms.Label();
            this.editBox7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_kalagroup2 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label30 = new System.Windows.Forms.Label();
            this.cmb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label29 = new System.Windows.Forms.Label();
            this.editBox6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label26 = new System.Windows.Forms.Label();
            this.st = new System.Windows.Forms.TextBox();
            this.lvl6 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label24 = new System.Windows.Forms.Label();
            this.lvl5 = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.cmb_tasvie = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmb_kalagroup = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_anbar = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_nam = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_kala = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mcb_hazine = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_avma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_visitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).BeginInit();
            this.SuspendLayout();
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label28.Location = new System.Drawing.Point(667, 75);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(102, 13);
            this.label28.TabIndex = 69;
            this.label28.Text = "جمع مرجوعی فروش";
            // 
            // tb_r_seal
            // 
            this.tb_r_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_r_seal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_r_seal.ControlStyle.ControlColor = System.Drawing.Color.Gold;
            this.tb_r_seal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_r_seal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_r_seal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_r_seal.Location = new System.Drawing.Point(656, 94);
            this.tb_r_seal.Name = "tb_r_seal";
            this.tb_r_seal.ReadOnly = true;
            this.tb_r_seal.Size = new System.Drawing.Size(120, 22);
            this.tb_r_seal.TabIndex = 4;
            this.tb_r_seal.Tag = "label14,ou";
            this.tb_r_seal.Text = "0";
            this.tb_r_seal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_r_seal.Value = ((long)(0));
            this.tb_r_seal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_r_seal.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_r_seal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_r_seal.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // btn_send
            // 
            this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(672, 491);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(59, 60);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.TabbedMDI;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(731, 491);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(59, 60);
            this.uiButton1.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = "کاردکس";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.TabbedMDI;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.tb_sum_ptk_rseal);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.tb_sum_rseal_khales);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tb_mab_m_avma);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.tb_avma);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.tb_sum_seal_khales);
            this.panel1.Controls.Add(this.tb_r_seal);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.tb_sum_ptk_seal);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.tb_sum_seal);
            this.panel1.Location = new System.Drawing.Point(0, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 122);
            this.panel1.TabIndex = 2;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label15.Location = new System.Drawing.Point(517, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 14);
            this.label15.TabIndex = 77;
            this.label15.Text = "ت درصدی برگشت فروش";
            // 
            // tb_sum_ptk_rseal
            // 
            this.tb_sum_ptk_rseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_rseal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_ptk_rseal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_ptk_rseal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_ptk_rseal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_sum_ptk_rseal.Location = new System.Drawing.Point(530, 94);
            this.tb_sum_ptk_rseal.Name = "tb_sum_ptk_rseal";
            this.tb_sum_ptk_rseal.ReadOnly = true;
            this.tb_sum_ptk_rseal.Size = new System.Drawing.Size(101, 22);
            this.tb_sum_ptk_rseal.TabIndex = 5;
            this.tb_sum_ptk_rseal.Tag = "label21,ou";
            this.tb_sum_ptk_rseal.Text = "0";
            this.tb_sum_ptk_rseal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_ptk_rseal.Value = ((long)(0));
            this.tb_sum_ptk_rseal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_sum_ptk_rseal.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_sum_ptk_rseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_sum_ptk_rseal.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label14.Location = new System.Drawing.Point(110, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(158, 14);
            this.label14.TabIndex = 75;
            this.label14.Text = "ج برگشت فروش  بدون عوارض";
            // 
            // tb_sum_rseal_khales
            // 
            this.tb_sum_rseal_khales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_rseal_khales.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_rseal_khales.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_rseal_khales.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_rseal_khales.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_sum_rseal_khales.Location = new System.Drawing.Point(126, 94);
            this.tb_sum_rseal_khales.Name = "tb_sum_rseal_khales";
            this.tb_sum_rseal_khales.ReadOnly = true;
            this.tb_sum_rseal_khales.Size = new System.Drawing.Size(120, 22);
            this.tb_sum_rseal_khales.TabIndex = 7;
            this.tb_sum_rseal_khales.Tag = "label13,ou";
            this.tb_sum_rseal_khales.Text = "0";
            this.tb_sum_rseal_khales.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_rseal_khales.Value = ((long)(0));
            this.tb_sum_rseal_khales.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_sum_rseal_khales.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_sum_rseal_khales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_sum_rseal_khales.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label12.Location = new System.Drawing.Point(352, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 14);
            this.label12.TabIndex = 73;
            this.label12.Text = "عوارض ومالیات برگشت فروش";
            // 
            // tb_mab_m_avma
            // 
            this.tb_mab_m_avma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab_m_avma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mab_m_avma.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_mab_m_avma.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_mab_m_avma.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_mab_m_avma.Location = new System.Drawing.Point(367, 94);
            this.tb_mab_m_avma.Name = "tb_mab_m_avma";
            this.tb_mab_m_avma.ReadOnly = true;
            this.tb_mab_m_avma.Size = new System.Drawing.Size(120, 22);
            this.tb_mab_m_avma.TabIndex = 6;
            this.tb_mab_m_avma.Tag = "label13,ou";
            this.tb_mab_m_avma.Text = "0";
            this.tb_mab_m_avma.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mab_m_avma.Value = ((long)(0));
            this.tb_mab_m_avma.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_mab_m_avma.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_mab_m_avma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_mab_m_avma.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label9.Location = new System.Drawing.Point(373, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 14);
            this.label9.TabIndex = 71;
            this.label9.Text = "عوارض ومالیات فروش";
            // 
            // tb_avma
            // 
            this.tb_avma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avma.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_avma.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_avma.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_avma.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_avma.Location = new System.Drawing.Point(367, 34);
            this.tb_avma.Name = "tb_avma";
            this.tb_avma.ReadOnly = true;
            this.tb_avma.Size = new System.Drawing.Size(120, 22);
            this.tb_avma.TabIndex = 2;
            this.tb_avma.Tag = "label13,ou";
            this.tb_avma.Text = "0";
            this.tb_avma.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_avma.Value = ((long)(0));
            this.tb_avma.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_avma.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_avma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_avma.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label25.Location = new System.Drawing.Point(103, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(172, 14);
            this.label25.TabIndex = 59;
            this.label25.Text = "جمع فروش بدون عوارض و تخفیف";
            // 
            // tb_sum_seal_khales
            // 
            this.tb_sum_seal_khales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_seal_khales.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_seal_khales.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_seal_khales.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_seal_khales.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_sum_seal_khales.Location = new System.Drawing.Point(126, 34);
            this.tb_sum_seal_khales.Name = "tb_sum_seal_khales";
            this.tb_sum_seal_khales.ReadOnly = true;
            this.tb_sum_seal_khales.Size = new System.Drawing.Size(120, 22);
            this.tb_sum_seal_khales.TabIndex = 3;
            this.tb_sum_seal_khales.Tag = "label13,ou";
            this.tb_sum_seal_khales.Text = "0";
            this.tb_sum_seal_khales.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_seal_khales.Value = ((long)(0));
            this.tb_sum_seal_khales.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_sum_seal_khales.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_sum_seal_khales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_sum_seal_khales.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label22.Location = new System.Drawing.Point(538, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 14);
            this.label22.TabIndex = 55;
            this.label22.Text = "ت درصدی فروش";
            // 
            // tb_sum_ptk_seal
            // 
            this.tb_sum_ptk_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_ptk_seal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_ptk_seal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_ptk_seal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_ptk_seal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_sum_ptk_seal.Location = new System.Drawing.Point(530, 34);
            this.tb_sum_ptk_seal.Name = "tb_sum_ptk_seal";
            this.tb_sum_ptk_seal.ReadOnly = true;
            this.tb_sum_ptk_seal.Size = new System.Drawing.Size(101, 22);
            this.tb_sum_ptk_seal.TabIndex = 1;
            this.tb_sum_ptk_seal.Tag = "label21,ou";
            this.tb_sum_ptk_seal.Text = "0";
            this.tb_sum_ptk_seal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_ptk_seal.Value = ((long)(0));
            this.tb_sum_ptk_seal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_sum_ptk_seal.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_sum_ptk_seal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_sum_ptk_seal.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label13.Location = new System.Drawing.Point(671, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 14);
            this.label13.TabIndex = 35;
            this.label13.Text = "جمع قیمت فروش";
            // 
            // tb_sum_seal
            // 
            this.tb_sum_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_seal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_seal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_seal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_seal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_sum_seal.Location = new System.Drawing.Point(656, 34);
            this.tb_sum_seal.Name = "tb_sum_seal";
            this.tb_sum_seal.ReadOnly = true;
            this.tb_sum_seal.Size = new System.Drawing.Size(120, 22);
            this.tb_sum_seal.TabIndex = 0;
            this.tb_sum_seal.Tag = "label13,ou";
            this.tb_sum_seal.Text = "0";
            this.tb_sum_seal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_seal.Value = ((long)(0));
            this.tb_sum_seal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Long;
            this.tb_sum_seal.Enter += new System.EventHandler(this.tb_sum_seal_Enter);
            this.tb_sum_seal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_seal_KeyDown);
            this.tb_sum_seal.Leave += new System.EventHandler(this.tb_sum_seal_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(612, 491);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(59, 60);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Word2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // dg_listreportprc_avma
            // 
            this.dg_listreportprc_avma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportprc_avma.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فی" +
                "لد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportprc_avma_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportprc_avma_DesignTimeLayout.LayoutString");
            this.dg_listreportprc_avma.DesignTimeLayout = dg_listreportprc_avma_DesignTimeLayout;
            this.dg_listreportprc_avma.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextColumnOrRow;
            this.dg_listreportprc_avma.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportprc_avma.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_avma.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_avma.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportprc_avma.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.HighlightActive;
            this.dg_listreportprc_avma.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_avma.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_avma.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_avma.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportprc_avma.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportprc_avma.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportprc_avma.FrozenColumns = 3;
            this.dg_listreportprc_avma.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listreportprc_avma.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportprc_avma.GroupMode = Janus.Windows.GridEX.GroupMode.Disabled;
            this.dg_listreportprc_avma.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc_avma.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportprc_avma.Location = new System.Drawing.Point(0, 145);
            this.dg_listreportprc_avma.Name = "dg_listreportprc_avma";
            this.dg_listreportprc_avma.RecordNavigator = true;
            this.dg_listreportprc_avma.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc_avma.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc_avma.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc_avma.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_avma.SelectedFormatStyle.ForeColor = System.Drawing.Color.SaddleBrown;
            this.dg_listreportprc_avma.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportprc_avma.Size = new System.Drawing.Size(790, 215);
            this.dg_listreportprc_avma.TabIndex = 1;
            this.dg_listreportprc_avma.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportprc_avma.ThemedAreas = Janus.Windows.GridEX.ThemedArea.All;
            this.dg_listreportprc_avma.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportprc_avma.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listreportprc_ColumnButtonClick);
            this.dg_listreportprc_avma.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc_avma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportprc_avma.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc_avma.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.mcb_group);
            this.uiGroupBox1.Controls.Add(this.tb_group);
            this.uiGroupBox1.Controls.Add(this.label33);
            this.uiGroupBox1.Controls.Add(this.editBox7);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup2);
            this.uiGroupBox1.Controls.Add(this.label30);
            this.uiGroupBox1.Controls.Add(this.cmb_user);
            this.uiGroupBox1.Controls.Add(this.label29);
            this.uiGroupBox1.Controls.Add(this.editBox6);
            this.uiGroupBox1.Controls.Add(this.editBox5);
            this.uiGroupBox1.Controls.Add(this.editBox4);
            this.uiGroupBox1.Controls.Add(this.editBox3);
            this.uiGroupBox1.Controls.Add(this.editBox2);
            this.uiGroupBox1.Controls.Add(this.editBox1);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.label26);
            this.uiGroupBox1.Controls.Add(this.st);
            this.uiGroupBox1.Controls.Add(this.lvl6);
            this.uiGroupBox1.Controls.Add(this.label24);
            this.uiGroupBox1.Controls.Add(this.lvl5);
            this.uiGroupBox1.Controls.Add(this.cmb_tasvie);
            this.uiGroupBox1.Controls.Add(this.label18);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.mcb_anbar);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.mcb_nam);
            this.uiGroupBox1.Controls.Add(this.mcb_kala);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_tafa);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_azfa);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.mcb_hazine);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_azdat);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 146);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // mcb_group
            // 
            this.mcb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_group.FormattingEnabled = true;
            this.mcb_group.Location = new System.Drawing.Point(282, 44);
            this.mcb_group.Name = "mcb_group";
            this.mcb_group.Size = new System.Drawing.Size(20, 22);
            this.mcb_group.TabIndex = 43;
            this.mcb_group.TabStop = false;
            this.mcb_group.Visible = false;
            // 
            // tb_group
            // 
            this.tb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_group.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_group.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_group.Location = new System.Drawing.Point(9, 65);
            this.tb_group.MaxLength = 10;
            this.tb_group.Name = "tb_group";
            this.tb_group.ReadOnly = true;
            this.tb_group.Size = new System.Drawing.Size(59, 22);
            this.tb_group.TabIndex = 13;
            this.tb_group.Tag = "label3,se";
            this.tb_group.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_group.ButtonClick += new System.EventHandler(this.tb_group_ButtonClick);
            this.tb_group.Enter += new System.EventHandler(this.tb_group_Enter);
            this.tb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_group_KeyDown);
            this.tb_group.Leave += new System.EventHandler(this.tb_group_Leave);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label33.Location = new System.Drawing.Point(67, 69);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 14);
            this.label33.TabIndex = 42;
            this.label33.Text = "گروه:";
            // 
            // editBox7
            // 
            this.editBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox7.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox7.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox7.Location = new System.Drawing.Point(314, 108);
            this.editBox7.MaxLength = 10;
            this.editBox7.Name = "editBox7";
            this.editBox7.ReadOnly = true;
            this.editBox7.Size = new System.Drawing.Size(173, 22);
            this.editBox7.TabIndex = 9;
            this.editBox7.Tag = "label3,se";
            this.editBox7.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox7.ButtonClick += new System.EventHandler(this.editBox7_ButtonClick);
            this.editBox7.TextChanged += new System.EventHandler(this.editBox7_TextChanged);
            this.editBox7.Enter += new System.EventHandler(this.editBox7_Enter);
            this.editBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox7_KeyDown);
            this.editBox7.Leave += new System.EventHandler(this.editBox7_Leave);
            // 
            // cmb_kalagroup2
            // 
            this.cmb_kalagroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_kalagroup2.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.cmb_kalagroup2.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            cmb_kalagroup2_DesignTimeLayout.LayoutString = resources.GetString("cmb_kalagroup2_DesignTimeLayout.LayoutString");
            this.cmb_kalagroup2.DesignTimeLayout = cmb_kalagroup2_DesignTimeLayout;
            this.cmb_kalagroup2.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_kalagroup2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_kalagroup2.Location = new System.Drawing.Point(314, 108);
            this.cmb_kalagroup2.Name = "cmb_kalagroup2";
            this.cmb_kalagroup2.SelectedIndex = -1;
            this.cmb_kalagroup2.SelectedItem = null;
            this.cmb_kalagroup2.Size = new System.Drawing.Size(33, 22);
            this.cmb_kalagroup2.TabIndex = 38;
            this.cmb_kalagroup2.Tag = "label11,se";
            this.cmb_kalagroup2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.cmb_kalagroup2.Visible = false;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label30.Location = new System.Drawing.Point(493, 114);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 14);
            this.label30.TabIndex = 40;
            this.label30.Text = "گروه کالا دوم:";
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_user.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            cmb_user_DesignTimeLayout.LayoutString = resources.GetString("cmb_user_DesignTimeLayout.LayoutString");
            this.cmb_user.DesignTimeLayout = cmb_user_DesignTimeLayout;
            this.cmb_user.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_user.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_user.Location = new System.Drawing.Point(107, 90);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.SelectedIndex = -1;
            this.cmb_user.SelectedItem = null;
            this.cmb_user.Size = new System.Drawing.Size(104, 22);
            this.cmb_user.TabIndex = 14;
            this.cmb_user.Tag = "label8,se";
            this.cmb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.cmb_user.ValueChanged += new System.EventHandler(this.cmb_user_ValueChanged);
            this.cmb_user.TextChanged += new System.EventHandler(this.cmb_user_TextChanged);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_user_KeyDown);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label29.Location = new System.Drawing.Point(218, 90);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 14);
            this.label29.TabIndex = 37;
            this.label29.Text = "کاربر:";
            // 
            // editBox6
            // 
            this.editBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox6.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox6.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox6.Location = new System.Drawing.Point(107, 64);
            this.editBox6.MaxLength = 10;
            this.editBox6.Name = "editBox6";
            this.editBox6.ReadOnly = true;
            this.editBox6.Size = new System.Drawing.Size(104, 22);
            this.editBox6.TabIndex = 12;
            this.editBox6.Tag = "label3,se";
            this.editBox6.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox6.ButtonClick += new System.EventHandler(this.editBox6_ButtonClick);
            this.editBox6.Enter += new System.EventHandler(this.editBox6_Enter);
            this.editBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox6_KeyDown);
            this.editBox6.Leave += new System.EventHandler(this.editBox6_Leave);
            // 
            // editBox5
            // 
            this.editBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox5.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox5.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox5.Location = new System.Drawing.Point(314, 79);
            this.editBox5.MaxLength = 10;
            this.editBox5.Name = "editBox5";
            this.editBox5.ReadOnly = true;
            this.editBox5.Size = new System.Drawing.Size(173, 22);
            this.editBox5.TabIndex = 8;
            this.editBox5.Tag = "label3,se";
            this.editBox5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox5.ButtonClick += new System.EventHandler(this.editBox5_ButtonClick);
            this.editBox5.TextChanged += new System.EventHandler(this.editBox5_TextChanged);
            this.editBox5.Enter += new System.EventHandler(this.editBox5_Enter);
            this.editBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox5_KeyDown);
            this.editBox5.Leave += new System.EventHandler(this.editBox5_Leave);
            // 
            // editBox4
            // 
            this.editBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox4.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox4.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox4.Location = new System.Drawing.Point(9, 12);
            this.editBox4.MaxLength = 10;
            this.editBox4.Name = "editBox4";
            this.editBox4.ReadOnly = true;
            this.editBox4.Size = new System.Drawing.Size(201, 22);
            this.editBox4.TabIndex = 10;
            this.editBox4.Tag = "label3,se";
            this.editBox4.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox4.ButtonClick += new System.EventHandler(this.editBox4_ButtonClick);
            this.editBox4.Enter += new System.EventHandler(this.editBox4_Enter);
            this.editBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox4_KeyDown);
            this.editBox4.Leave += new System.EventHandler(this.editBox4_Leave);
            // 
            // editBox3
            // 
            this.editBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox3.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox3.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox3.Location = new System.Drawing.Point(314, 13);
            this.editBox3.MaxLength = 10;
            this.editBox3.Name = "editBox3";
            this.editBox3.ReadOnly = true;
            this.editBox3.Size = new System.Drawing.Size(173, 22);
            this.editBox3.TabIndex = 6;
            this.editBox3.Tag = "label3,se";
            this.editBox3.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox3.ButtonClick += new System.EventHandler(this.editBox3_ButtonClick);
            this.editBox3.Enter += new System.EventHandler(this.editBox3_Enter);
            this.editBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox3_KeyDown);
            this.editBox3.Leave += new System.EventHandler(this.editBox3_Leave);
            // 
            // editBox2
            // 
            this.editBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox2.Location = new System.Drawing.Point(581, 110);
            this.editBox2.MaxLength = 10;
            this.editBox2.Name = "editBox2";
            this.editBox2.ReadOnly = true;
            this.editBox2.Size = new System.Drawing.Size(139, 22);
            this.editBox2.TabIndex = 5;
            this.editBox2.Tag = "label3,se";
            this.editBox2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox2.ButtonClick += new System.EventHandler(this.editBox2_ButtonClick);
            this.editBox2.Enter += new System.EventHandler(this.editBox2_Enter);
            this.editBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox2_KeyDown);
            this.editBox2.Leave += new System.EventHandler(this.editBox2_Leave);
            // 
            // editBox1
            // 
            this.editBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.editBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.editBox1.Location = new System.Drawing.Point(581, 79);
            this.editBox1.MaxLength = 10;
            this.editBox1.Name = "editBox1";
            this.editBox1.ReadOnly = true;
            this.editBox1.Size = new System.Drawing.Size(139, 22);
            this.editBox1.TabIndex = 4;
            this.editBox1.Tag = "label3,se";
            this.editBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox1.ButtonClick += new System.EventHandler(this.editBox1_ButtonClick);
            this.editBox1.Enter += new System.EventHandler(this.editBox1_Enter);
            this.editBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
            this.editBox1.Leave += new System.EventHandler(this.editBox1_Leave);
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(9, 94);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(88, 41);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 16;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Word2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label26.Location = new System.Drawing.Point(733, 114);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 14);
            this.label26.TabIndex = 35;
            this.label26.Text = "سطح 6:";
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(272, 89);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.Enter += new System.EventHandler(this.st_Enter);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            // 
            // lvl6
            // 
            this.lvl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lvl6.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.lvl6.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.lvl6.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            lvl6_DesignTimeLayout.LayoutString = resources.GetString("lvl6_DesignTimeLayout.LayoutString");
            this.lvl6.DesignTimeLayout = lvl6_DesignTimeLayout;
            this.lvl6.FlatBorderColor = System.Drawing.Color.Black;
            this.lvl6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lvl6.Location = new System.Drawing.Point(579, 111);
            this.lvl6.Name = "lvl6";
            this.lvl6.SelectedIndex = -1;
            this.lvl6.SelectedItem = null;
            this.lvl6.Size = new System.Drawing.Size(26, 22);
            this.lvl6.TabIndex = 12;
            this.lvl6.Tag = "label10,se";
            this.lvl6.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.lvl6.Visible = false;
            this.lvl6.TextChanged += new System.EventHandler(this.lvl6_TextChanged);
            this.lvl6.Enter += new System.EventHandler(this.lvl6_Enter);
            this.lvl6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvl6_KeyDown);
            this.lvl6.Leave += new System.EventHandler(this.lvl6_Leave);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label24.Location = new System.Drawing.Point(733, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 14);
            this.label24.TabIndex = 33;
            this.label24.Text = "سطح 5:";
            // 
            // lvl5
            // 
            this.lvl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lvl5.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.lvl5.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.lvl5.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            lvl5_DesignTimeLayout.LayoutString = resources.GetString("lvl5_DesignTimeLayout.LayoutString");
            this.lvl5.DesignTimeLayout = lvl5_DesignTimeLayout;
            this.lvl5.FlatBorderColor = System.Drawing.Color.Black;
            this.lvl5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lvl5.Location = new System.Drawing.Point(581, 78);
            this.lvl5.Name = "lvl5";
            this.lvl5.SelectedIndex = -1;
            this.lvl5.SelectedItem = null;
            this.lvl5.Size = new System.Drawing.Size(24, 22);
            this.lvl5.TabIndex = 11;
            this.lvl5.Tag = "label10,se";
            this.lvl5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.lvl5.Visible = false;
            this.lvl5.TextChanged += new System.EventHandler(this.lvl5_TextChanged);
            this.lvl5.Enter += new System.EventHandler(this.lvl5_Enter);
            this.lvl5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvl5_KeyDown);
            this.lvl5.Leave += new System.EventHandler(this.lvl5_Leave);
            // 
            // cmb_tasvie
            // 
            this.cmb_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tasvie.BackColor = System.Drawing.Color.White;
            this.cmb_tasvie.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tasvie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_tasvie.ForeColor = System.Drawing.Color.MidnightBlue;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "تسویه نشده";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "تسویه شده";
            this.cmb_tasvie.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_tasvie.Location = new System.Drawing.Point(107, 116);
            this.cmb_tasvie.Name = "cmb_tasvie";
            this.cmb_tasvie.Size = new System.Drawing.Size(104, 21);
            this.cmb_tasvie.TabIndex = 15;
            this.cmb_tasvie.Tag = "label18,se";
            this.cmb_tasvie.SelectedIndexChanged += new System.EventHandler(this.cmb_tasvie_SelectedIndexChanged);
            this.cmb_tasvie.TextChanged += new System.EventHandler(this.cmb_tasvie_TextChanged);
            this.cmb_tasvie.Enter += new System.EventHandler(this.cmb_tasvie_Enter);
            this.cmb_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_tasvie_KeyDown);
            this.cmb_tasvie.Leave += new System.EventHandler(this.cmb_tasvie_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label18.Location = new System.Drawing.Point(218, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 14);
            this.label18.TabIndex = 31;
            this.label18.Text = "وضعیت پرداخت:";
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_kalagroup.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.cmb_kalagroup.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            cmb_kalagroup_DesignTimeLayout.LayoutString = resources.GetString("cmb_kalagroup_DesignTimeLayout.LayoutString");
            this.cmb_kalagroup.DesignTimeLayout = cmb_kalagroup_DesignTimeLayout;
            this.cmb_kalagroup.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_kalagroup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_kalagroup.Location = new System.Drawing.Point(314, 79);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.SelectedIndex = -1;
            this.cmb_kalagroup.SelectedItem = null;
            this.cmb_kalagroup.Size = new System.Drawing.Size(33, 22);
            this.cmb_kalagroup.TabIndex = 6;
            this.cmb_kalagroup.Tag = "label11,se";
            this.cmb_kalagroup.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.cmb_kalagroup.Visible = false;
            this.cmb_kalagroup.TextChanged += new System.EventHandler(this.cmb_kalagroup_TextChanged);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label10.Location = new System.Drawing.Point(218, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 14);
            this.label10.TabIndex = 27;
            this.label10.Text = "نام ویزیتور :";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_visitor.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.mcb_visitor.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_visitor_DesignTimeLayout.LayoutString = resources.GetString("mcb_visitor_DesignTimeLayout.LayoutString");
            this.mcb_visitor.DesignTimeLayout = mcb_visitor_DesignTimeLayout;
            this.mcb_visitor.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_visitor.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_visitor.Location = new System.Drawing.Point(113, 64);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.SelectedIndex = -1;
            this.mcb_visitor.SelectedItem = null;
            this.mcb_visitor.Size = new System.Drawing.Size(10, 22);
            this.mcb_visitor.TabIndex = 10;
            this.mcb_visitor.TabStop = false;
            this.mcb_visitor.Tag = "label10,se";
            this.mcb_visitor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_visitor.Visible = false;
            this.mcb_visitor.TextChanged += new System.EventHandler(this.mcb_visitor_TextChanged);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_anbar.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_anbar_DesignTimeLayout.LayoutString = resources.GetString("mcb_anbar_DesignTimeLayout.LayoutString");
            this.mcb_anbar.DesignTimeLayout = mcb_anbar_DesignTimeLayout;
            this.mcb_anbar.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_anbar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_anbar.Location = new System.Drawing.Point(314, 48);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.SelectedIndex = -1;
            this.mcb_anbar.SelectedItem = null;
            this.mcb_anbar.Size = new System.Drawing.Size(173, 22);
            this.mcb_anbar.TabIndex = 7;
            this.mcb_anbar.Tag = "label8,se";
            this.mcb_anbar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_anbar.ValueChanged += new System.EventHandler(this.mcb_anbar_ValueChanged);
            this.mcb_anbar.TextChanged += new System.EventHandler(this.mcb_anbar_TextChanged);
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            this.mcb_anbar.Validating += new System.ComponentModel.CancelEventHandler(this.mcb_anbar_Validating);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Location = new System.Drawing.Point(218, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "طرف حساب:";
            // 
            // mcb_nam
            // 
            this.mcb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_nam.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_nam_DesignTimeLayout.LayoutString = resources.GetString("mcb_nam_DesignTimeLayout.LayoutString");
            this.mcb_nam.DesignTimeLayout = mcb_nam_DesignTimeLayout;
            this.mcb_nam.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_nam.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_nam.Location = new System.Drawing.Point(9, 12);
            this.mcb_nam.Name = "mcb_nam";
            this.mcb_nam.SelectedIndex = -1;
            this.mcb_nam.SelectedItem = null;
            this.mcb_nam.Size = new System.Drawing.Size(36, 22);
            this.mcb_nam.TabIndex = 8;
            this.mcb_nam.TabStop = false;
            this.mcb_nam.Tag = "label7,se";
            this.mcb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_nam.Visible = false;
            this.mcb_nam.TextChanged += new System.EventHandler(this.mcb_nam_TextChanged);
            this.mcb_nam.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_nam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_nam.Leave += new System.EventHandler(this.mcb_nam_Leave);
            // 
            // mcb_kala
            // 
            this.mcb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_kala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_kala.ColorScheme = "red";
            this.mcb_kala.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_kala_DesignTimeLayout.LayoutString = resources.GetString("mcb_kala_DesignTimeLayout.LayoutString");
            this.mcb_kala.DesignTimeLayout = mcb_kala_DesignTimeLayout;
            this.mcb_kala.DisplayMember = "nam";
            this.mcb_kala.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_kala.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_kala.Location = new System.Drawing.Point(316, 15);
            this.mcb_kala.Name = "mcb_kala";
            this.mcb_kala.SelectedIndex = -1;
            this.mcb_kala.SelectedItem = null;
            this.mcb_kala.Size = new System.Drawing.Size(15, 22);
            this.mcb_kala.TabIndex = 4;
            this.mcb_kala.Tag = "label6,se";
            this.mcb_kala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_kala.Visible = false;
            this.mcb_kala.TextChanged += new System.EventHandler(this.mcb_kala_TextChanged);
            this.mcb_kala.Enter += new System.EventHandler(this.mcb_kala_Enter);
            this.mcb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kala_KeyDown);
            this.mcb_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_kala.Leave += new System.EventHandler(this.mcb_kala_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(601, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "تا پیگیری:";
            // 
            // tb_tafa
            // 
            this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tafa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_tafa.Location = new System.Drawing.Point(530, 48);
            this.tb_tafa.MaxLength = 9;
            this.tb_tafa.Name = "tb_tafa";
            this.tb_tafa.Size = new System.Drawing.Size(65, 22);
            this.tb_tafa.TabIndex = 3;
            this.tb_tafa.Tag = "label1,se";
            this.tb_tafa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tafa.TextChanged += new System.EventHandler(this.tb_tafa_TextChanged);
            this.tb_tafa.Enter += new System.EventHandler(this.tb_tafa_Enter);
            this.tb_tafa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tafa_KeyDown);
            this.tb_tafa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_tafa.Leave += new System.EventHandler(this.tb_tafa_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(601, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "ازپیگیری:";
            // 
            // tb_azfa
            // 
            this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azfa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azfa.Location = new System.Drawing.Point(530, 15);
            this.tb_azfa.MaxLength = 9;
            this.tb_azfa.Name = "tb_azfa";
            this.tb_azfa.Size = new System.Drawing.Size(65, 22);
            this.tb_azfa.TabIndex = 2;
            this.tb_azfa.Tag = "label2,se";
            this.tb_azfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azfa.TextChanged += new System.EventHandler(this.tb_azfa_TextChanged);
            this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter);
            this.tb_azfa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azfa_KeyDown);
            this.tb_azfa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(218, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع فاكتور:";
            // 
            // mcb_hazine
            // 
            this.mcb_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_hazine.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_hazine.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_hazine_DesignTimeLayout.LayoutString = resources.GetString("mcb_hazine_DesignTimeLayout.LayoutString");
            this.mcb_hazine.DesignTimeLayout = mcb_hazine_DesignTimeLayout;
            this.mcb_hazine.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_hazine.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_hazine.Location = new System.Drawing.Point(9, 38);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.SelectedIndex = -1;
            this.mcb_hazine.SelectedItem = null;
            this.mcb_hazine.Size = new System.Drawing.Size(201, 22);
            this.mcb_hazine.TabIndex = 11;
            this.mcb_hazine.Tag = "label5,se";
            this.mcb_hazine.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_hazine.ValueChanged += new System.EventHandler(this.mcb_hazine_ValueChanged);
            this.mcb_hazine.FontChanged += new System.EventHandler(this.mcb_hazine_FontChanged);
            this.mcb_hazine.TextChanged += new System.EventHandler(this.mcb_hazine_TextChanged);
            this.mcb_hazine.Enter += new System.EventHandler(this.mcb_hazine_Enter);
            this.mcb_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_hazine_KeyDown);
            this.mcb_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_hazine.Leave += new System.EventHandler(this.mcb_hazine_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Location = new System.Drawing.Point(742, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_ta.Location = new System.Drawing.Point(656, 48);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(80, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(742, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azdat.Location = new System.Drawing.Point(656, 15);
            this.tb_azdat.MaxLength = 10;
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(80, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Location = new System.Drawing.Point(493, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 14);
            this.label11.TabIndex = 29;
            this.label11.Text = "گروه کالا اول:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(493, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "انبار:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label6.Location = new System.Drawing.Point(493, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "كالا:";
            // 
            // extract_avma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportprc_avma);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "extract_avma";
            this.Text = "گزارش خروج عوارض و مالیات از فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.Resize += new System.EventHandler(this.reportprc_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_avma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_visitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
