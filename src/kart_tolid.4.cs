/*
 * Builds a nine-tab form of Janus grids, buttons and text boxes, loading grid layouts from
 * resources and wiring event handlers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class kart_tolid : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured and added.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prc_tolid_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kart_tolid));
            Janus.Windows.GridEX.GridEXLayout dg_list_prc_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_bed_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_kart_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_tafseal_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_obdato_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_kol_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_search2 = new TextBox();
            this.tb_search = new TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prc_tolid_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_prc_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_dat = new TextBox();
            this.label8 = new Label();
            this.tb_numb = new TextBox();
            this.label7 = new Label();
            this.dg_sarfasl_kart = new Janus.Windows.GridEX.GridEX();
            this.ntb_mab = new TextBox();
            this.btn_add = new Janus.Windows.EditControls.UIButton();
            this.tb_sharh = new TextBox();
            this.label9 = new Label();
            this.label1 = new Label();
            this.dg_sarfasl_bed_kart = new Janus.Windows.GridEX.GridEX();
            this.tb_date = new TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tb_yad = new TextBox();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_idtolid = new TextBox();
            this.tb_numb_tolid = new TextBox();
            this.tc = new TabControl();
            this.tabPage1 = new TabPage();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_all = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_cur = new Janus.Windows.EditControls.UIRadioButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.dg_kart_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tabPage2 = new TabPage();
            this.uiButton9 = new Janus.Windows.EditControls.UIButton();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tb_idtot = new TextBox();
            this.label13 = new Label();
            this.tb_kala_before = new TextBox();
            this.label12 = new Label();
            this.uiButton8 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat2 = new TextBox();
            this.label11 = new Label();
            this.btn_print_mosh = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tb_kol = new TextBox();
            this.tb_khadamat = new TextBox();
            this.tb_kala = new TextBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.tabPage6 = new TabPage();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_naghd_kart = new Janus.Windows.GridEX.GridEX();
            this.tabPage7 = new TabPage();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_naghd_tafseal_kart = new Janus.Windows.GridEX.GridEX();
            this.tabPage8 = new TabPage();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_naghd_obdato_kart = new Janus.Windows.GridEX.GridEX();
            this.tabPage9 = new TabPage();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_naghd_kol_kart = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kart)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_kart)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_kart)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_kart)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_search2
            // 
            this.tb_search2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_search2.BorderStyle = BorderStyle.FixedSingle;
            this.tb_search2.Location = new Point(45, 549);
            this.tb_search2.Margin = new Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new Size(26, 21);
            this.tb_search2.TabIndex = 32;
            this.tb_search2.TabStop = false;
            this.tb_search2.Text = "%%";
            this.tb_search2.Visible = false;
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_search.BorderStyle = BorderStyle.FixedSingle;
            this.tb_search.Location = new Point(13, 549);
            this.tb_search.Margin = new Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new Size(26, 21);
            this.tb_search.TabIndex = 31;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new Point(634, 507);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "pr";
            this.bt_sabt.Text = "چاپ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new Point(694, 507);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(82, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ed2";
            this.bt_exit.Text = "کارت جدبد";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiGroupBox4.Controls.Add(this.dg_prc_tolid_kart);
            this.uiGroupBox4.Location = new Point(405, 6);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new Size(376, 489);
            this.uiGroupBox4.TabIndex = 4;
            this.uiGroupBox4.Text = "لیست محصولات تولید شده";
            this.uiGroupBox4.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_prc_tolid_kart
            // 
            this.dg_prc_tolid_kart.AllowCardSizing = false;
            this.dg_prc_tolid_kart.AllowColumnDrag = false;
            this.dg_prc_tolid_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_tolid_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_prc_tolid_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tolid_kart_DesignTimeLayout.LayoutString");
            this.dg_prc_tolid_kart.DesignTimeLayout = dg_prc_tolid_kart_DesignTimeLayout;
            this.dg_prc_tolid_kart.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_prc_tolid_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_tolid_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prc_tolid_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prc_tolid_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_prc_tolid_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tolid_kart.Font = new Font("Tahoma", 10F);
            this.dg_prc_tolid_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tolid_kart.GroupByBoxVisible = false;
            this.dg_prc_tolid_kart.Location = new Point(6, 17);
            this.dg_prc_tolid_kart.Margin = new Padding(3, 4, 3, 4);
            this.dg_prc_tolid_kart.Name = "dg_prc_tolid_kart";
            this.dg_prc_tolid_kart.RecordNavigator = true;
            this.dg_prc_tolid_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prc_tolid_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prc_tolid_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_prc_tolid_kart.Size = new Size(367, 465);
            this.dg_prc_tolid_kart.TabIndex = 0;
            this.dg_prc_tolid_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_tolid_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tolid_kart.KeyDown += new KeyEventHandler(this.dg_prc_tolid_free_KeyDown);
            this.dg_prc_tolid_kart.KeyPress += new KeyPressEventHandler(this.dg_prc_tolid_free_KeyPress);
            this.dg_prc_tolid_kart.MouseClick += new MouseEventHandler(this.dg_prc_tolid_free_MouseClick);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.uiGroupBox3.Controls.Add(this.dg_list_prc_kart);
            this.uiGroupBox3.Location = new Point(9, 6);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new Size(390, 489);
            this.uiGroupBox3.TabIndex = 3;
            this.uiGroupBox3.Text = "لیست محصولات قابل تولید";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_prc_kart
            // 
            this.dg_list_prc_kart.AllowCardSizing = false;
            this.dg_list_prc_kart.AllowColumnDrag = false;
            this.dg_list_prc_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_prc_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_list_prc_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_list_prc_kart_DesignTimeLayout.LayoutString");
            this.dg_list_prc_kart.DesignTimeLayout = dg_list_prc_kart_DesignTimeLayout;
            this.dg_list_prc_kart.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_list_prc_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_prc_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_prc_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_prc_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_prc_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_prc_kart.Font = new Font("Tahoma", 10F);
            this.dg_list_prc_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_prc_kart.GroupByBoxVisible = false;
            this.dg_list_prc_kart.Location = new Point(3, 17);
            this.dg_list_prc_kart.Margin = new Padding(3, 4, 3, 4);
            this.dg_list_prc_kart.Name = "dg_list_prc_kart";
            this.dg_list_prc_kart.RecordNavigator = true;
            this.dg_list_prc_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_prc_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_prc_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_prc_kart.Size = new Size(384, 469);
            this.dg_list_prc_kart.TabIndex = 0;
            this.dg_list_prc_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_prc_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_prc_kart.KeyDown += new KeyEventHandler(this.dg_list_prc_free_KeyDown);
            this.dg_list_prc_kart.KeyPress += new KeyPressEventHandler(this.dg_list_prc_free_KeyPress);
            this.dg_list_prc_kart.MouseClick += new MouseEventHandler(this.dg_list_prc_free_MouseClick);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uiGroupBox2.Controls.Add(this.dg_used_detail_kart);
            this.uiGroupBox2.Location = new Point(403, 52);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new Size(373, 468);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "لیست مواد اولیه استفاده شده در این تولید";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_used_detail_kart
            // 
            this.dg_used_detail_kart.AllowCardSizing = false;
            this.dg_used_detail_kart.AllowColumnDrag = false;
            this.dg_used_detail_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_used_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_used_detail_kart.DesignTimeLayout = dg_used_detail_kart_DesignTimeLayout;
            this.dg_used_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_used_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail_kart.Font = new Font("Tahoma", 10F);
            this.dg_used_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail_kart.GroupByBoxVisible = false;
            this.dg_used_detail_kart.Location = new Point(3, 17);
            this.dg_used_detail_kart.Margin = new Padding(3, 4, 3, 4);
            this.dg_used_detail_kart.Name = "dg_used_detail_kart";
            this.dg_used_detail_kart.RecordNavigator = true;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_used_detail_kart.Size = new Size(367, 448);
            this.dg_used_detail_kart.TabIndex = 0;
            this.dg_used_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_used_detail_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_used_detail_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_used_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail_kart.KeyDown += new KeyEventHandler(this.dg_used_detail_free_KeyDown);
            this.dg_used_detail_kart.MouseClick += new MouseEventHandler(this.dg_used_detail_free_MouseClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.uiGroupBox1.Controls.Add(this.dg_list_detail_kart);
            this.uiGroupBox1.Location = new Point(8, 52);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new Size(389, 469);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "لیست مواد اولیه قابل استفاده";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_detail_kart
            // 
            this.dg_list_detail_kart.AllowCardSizing = false;
            this.dg_list_detail_kart.AllowColumnDrag = false;
            this.dg_list_detail_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_detail_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_list_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_list_detail_kart.DesignTimeLayout = dg_list_detail_kart_DesignTimeLayout;
            this.dg_list_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail_kart.Font = new Font("Tahoma", 10F);
            this.dg_list_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail_kart.GroupByBoxVisible = false;
            this.dg_list_detail_kart.Location = new Point(3, 17);
            this.dg_list_detail_kart.Margin = new Padding(3, 4, 3, 4);
            this.dg_list_detail_kart.Name = "dg_list_detail_kart";
            this.dg_list_detail_kart.RecordNavigator = true;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_detail_kart.Size = new Size(383, 448);
            this.dg_list_detail_kart.TabIndex = 0;
            this.dg_list_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail_kart.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_detail_kart_FormattingRow);
            this.dg_list_detail_kart.KeyDown += new KeyEventHandler(this.dg_list_detail_free_KeyDown);
            this.dg_list_detail_kart.KeyPress += new KeyPressEventHandler(this.dg_list_detail_free_KeyPress);
            this.dg_list_detail_kart.MouseClick += new MouseEventHandler(this.dg_list_detail_free_MouseClick);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.uiGroupBox5.Controls.Add(this.tb_dat);
            this.uiGroupBox5.Controls.Add(this.label8);
            this.uiGroupBox5.Controls.Add(this.tb_numb);
            this.uiGroupBox5.Controls.Add(this.label7);
            this.uiGroupBox5.Controls.Add(this.dg_sarfasl_kart);
            this.uiGroupBox5.Controls.Add(this.ntb_mab);
            this.uiGroupBox5.Controls.Add(this.btn_add);
            this.uiGroupBox5.Controls.Add(this.tb_sharh);
            this.uiGroupBox5.Controls.Add(this.label9);
            this.uiGroupBox5.Controls.Add(this.label1);
            this.uiGroupBox5.Location = new Point(19, 5);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new Size(759, 283);
            this.uiGroupBox5.TabIndex = 0;
            this.uiGroupBox5.Text = "لیست هزینه های تولید";
            this.uiGroupBox5.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_dat.BorderStyle = BorderStyle.FixedSingle;
            this.tb_dat.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_dat.Location = new Point(123, 227);
            this.tb_dat.MaxLength = 19;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new Size(155, 23);
            this.tb_dat.TabIndex = 3;
            this.tb_dat.Tag = "label9,in";
            this.tb_dat.TextAlign = HorizontalAlignment.Center;
            this.tb_dat.KeyDown += new KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(284, 231);
            this.label8.Name = "label8";
            this.label8.Size = new Size(33, 14);
            this.label8.TabIndex = 66;
            this.label8.Text = "تاریخ:";
            // 
            // tb_numb
            // 
            this.tb_numb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_numb.BorderStyle = BorderStyle.FixedSingle;
            this.tb_numb.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_numb.Location = new Point(337, 227);
            this.tb_numb.MaxLength = 19;
            this.tb_numb.Name = "tb_numb";
            this.tb_numb.Size = new Size(155, 23);
            this.tb_numb.TabIndex = 2;
            this.tb_numb.Tag = "label9,in";
            this.tb_numb.Text = "0";
            this.tb_numb.TextAlign = HorizontalAlignment.Center;
            this.tb_numb.TextChanged += new System.EventHandler(this.tb_numb_TextChanged);
            this.tb_numb.Enter += new System.EventHandler(this.tb_numb_Enter);
            this.tb_numb.KeyDown += new KeyEventHandler(this.tb_numb_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(498, 231);
            this.label7.Name = "label7";
            this.label7.Size = new Size(36, 14);
            this.label7.TabIndex = 64;
            this.label7.Text = "تعداد:";
            // 
            // dg_sarfasl_kart
            // 
            this.dg_sarfasl_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_sarfasl_kart.AutomaticSort = false;
            this.dg_sarfasl_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_kart.ControlStyle.HoverBlendColor = SystemColors.ButtonShadow;
            dg_sarfasl_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_kart.DesignTimeLayout = dg_sarfasl_kart_DesignTimeLayout;
            this.dg_sarfasl_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sarfasl_kart.FlatBorderColor = SystemColors.InactiveCaption;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sarfasl_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_sarfasl_kart.GridLineColor = Color.Tomato;
            this.dg_sarfasl_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_kart.Location = new Point(6, 20);
            this.dg_sarfasl_kart.Name = "dg_sarfasl_kart";
            this.dg_sarfasl_kart.RecordNavigator = true;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sarfasl_kart.SelectedInactiveFormatStyle.BackColor = Color.SteelBlue;
            this.dg_sarfasl_kart.Size = new Size(747, 200);
            this.dg_sarfasl_kart.TabIndex = 0;
            this.dg_sarfasl_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_kart.KeyDown += new KeyEventHandler(this.dg_sarfasl_kart_KeyDown);
            this.dg_sarfasl_kart.KeyPress += new KeyPressEventHandler(this.dg_sarfasl_kart_KeyPress);
            this.dg_sarfasl_kart.MouseClick += new MouseEventHandler(this.dg_sarfasl_kart_MouseClick);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_mab.BorderStyle = BorderStyle.FixedSingle;
            this.ntb_mab.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ntb_mab.Location = new Point(545, 227);
            this.ntb_mab.MaxLength = 19;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new Size(155, 23);
            this.ntb_mab.TabIndex = 1;
            this.ntb_mab.Tag = "label9,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            this.ntb_mab.KeyDown += new KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_add.Location = new Point(13, 235);
            this.btn_add.Name = "btn_add";
            this.btn_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add.Office2007CustomColor = Color.SteelBlue;
            this.btn_add.ShowFocusRectangle = false;
            this.btn_add.Size = new Size(64, 40);
            this.btn_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add.TabIndex = 5;
            this.btn_add.Tag = "in";
            this.btn_add.Text = "اضافه";
            this.btn_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_sharh.BorderStyle = BorderStyle.FixedSingle;
            this.tb_sharh.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new Point(92, 255);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new Size(609, 23);
            this.tb_sharh.TabIndex = 4;
            this.tb_sharh.Tag = "label9,in";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(710, 259);
            this.label9.Name = "label9";
            this.label9.Size = new Size(37, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = " شرح:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(706, 231);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "بدهکار:";
            // 
            // dg_sarfasl_bed_kart
            // 
            this.dg_sarfasl_bed_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_bed_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_sarfasl_bed_kart.AutomaticSort = false;
            this.dg_sarfasl_bed_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_bed_kart.ControlStyle.HoverBlendColor = SystemColors.ButtonShadow;
            dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_bed_kart.DesignTimeLayout = dg_sarfasl_bed_kart_DesignTimeLayout;
            this.dg_sarfasl_bed_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sarfasl_bed_kart.FlatBorderColor = SystemColors.InactiveCaption;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sarfasl_bed_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_sarfasl_bed_kart.GridLineColor = Color.Tomato;
            this.dg_sarfasl_bed_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_bed_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_bed_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_bed_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_bed_kart.Location = new Point(25, 294);
            this.dg_sarfasl_bed_kart.Name = "dg_sarfasl_bed_kart";
            this.dg_sarfasl_bed_kart.RecordNavigator = true;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sarfasl_bed_kart.SelectedInactiveFormatStyle.BackColor = Color.SteelBlue;
            this.dg_sarfasl_bed_kart.Size = new Size(747, 251);
            this.dg_sarfasl_bed_kart.TabIndex = 1;
            this.dg_sarfasl_bed_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_sarfasl_bed_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sarfasl_bed_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_bed_kart.KeyDown += new KeyEventHandler(this.dg_sarfasl_bed_KeyDown);
            this.dg_sarfasl_bed_kart.MouseClick += new MouseEventHandler(this.dg_sarfasl_bed_MouseClick);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_date.BackColor = Color.White;
            this.tb_date.BorderStyle = BorderStyle.FixedSingle;
            this.tb_date.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new Point(578, 11);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.ReadOnly = true;
            this.tb_date.Size = new Size(145, 21);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label18,in";
            this.tb_date.TextAlign = HorizontalAlignment.Center;
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.ntb_ref);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_yad);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(769, 40);
            this.panel1.TabIndex = 0;
            // 
            // ntb_ref
            // 
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = Color.Black;
            this.ntb_ref.Location = new Point(200, 13);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new Size(16, 21);
            this.ntb_ref.TabIndex = 253;
            this.ntb_ref.Tag = "label10,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = 0L;
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ref.Visible = false;
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(200, 13);
            this.label10.Name = "label10";
            this.label10.Size = new Size(42, 13);
            this.label10.TabIndex = 254;
            this.label10.Text = "رفرنس:";
            this.label10.Visible = false;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(193, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 13);
            this.label3.TabIndex = 232;
            this.label3.Text = "نوع تبدیل";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(526, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "عنوان";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_yad.BackColor = Color.White;
            this.tb_yad.BorderStyle = BorderStyle.FixedSingle;
            this.tb_yad.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_yad.Location = new Point(248, 13);
            this.tb_yad.MaxLength = 230;
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.ReadOnly = true;
            this.tb_yad.Size = new Size(264, 24);
            this.tb_yad.TabIndex = 34;
            this.tb_yad.Tag = "label2,in";
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.KeyDown += new KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_type.Enabled = false;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_type.Location = new Point(6, 11);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new Size(175, 21);
            this.cmb_type.TabIndex = 231;
            this.cmb_type.Tag = "label3,in";
            this.cmb_type.Visible = false;
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_type.KeyDown += new KeyEventHandler(this.cmb_type_KeyDown);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(729, 19);
            this.label18.Name = "label18";
            this.label18.Size = new Size(32, 13);
            this.label18.TabIndex = 229;
            this.label18.Text = "تاريخ:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new Point(514, 507);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 34;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_idtolid
            // 
            this.tb_idtolid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_idtolid.BorderStyle = BorderStyle.FixedSingle;
            this.tb_idtolid.Location = new Point(115, 549);
            this.tb_idtolid.Name = "tb_idtolid";
            this.tb_idtolid.ReadOnly = true;
            this.tb_idtolid.Size = new Size(82, 21);
            this.tb_idtolid.TabIndex = 35;
            this.tb_idtolid.Text = "0";
            this.tb_idtolid.Visible = false;
            this.tb_idtolid.Enter += new System.EventHandler(this.tb_idtolid_Enter);
            this.tb_idtolid.Leave += new System.EventHandler(this.tb_idtolid_Leave);
            // 
            // tb_numb_tolid
            // 
            this.tb_numb_tolid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_numb_tolid.BorderStyle = BorderStyle.FixedSingle;
            this.tb_numb_tolid.Location = new Point(232, 552);
            this.tb_numb_tolid.Name = "tb_numb_tolid";
            this.tb_numb_tolid.ReadOnly = true;
            this.tb_numb_tolid.Size = new Size(82, 21);
            this.tb_numb_tolid.TabIndex = 36;
            this.tb_numb_tolid.Text = "0";
            this.tb_numb_tolid.Visible = false;
            this.tb_numb_tolid.Enter += new System.EventHandler(this.tb_numb_tolid_Enter);
            this.tb_numb_tolid.Leave += new System.EventHandler(this.tb_numb_tolid_Leave);
            // 
            // tc
            // 
            this.tc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Controls.Add(this.tabPage2);
            this.tc.Controls.Add(this.tabPage3);
            this.tc.Controls.Add(this.tabPage4);
            this.tc.Controls.Add(this.tabPage5);
            this.tc.Controls.Add(this.tabPage6);
            this.tc.Controls.Add(this.tabPage7);
            this.tc.Controls.Add(this.tabPage8);
            this.tc.Controls.Add(this.tabPage9);
            this.tc.Location = new Point(0, 0);
            this.tc.Name = "tc";
            this.tc.RightToLeftLayout = true;
            this.tc.SelectedIndex = 0;
            this.tc.Size = new Size(792, 596);
            this.tc.TabIndex = 255;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox6);
            this.tabPage1.Controls.Add(this.btn_help);
            this.tabPage1.Controls.Add(this.dg_kart_tolid);
            this.tabPage1.Controls.Add(this.bt_exit);
            this.tabPage1.Controls.Add(this.uiButton1);
            this.tabPage1.Controls.Add(this.bt_sabt);
            this.tabPage1.Controls.Add(this.bt_enseraf);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(784, 570);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست کارتها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiGroupBox6.Controls.Add(this.rb_all);
            this.uiGroupBox6.Controls.Add(this.rb_cur);
            this.uiGroupBox6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.uiGroupBox6.ForeColor = Color.DimGray;
            this.uiGroupBox6.FormatStyle.ForeColor = Color.RoyalBlue;
            this.uiGroupBox6.Location = new Point(561, 9);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new Size(204, 74);
            this.uiGroupBox6.TabIndex = 257;
            this.uiGroupBox6.Text = "نوع نمایش";
            // 
            // rb_all
            // 
            this.rb_all.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb_all.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.rb_all.ForeColor = Color.DarkSeaGreen;
            this.rb_all.Location = new Point(63, 49);
            this.rb_all.Name = "rb_all";
            this.rb_all.Size = new Size(104, 23);
            this.rb_all.TabIndex = 1;
            this.rb_all.Text = "همه کارتها";
            // 
            // rb_cur
            // 
            this.rb_cur.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb_cur.Checked = true;
            this.rb_cur.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.rb_cur.ForeColor = Color.Blue;
            this.rb_cur.Location = new Point(6, 20);
            this.rb_cur.Name = "rb_cur";
            this.rb_cur.Size = new Size(161, 23);
            this.rb_cur.TabIndex = 0;
            this.rb_cur.TabStop = true;
            this.rb_cur.Text = "کارتهای در حال ساخت";
            this.rb_cur.CheckedChanged += new System.EventHandler(this.rb_cur_CheckedChanged);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new Point(3, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 256;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // dg_kart_tolid
            // 
            this.dg_kart_tolid.AllowCardSizing = false;
            this.dg_kart_tolid.AllowColumnDrag = false;
            this.dg_kart_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kart_tolid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_kart_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_kart_tolid_DesignTimeLayout.LayoutString");
            this.dg_kart_tolid.DesignTimeLayout = dg_kart_tolid_DesignTimeLayout;
            this.dg_kart_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kart_tolid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_kart_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kart_tolid.Font = new Font("Tahoma", 10F);
            this.dg_kart_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kart_tolid.GroupByBoxVisible = false;
            this.dg_kart_tolid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kart_tolid.Location = new Point(3, 90);
            this.dg_kart_tolid.Margin = new Padding(3, 4, 3, 4);
            this.dg_kart_tolid.Name = "dg_kart_tolid";
            this.dg_kart_tolid.RecordNavigator = true;
            this.dg_kart_tolid.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_kart_tolid.SelectedInactiveFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_kart_tolid.Size = new Size(773, 414);
            this.dg_kart_tolid.TabIndex = 1;
            this.dg_kart_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kart_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kart_tolid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kart_tolid_CellUpdated);
            this.dg_kart_tolid.SelectionChanged += new System.EventHandler(this.dg_kart_tolid_SelectionChanged);
            this.dg_kart_tolid.MouseClick += new MouseEventHandler(this.dg_kart_tolid_MouseClick);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new Point(574, 507);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 7;
            this.bt_enseraf.Tag = "de.di";
            this.bt_enseraf.Text = "حذف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiButton9);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.uiGroupBox1);
            this.tabPage2.Controls.Add(this.uiGroupBox2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(784, 570);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "مواد اولیه";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiButton9
            // 
            this.uiButton9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton9.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton9.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton9.Location = new Point(699, 526);
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton9.Office2007CustomColor = Color.SteelBlue;
            this.uiButton9.ShowFocusRectangle = false;
            this.uiButton9.Size = new Size(64, 40);
            this.uiButton9.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton9.TabIndex = 6;
            this.uiButton9.Tag = "";
            this.uiButton9.Text = "اکسل";
            this.uiButton9.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.uiGroupBox3);
            this.tabPage3.Controls.Add(this.uiGroupBox4);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(784, 570);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "محصول";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiGroupBox5);
            this.tabPage4.Controls.Add(this.dg_sarfasl_bed_kart);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(784, 570);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "خدمات";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tb_idtot);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.tb_kala_before);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.uiButton8);
            this.tabPage5.Controls.Add(this.tb_dat2);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.btn_print_mosh);
            this.tabPage5.Controls.Add(this.uiButton3);
            this.tabPage5.Controls.Add(this.tb_kol);
            this.tabPage5.Controls.Add(this.tb_khadamat);
            this.tabPage5.Controls.Add(this.tb_kala);
            this.tabPage5.Controls.Add(this.uiButton2);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(784, 570);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خلاصه";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tb_idtot
            // 
            this.tb_idtot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_idtot.BackColor = Color.White;
            this.tb_idtot.BorderStyle = BorderStyle.FixedSingle;
            this.tb_idtot.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_idtot.ForeColor = Color.FromArgb(64, 0, 0);
            this.tb_idtot.Location = new Point(9, 249);
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Size = new Size(187, 23);
            this.tb_idtot.TabIndex = 1;
            this.tb_idtot.Tag = "label18,in";
            this.tb_idtot.TextAlign = HorizontalAlignment.Center;
            this.tb_idtot.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_idtot.KeyDown += new KeyEventHandler(this.tb_idtot_KeyDown);
            this.tb_idtot.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = Color.FromArgb(64, 0, 0);
            this.label13.Location = new Point(228, 249);
            this.label13.Name = "label13";
            this.label13.Size = new Size(110, 16);
            this.label13.TabIndex = 18;
            this.label13.Text = "شماره ثبت نهایی:";
            // 
            // tb_kala_before
            // 
            this.tb_kala_before.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_kala_before.BackColor = Color.White;
            this.tb_kala_before.BorderStyle = BorderStyle.FixedSingle;
            this.tb_kala_before.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_kala_before.ForeColor = Color.Blue;
            this.tb_kala_before.Location = new Point(335, 48);
            this.tb_kala_before.Name = "tb_kala_before";
            this.tb_kala_before.ReadOnly = true;
            this.tb_kala_before.Size = new Size(187, 23);
            this.tb_kala_before.TabIndex = 17;
            this.tb_kala_before.Tag = "label18,in";
            this.tb_kala_before.TextAlign = HorizontalAlignment.Center;
            this.tb_kala_before.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_kala_before.KeyDown += new KeyEventHandler(this.tb_kala_before_KeyDown);
            this.tb_kala_before.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label12.ForeColor = Color.Blue;
            this.label12.Location = new Point(583, 52);
            this.label12.Name = "label12";
            this.label12.Size = new Size(109, 16);
            this.label12.TabIndex = 16;
            this.label12.Text = "جمع کالادوره قبل :";
            // 
            // uiButton8
            // 
            this.uiButton8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton8.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton8.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton8.Location = new Point(587, 421);
            this.uiButton8.Name = "uiButton8";
            this.uiButton8.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton8.Office2007CustomColor = Color.SteelBlue;
            this.uiButton8.ShowFocusRectangle = false;
            this.uiButton8.Size = new Size(82, 60);
            this.uiButton8.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton8.TabIndex = 4;
            this.uiButton8.Tag = "de";
            this.uiButton8.Text = "حذف ثبت نهایی";
            this.uiButton8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton8.Click += new System.EventHandler(this.uiButton8_Click);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_dat2.BackColor = Color.White;
            this.tb_dat2.BorderStyle = BorderStyle.FixedSingle;
            this.tb_dat2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_dat2.ForeColor = Color.FromArgb(64, 0, 0);
            this.tb_dat2.Location = new Point(376, 249);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new Size(187, 23);
            this.tb_dat2.TabIndex = 0;
            this.tb_dat2.Tag = "label18,in";
            this.tb_dat2.TextAlign = HorizontalAlignment.Center;
            this.tb_dat2.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_dat2.KeyDown += new KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label11.ForeColor = Color.FromArgb(64, 0, 0);
            this.label11.Location = new Point(620, 253);
            this.label11.Name = "label11";
            this.label11.Size = new Size(72, 16);
            this.label11.TabIndex = 13;
            this.label11.Text = "تاریخ سند :";
            // 
            // btn_print_mosh
            // 
            this.btn_print_mosh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_print_mosh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print_mosh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_print_mosh.Location = new Point(74, 289);
            this.btn_print_mosh.Name = "btn_print_mosh";
            this.btn_print_mosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print_mosh.Office2007CustomColor = Color.SteelBlue;
            this.btn_print_mosh.ShowFocusRectangle = false;
            this.btn_print_mosh.Size = new Size(82, 60);
            this.btn_print_mosh.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print_mosh.TabIndex = 5;
            this.btn_print_mosh.Tag = "pr";
            this.btn_print_mosh.Text = "چاپ مشتری";
            this.btn_print_mosh.Visible = false;
            this.btn_print_mosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print_mosh.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new Point(586, 355);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new Size(82, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 3;
            this.uiButton3.Tag = "pr";
            this.uiButton3.Text = "چاپ انالیز";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tb_kol
            // 
            this.tb_kol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_kol.BackColor = Color.White;
            this.tb_kol.BorderStyle = BorderStyle.FixedSingle;
            this.tb_kol.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_kol.ForeColor = Color.FromArgb(64, 0, 0);
            this.tb_kol.Location = new Point(335, 183);
            this.tb_kol.Name = "tb_kol";
            this.tb_kol.ReadOnly = true;
            this.tb_kol.Size = new Size(187, 23);
            this.tb_kol.TabIndex = 10;
            this.tb_kol.Tag = "label18,in";
            this.tb_kol.TextAlign = HorizontalAlignment.Center;
            this.tb_kol.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_kol.KeyDown += new KeyEventHandler(this.tb_kol_KeyDown);
            this.tb_kol.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // tb_khadamat
            // 
            this.tb_khadamat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_khadamat.BackColor = Color.White;
            this.tb_khadamat.BorderStyle = BorderStyle.FixedSingle;
            this.tb_khadamat.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_khadamat.ForeColor = Color.Red;
            this.tb_khadamat.Location = new Point(335, 136);
            this.tb_khadamat.Name = "tb_khadamat";
            this.tb_khadamat.ReadOnly = true;
            this.tb_khadamat.Size = new Size(187, 23);
            this.tb_khadamat.TabIndex = 9;
            this.tb_khadamat.Tag = "label18,in";
            this.tb_khadamat.TextAlign = HorizontalAlignment.Center;
            this.tb_khadamat.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_khadamat.KeyDown += new KeyEventHandler(this.tb_khadamat_KeyDown);
            this.tb_khadamat.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // tb_kala
            // 
            this.tb_kala.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_kala.BackColor = Color.White;
            this.tb_kala.BorderStyle = BorderStyle.FixedSingle;
            this.tb_kala.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tb_kala.ForeColor = Color.Blue;
            this.tb_kala.Location = new Point(335, 89);
            this.tb_kala.Name = "tb_kala";
            this.tb_kala.ReadOnly = true;
            this.tb_kala.Size = new Size(187, 23);
            this.tb_kala.TabIndex = 8;
            this.tb_kala.Tag = "label18,in";
            this.tb_kala.TextAlign = HorizontalAlignment.Center;
            this.tb_kala.Enter += new System.EventHandler(this.tb_kala_before_Enter);
            this.tb_kala.KeyDown += new KeyEventHandler(this.tb_kala_KeyDown);
            this.tb_kala.Leave += new System.EventHandler(this.tb_kala_before_Leave);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new Point(586, 289);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new Size(82, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 2;
            this.uiButton2.Tag = "sa";
            this.uiButton2.Text = "ثبت نهایی";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = Color.FromArgb(64, 0, 0);
            this.label6.Location = new Point(635, 187);
            this.label6.Name = "label6";
            this.label6.Size = new Size(57, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "جمع کل:";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(612, 140);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "جمع خدمات:";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(632, 93);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "جمع کالا:";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.uiButton4);
            this.tabPage6.Controls.Add(this.dg_show_naghd_kart);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(784, 570);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "ریز ثبتها";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new Point(716, 507);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new Size(60, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 6;
            this.uiButton4.Tag = "pr";
            this.uiButton4.Text = "چاپ";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click_1);
            // 
            // dg_show_naghd_kart
            // 
            this.dg_show_naghd_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_naghd_kart.AutomaticSort = false;
            this.dg_show_naghd_kart.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_kart_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_kart.DesignTimeLayout = dg_show_naghd_kart_DesignTimeLayout;
            this.dg_show_naghd_kart.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kart.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kart.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kart.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_show_naghd_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_kart.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_kart.Location = new Point(3, 3);
            this.dg_show_naghd_kart.Name = "dg_show_naghd_kart";
            this.dg_show_naghd_kart.RecordNavigator = true;
            this.dg_show_naghd_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kart.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_kart.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_naghd_kart.Size = new Size(778, 500);
            this.dg_show_naghd_kart.TabIndex = 1;
            this.dg_show_naghd_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.uiButton5);
            this.tabPage7.Controls.Add(this.dg_show_naghd_tafseal_kart);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(784, 570);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "تفکیک تفضیل";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton5.Location = new Point(721, 508);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton5.Office2007CustomColor = Color.SteelBlue;
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new Size(60, 60);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 6;
            this.uiButton5.Tag = "pr";
            this.uiButton5.Text = "چاپ";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // dg_show_naghd_tafseal_kart
            // 
            this.dg_show_naghd_tafseal_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_naghd_tafseal_kart.AutomaticSort = false;
            this.dg_show_naghd_tafseal_kart.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_tafseal_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_tafseal_kart_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_tafseal_kart.DesignTimeLayout = dg_show_naghd_tafseal_kart_DesignTimeLayout;
            this.dg_show_naghd_tafseal_kart.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_tafseal_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_tafseal_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_show_naghd_tafseal_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_tafseal_kart.GroupByBoxVisible = false;
            this.dg_show_naghd_tafseal_kart.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_tafseal_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_tafseal_kart.Location = new Point(3, 3);
            this.dg_show_naghd_tafseal_kart.Name = "dg_show_naghd_tafseal_kart";
            this.dg_show_naghd_tafseal_kart.RecordNavigator = true;
            this.dg_show_naghd_tafseal_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_kart.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_tafseal_kart.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_naghd_tafseal_kart.Size = new Size(778, 500);
            this.dg_show_naghd_tafseal_kart.TabIndex = 2;
            this.dg_show_naghd_tafseal_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_tafseal_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_tafseal_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.uiButton6);
            this.tabPage8.Controls.Add(this.dg_show_naghd_obdato_kart);
            this.tabPage8.Location = new Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(784, 570);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "تفکیک معین";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton6.Location = new Point(721, 507);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton6.Office2007CustomColor = Color.SteelBlue;
            this.uiButton6.ShowFocusRectangle = false;
            this.uiButton6.Size = new Size(60, 60);
            this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton6.TabIndex = 6;
            this.uiButton6.Tag = "pr";
            this.uiButton6.Text = "چاپ";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // dg_show_naghd_obdato_kart
            // 
            this.dg_show_naghd_obdato_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_naghd_obdato_kart.AutomaticSort = false;
            this.dg_show_naghd_obdato_kart.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_obdato_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_obdato_kart_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_obdato_kart.DesignTimeLayout = dg_show_naghd_obdato_kart_DesignTimeLayout;
            this.dg_show_naghd_obdato_kart.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_obdato_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_obdato_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_show_naghd_obdato_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_obdato_kart.GroupByBoxVisible = false;
            this.dg_show_naghd_obdato_kart.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_obdato_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_obdato_kart.Location = new Point(3, 3);
            this.dg_show_naghd_obdato_kart.Name = "dg_show_naghd_obdato_kart";
            this.dg_show_naghd_obdato_kart.RecordNavigator = true;
            this.dg_show_naghd_obdato_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_obdato_kart.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_obdato_kart.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_naghd_obdato_kart.Size = new Size(778, 500);
            this.dg_show_naghd_obdato_kart.TabIndex = 2;
            this.dg_show_naghd_obdato_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_obdato_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_obdato_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.uiButton7);
            this.tabPage9.Controls.Add(this.dg_show_naghd_kol_kart);
            this.tabPage9.Location = new Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new Size(784, 570);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "تفکیک کل";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // uiButton7
            // 
            this.uiButton7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton7.Location = new Point(721, 507);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton7.Office2007CustomColor = Color.SteelBlue;
            this.uiButton7.ShowFocusRectangle = false;
            this.uiButton7.Size = new Size(60, 60);
            this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton7.TabIndex = 6;
            this.uiButton7.Tag = "pr";
            this.uiButton7.Text = "چاپ";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // dg_show_naghd_kol_kart
            // 
            this.dg_show_naghd_kol_kart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_show_naghd_kol_kart.AutomaticSort = false;
            this.dg_show_naghd_kol_kart.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_kol_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_kol_kart_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_kol_kart.DesignTimeLayout = dg_show_naghd_kol_kart_DesignTimeLayout;
            this.dg_show_naghd_kol_kart.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_kart.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_kart.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_kol_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_kol_kart.Font = new Font("Tahoma", 9.75F);
            this.dg_show_naghd_kol_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_kol_kart.GroupByBoxVisible = false;
            this.dg_show_naghd_kol_kart.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_kol_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_kol_kart.Location = new Point(3, 3);
            this.dg_show_naghd_kol_kart.Name = "dg_show_naghd_kol_kart";
            this.dg_show_naghd_kol_kart.RecordNavigator = true;
            this.dg_show_naghd_kol_kart.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_show_naghd_kol_kart.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_kart.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_show_naghd_kol_kart.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_show_naghd_kol_kart.Size = new Size(778, 500);
            this.dg_show_naghd_kol_kart.TabIndex = 2;
            this.dg_show_naghd_kol_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_kol_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_kol_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // kart_tolid
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(792, 596);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.tb_numb_tolid);
            this.Controls.Add(this.tb_idtolid);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.tb_search);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "kart_tolid";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "2";
            this.Text = "کارت تولید";
            this.FormClosing += new FormClosingEventHandler(this.free_tolid_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.free_tolid_FormClosed);
            this.Load += new System.EventHandler(this.free_tolid_Load);
            this.KeyDown += new KeyEventHandler(this.free_tolid_KeyDown);
            this.Resize += new System.EventHandler(this.kart_tolid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kart)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_kart)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_kart)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_kart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
