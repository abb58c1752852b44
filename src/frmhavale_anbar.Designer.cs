using System;
using System.Text;
using System.Data.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

	
	
namespace CYVELIN
{
    partial class frmhavale_anbar
    {
     
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_sanbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmhavale_anbar));
            Janus.Windows.GridEX.GridEXLayout dg_danbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.grbx_av_ma = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_anbar_d = new System.Windows.Forms.ComboBox();
            this.dg_danbar = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_anbar_s = new System.Windows.Forms.ComboBox();
            this.dg_sanbar = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_idhavale = new System.Windows.Forms.TextBox();
            this.tb_idtot_havale = new System.Windows.Forms.TextBox();
            this.barcod_timer = new System.Windows.Forms.Timer(this.components);
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_pda = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).BeginInit();
            this.grbx_av_ma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(717, 7);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Teal;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 56);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_exit.Location = new System.Drawing.Point(510, 7);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Teal;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 56);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // grbx_av_ma
            // 
            this.grbx_av_ma.Controls.Add(this.mcb_anbar_d);
            this.grbx_av_ma.Controls.Add(this.dg_danbar);
            this.grbx_av_ma.Controls.Add(this.label1);
            this.grbx_av_ma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbx_av_ma.Location = new System.Drawing.Point(396, 3);
            this.grbx_av_ma.Name = "grbx_av_ma";
            this.grbx_av_ma.Size = new System.Drawing.Size(387, 424);
            this.grbx_av_ma.TabIndex = 1;
            this.grbx_av_ma.Text = "انبار مقصد";
            this.grbx_av_ma.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // mcb_anbar_d
            // 
            this.mcb_anbar_d.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar_d.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcb_anbar_d.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcb_anbar_d.FormattingEnabled = true;
            this.mcb_anbar_d.Location = new System.Drawing.Point(66, 20);
            this.mcb_anbar_d.Name = "mcb_anbar_d";
            this.mcb_anbar_d.Size = new System.Drawing.Size(253, 21);
            this.mcb_anbar_d.TabIndex = 38;
            this.mcb_anbar_d.Tag = "label1,se";
            this.mcb_anbar_d.SelectionChangeCommitted += new System.EventHandler(this.mcb_anbar_d_SelectionChangeCommitted);
            this.mcb_anbar_d.Enter += new System.EventHandler(this.mcb_anbar_d_Enter);
            this.mcb_anbar_d.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_d_KeyDown);
            this.mcb_anbar_d.Leave += new System.EventHandler(this.mcb_anbar_d_Leave);
            // 
            // dg_danbar
            // 
            this.dg_danbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_danbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_danbar.ContinuousScroll = false;
            dg_danbar_DesignTimeLayout.LayoutString = resources.GetString("dg_danbar_DesignTimeLayout.LayoutString");
            this.dg_danbar.DesignTimeLayout = dg_danbar_DesignTimeLayout;
            this.dg_danbar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ColumnMoveItemMoveOrLastCell;
            this.dg_danbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_danbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemText;
            this.dg_danbar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_danbar.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_danbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_danbar.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_danbar.GroupByBoxVisible = false;
            this.dg_danbar.Location = new System.Drawing.Point(6, 48);
            this.dg_danbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_danbar.Name = "dg_danbar";
            this.dg_danbar.RecordNavigator = true;
            this.dg_danbar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_danbar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_danbar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_danbar.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_danbar.Size = new System.Drawing.Size(375, 368);
            this.dg_danbar.TabIndex = 1;
            this.dg_danbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_danbar.TabStop = false;
            this.dg_danbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_danbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_danbar_KeyDown);
            this.dg_danbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_danbar_KeyPress);
            this.dg_danbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_danbar_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(346, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "انبار:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.mcb_anbar_s);
            this.uiGroupBox1.Controls.Add(this.dg_sanbar);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(387, 424);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انبار مبداء";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // mcb_anbar_s
            // 
            this.mcb_anbar_s.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar_s.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcb_anbar_s.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcb_anbar_s.FormattingEnabled = true;
            this.mcb_anbar_s.Location = new System.Drawing.Point(64, 20);
            this.mcb_anbar_s.Name = "mcb_anbar_s";
            this.mcb_anbar_s.Size = new System.Drawing.Size(253, 21);
            this.mcb_anbar_s.TabIndex = 37;
            this.mcb_anbar_s.Tag = "label2,se";
            this.mcb_anbar_s.SelectionChangeCommitted += new System.EventHandler(this.mcb_anbar_s_SelectionChangeCommitted);
            this.mcb_anbar_s.Enter += new System.EventHandler(this.mcb_anbar_s_Enter);
            this.mcb_anbar_s.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_s_KeyDown_1);
            this.mcb_anbar_s.Leave += new System.EventHandler(this.mcb_anbar_s_Leave);
            // 
            // dg_sanbar
            // 
            this.dg_sanbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanbar.AutomaticSort = false;
            this.dg_sanbar.BlendColor = System.Drawing.Color.RosyBrown;
            dg_sanbar_DesignTimeLayout.LayoutString = resources.GetString("dg_sanbar_DesignTimeLayout.LayoutString");
            this.dg_sanbar.DesignTimeLayout = dg_sanbar_DesignTimeLayout;
            this.dg_sanbar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ColumnMoveItemMoveOrLastCell;
            this.dg_sanbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemText;
            this.dg_sanbar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanbar.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_sanbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sanbar.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_sanbar.GroupByBoxVisible = false;
            this.dg_sanbar.Location = new System.Drawing.Point(6, 48);
            this.dg_sanbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_sanbar.Name = "dg_sanbar";
            this.dg_sanbar.RecordNavigator = true;
            this.dg_sanbar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanbar.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_sanbar.Size = new System.Drawing.Size(375, 368);
            this.dg_sanbar.TabIndex = 1;
            this.dg_sanbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sanbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_KeyDown);
            this.dg_sanbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_KeyPress);
            this.dg_sanbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanbar_MouseClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(338, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "انبار:";
            // 
            // tb_search_s
            // 
            this.tb_search_s.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_s.Location = new System.Drawing.Point(331, 19);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new System.Drawing.Size(38, 21);
            this.tb_search_s.TabIndex = 36;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.Enter += new System.EventHandler(this.tb_search_s_Enter);
            this.tb_search_s.Leave += new System.EventHandler(this.tb_search_s_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tb_yaddasht);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.tb_azdat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 439);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 59);
            this.panel2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(742, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = " تاريخ:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yaddasht.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_yaddasht.Location = new System.Drawing.Point(9, 29);
            this.tb_yaddasht.MaxLength = 250;
            this.tb_yaddasht.Multiline = true;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.Size = new System.Drawing.Size(607, 21);
            this.tb_yaddasht.TabIndex = 0;
            this.tb_yaddasht.Tag = "label13,ou";
            this.tb_yaddasht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_yaddasht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_yaddasht.Enter += new System.EventHandler(this.tb_yaddasht_Enter);
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_yaddasht.Leave += new System.EventHandler(this.tb_yaddasht_Leave);
            this.tb_yaddasht.ImeModeChanged += new System.EventHandler(this.tb_yaddasht_ImeModeChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(506, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 13);
            this.label13.TabIndex = 212;
            this.label13.Text = "یادداشت حواله انبار :";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azdat.Location = new System.Drawing.Point(661, 29);
            this.tb_azdat.MaxLength = 50;
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(113, 21);
            this.tb_azdat.TabIndex = 39;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // tb_idhavale
            // 
            this.tb_idhavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idhavale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idhavale.Location = new System.Drawing.Point(382, 19);
            this.tb_idhavale.Name = "tb_idhavale";
            this.tb_idhavale.Size = new System.Drawing.Size(38, 21);
            this.tb_idhavale.TabIndex = 37;
            this.tb_idhavale.Text = "0";
            this.tb_idhavale.Visible = false;
            this.tb_idhavale.Enter += new System.EventHandler(this.tb_idhavale_Enter);
            this.tb_idhavale.Leave += new System.EventHandler(this.tb_idhavale_Leave);
            // 
            // tb_idtot_havale
            // 
            this.tb_idtot_havale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtot_havale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtot_havale.Location = new System.Drawing.Point(435, 20);
            this.tb_idtot_havale.Name = "tb_idtot_havale";
            this.tb_idtot_havale.Size = new System.Drawing.Size(38, 21);
            this.tb_idtot_havale.TabIndex = 38;
            this.tb_idtot_havale.Text = "0";
            this.tb_idtot_havale.Visible = false;
            this.tb_idtot_havale.Enter += new System.EventHandler(this.tb_idtot_havale_Enter);
            this.tb_idtot_havale.Leave += new System.EventHandler(this.tb_idtot_havale_Leave);
            // 
            // barcod_timer
            // 
            this.barcod_timer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(25, 3);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Teal;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 573);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.grbx_av_ma, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(786, 430);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_pda);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Controls.Add(this.tb_idtot_havale);
            this.panel1.Controls.Add(this.tb_search_s);
            this.panel1.Controls.Add(this.tb_idhavale);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 504);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 66);
            this.panel1.TabIndex = 3;
            // 
            // bt_pda
            // 
            this.bt_pda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_pda.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_pda.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_pda.Location = new System.Drawing.Point(576, 7);
            this.bt_pda.Name = "bt_pda";
            this.bt_pda.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Teal;
            this.bt_pda.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_pda.ShowFocusRectangle = false;
            this.bt_pda.Size = new System.Drawing.Size(136, 56);
            this.bt_pda.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_pda.TabIndex = 1;
            this.bt_pda.Tag = "da.in";
            this.bt_pda.Text = "لیستهای پی دی ای";
            this.bt_pda.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_pda.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frmhavale_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmhavale_anbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ثبت حواله انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmhavale_anbar_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmhavale_anbar_FormClosed);
            this.Load += new System.EventHandler(this.frmhavale_anbar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmhavale_anbar_KeyDown);
            this.Resize += new System.EventHandler(this.frmhavale_anbar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            this.grbx_av_ma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox grbx_av_ma;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.GridEX dg_sanbar;
        public System.Windows.Forms.TextBox tb_search_s;
        public Janus.Windows.GridEX.GridEX dg_danbar;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox mcb_anbar_d;
        public System.Windows.Forms.ComboBox mcb_anbar_s;
        public System.Windows.Forms.TextBox tb_idhavale;
        public System.Windows.Forms.TextBox tb_idtot_havale;
        private System.Windows.Forms.Timer barcod_timer;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton bt_pda;
    }
}
