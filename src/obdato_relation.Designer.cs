using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    partial class obdato_relation : orginal1
    {
        public GridEX dg_obdato_sandogh;
        private TabControl tc_obdato;
        private TabPage tabPage1;
        private TabPage tabPage2;

        public GridEX dg_obdato_bank;
        private TabPage tabPage3;
        public GridEX dg_obdato_bay_haz;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private TabPage tabPage4;
        public GridEX dg_obdato_haz;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private GridEX dg_bay;
        private GridEX dg_seall;
        private GridEX dg_rbay;
        private GridEX dg_rseall;
        private GridEX dg_takhbay;
        private GridEX dg_takhseall;
        private TabPage tabPage11;
        private GridEX dg_avma;
        private TabPage tabPage12;
        private GridEX dg_f_rafta;
        private TabPage tabPage13;
        public GridEX dg_chk_p;
        private TabPage tabPage14;
        public GridEX dg_asnad_dar;
        private TabPage tabPage15;
        public GridEX dg_obdato_karpardaz;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private GridEX dg_dar_j;
        private GridEX dg_sakhta;
        private GridEX dg_sar;
        private GridEX dg_dast;
        private TabPage tabPage20;
        public GridEX dg_antzam;
        private TabPage tabPage21;
        public GridEX dg_t_antzam;
        private Janus.Windows.EditControls.UIButton bt_coding;
        private TabPage tabPage22;
        public GridEX dg_karkonan;
        private Janus.Windows.EditControls.UIButton bt_edit;
        private TabPage tabPage23;
        private GridEX dg_mojodi;
        private Janus.Windows.EditControls.UIButton btn_help;
        private TabPage tabPage24;
        private GridEX dg_avma_bay;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_obdato_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_relation));
            Janus.Windows.GridEX.GridEXLayout dg_obdato_bank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_obdato_bay_haz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_obdato_haz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_bay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_seall_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_rbay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_rseall_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_takhbay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_takhseall_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_avma_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_f_rafta_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_chk_p_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_asnad_dar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_obdato_karpardaz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_dar_j_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sakhta_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_dast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_antzam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_t_antzam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_karkonan_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_mojodi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_avma_bay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_obdato_sandogh = new Janus.Windows.GridEX.GridEX();
            this.tc_obdato = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dg_obdato_bank = new Janus.Windows.GridEX.GridEX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dg_obdato_bay_haz = new Janus.Windows.GridEX.GridEX();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_obdato_haz = new Janus.Windows.GridEX.GridEX();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dg_bay = new Janus.Windows.GridEX.GridEX();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dg_seall = new Janus.Windows.GridEX.GridEX();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dg_rbay = new Janus.Windows.GridEX.GridEX();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dg_rseall = new Janus.Windows.GridEX.GridEX();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dg_takhbay = new Janus.Windows.GridEX.GridEX();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dg_takhseall = new Janus.Windows.GridEX.GridEX();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dg_avma = new Janus.Windows.GridEX.GridEX();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dg_f_rafta = new Janus.Windows.GridEX.GridEX();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dg_chk_p = new Janus.Windows.GridEX.GridEX();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.dg_asnad_dar = new Janus.Windows.GridEX.GridEX();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.dg_obdato_karpardaz = new Janus.Windows.GridEX.GridEX();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.dg_dar_j = new Janus.Windows.GridEX.GridEX();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.dg_sakhta = new Janus.Windows.GridEX.GridEX();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.dg_sar = new Janus.Windows.GridEX.GridEX();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.dg_dast = new Janus.Windows.GridEX.GridEX();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.dg_antzam = new Janus.Windows.GridEX.GridEX();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.dg_t_antzam = new Janus.Windows.GridEX.GridEX();
            this.bt_coding = new Janus.Windows.EditControls.UIButton();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.dg_karkonan = new Janus.Windows.GridEX.GridEX();
            this.bt_edit = new Janus.Windows.EditControls.UIButton();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.dg_mojodi = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.dg_avma_bay = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_sandogh)).BeginInit();
            this.tc_obdato.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_bank)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_bay_haz)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_haz)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bay)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_seall)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rbay)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rseall)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhbay)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhseall)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_avma)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_f_rafta)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_p)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad_dar)).BeginInit();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_karpardaz)).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dar_j)).BeginInit();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sakhta)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sar)).BeginInit();
            this.tabPage19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dast)).BeginInit();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_antzam)).BeginInit();
            this.tabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_t_antzam)).BeginInit();
            this.tabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_karkonan)).BeginInit();
            this.tabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mojodi)).BeginInit();
            this.tabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_avma_bay)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_obdato_sandogh
            // 
            this.dg_obdato_sandogh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_sandogh.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_sandogh.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_obdato_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_obdato_sandogh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_obdato_sandogh.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_obdato_sandogh.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_obdato_sandogh.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_sandogh.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_obdato_sandogh_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_sandogh_DesignTimeLayout.LayoutString");
            this.dg_obdato_sandogh.DesignTimeLayout = dg_obdato_sandogh_DesignTimeLayout;
            this.dg_obdato_sandogh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_obdato_sandogh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_sandogh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_sandogh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_sandogh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_sandogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_obdato_sandogh.GroupByBoxVisible = false;
            this.dg_obdato_sandogh.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_obdato_sandogh.Location = new System.Drawing.Point(3, 3);
            this.dg_obdato_sandogh.Name = "dg_obdato_sandogh";
            this.dg_obdato_sandogh.RecordNavigator = true;
            this.dg_obdato_sandogh.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_sandogh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_sandogh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_sandogh.Size = new System.Drawing.Size(754, 405);
            this.dg_obdato_sandogh.TabIndex = 1;
            this.dg_obdato_sandogh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_sandogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_sandogh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_obdato_sandogh_MouseClick);
            // 
            // tc_obdato
            // 
            this.tc_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc_obdato.Controls.Add(this.tabPage1);
            this.tc_obdato.Controls.Add(this.tabPage2);
            this.tc_obdato.Controls.Add(this.tabPage3);
            this.tc_obdato.Controls.Add(this.tabPage4);
            this.tc_obdato.Controls.Add(this.tabPage5);
            this.tc_obdato.Controls.Add(this.tabPage6);
            this.tc_obdato.Controls.Add(this.tabPage7);
            this.tc_obdato.Controls.Add(this.tabPage8);
            this.tc_obdato.Controls.Add(this.tabPage9);
            this.tc_obdato.Controls.Add(this.tabPage10);
            this.tc_obdato.Controls.Add(this.tabPage11);
            this.tc_obdato.Controls.Add(this.tabPage12);
            this.tc_obdato.Controls.Add(this.tabPage13);
            this.tc_obdato.Controls.Add(this.tabPage14);
            this.tc_obdato.Controls.Add(this.tabPage15);
            this.tc_obdato.Controls.Add(this.tabPage16);
            this.tc_obdato.Controls.Add(this.tabPage17);
            this.tc_obdato.Controls.Add(this.tabPage18);
            this.tc_obdato.Controls.Add(this.tabPage19);
            this.tc_obdato.Controls.Add(this.tabPage20);
            this.tc_obdato.Controls.Add(this.tabPage21);
            this.tc_obdato.Controls.Add(this.tabPage22);
            this.tc_obdato.Controls.Add(this.tabPage23);
            this.tc_obdato.Controls.Add(this.tabPage24);
            this.tc_obdato.Location = new System.Drawing.Point(12, 1);
            this.tc_obdato.Multiline = true;
            this.tc_obdato.Name = "tc_obdato";
            this.tc_obdato.RightToLeftLayout = true;
            this.tc_obdato.SelectedIndex = 0;
            this.tc_obdato.Size = new System.Drawing.Size(768, 495);
            this.tc_obdato.TabIndex = 0;
            this.tc_obdato.SelectedIndexChanged += new System.EventHandler(this.tb_obdato_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dg_obdato_sandogh);
            this.tabPage1.Location = new System.Drawing.Point(4, 80);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(760, 411);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "صندوقها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_obdato_bank);
            this.tabPage2.Location = new System.Drawing.Point(4, 80);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 411);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "بانکها";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dg_obdato_bank
            // 
            this.dg_obdato_bank.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_bank.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_bank.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_obdato_bank.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_obdato_bank.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_obdato_bank.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_obdato_bank.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_bank.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_obdato_bank_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_bank_DesignTimeLayout.LayoutString");
            this.dg_obdato_bank.DesignTimeLayout = dg_obdato_bank_DesignTimeLayout;
            this.dg_obdato_bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_obdato_bank.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_obdato_bank.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bank.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bank.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_bank.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_bank.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_obdato_bank.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_obdato_bank.GroupByBoxVisible = false;
            this.dg_obdato_bank.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_obdato_bank.Location = new System.Drawing.Point(3, 3);
            this.dg_obdato_bank.Name = "dg_obdato_bank";
            this.dg_obdato_bank.RecordNavigator = true;
            this.dg_obdato_bank.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_bank.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bank.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_bank.Size = new System.Drawing.Size(754, 405);
            this.dg_obdato_bank.TabIndex = 2;
            this.dg_obdato_bank.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_bank.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_bank.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_obdato_bank_MouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_obdato_bay_haz);
            this.tabPage3.Location = new System.Drawing.Point(4, 80);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabPage3.Size = new System.Drawing.Size(760, 411);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "درآمدها";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dg_obdato_bay_haz
            // 
            this.dg_obdato_bay_haz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_bay_haz.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_bay_haz.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_obdato_bay_haz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_obdato_bay_haz.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_obdato_bay_haz.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_obdato_bay_haz.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_bay_haz.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_obdato_bay_haz_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_bay_haz_DesignTimeLayout.LayoutString");
            this.dg_obdato_bay_haz.DesignTimeLayout = dg_obdato_bay_haz_DesignTimeLayout;
            this.dg_obdato_bay_haz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_obdato_bay_haz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_obdato_bay_haz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bay_haz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bay_haz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_bay_haz.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_bay_haz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_obdato_bay_haz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_obdato_bay_haz.GroupByBoxVisible = false;
            this.dg_obdato_bay_haz.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_obdato_bay_haz.Location = new System.Drawing.Point(0, 0);
            this.dg_obdato_bay_haz.Name = "dg_obdato_bay_haz";
            this.dg_obdato_bay_haz.RecordNavigator = true;
            this.dg_obdato_bay_haz.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_bay_haz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_bay_haz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_bay_haz.Size = new System.Drawing.Size(760, 411);
            this.dg_obdato_bay_haz.TabIndex = 2;
            this.dg_obdato_bay_haz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_bay_haz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_bay_haz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_obdato_bay_haz_MouseClick);
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_add.Location = new System.Drawing.Point(720, 502);
            this.bt_add.Name = "bt_add";
            this.bt_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_add.Size = new System.Drawing.Size(60, 60);
            this.bt_add.TabIndex = 1;
            this.bt_add.Tag = "ne";
            this.bt_add.Text = "اضافه";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_del.Location = new System.Drawing.Point(660, 502);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.TabIndex = 2;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.bt_del.Click += new System.EventHandler(this.button2_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(480, 502);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.bt_exit.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_obdato_haz);
            this.tabPage4.Location = new System.Drawing.Point(4, 80);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(760, 411);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "هزینه ها";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_obdato_haz
            // 
            this.dg_obdato_haz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_haz.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_haz.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_obdato_haz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_obdato_haz.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_obdato_haz.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_obdato_haz.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_haz.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_obdato_haz_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_haz_DesignTimeLayout.LayoutString");
            this.dg_obdato_haz.DesignTimeLayout = dg_obdato_haz_DesignTimeLayout;
            this.dg_obdato_haz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_obdato_haz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_obdato_haz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_haz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_haz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_haz.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_haz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_obdato_haz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_obdato_haz.GroupByBoxVisible = false;
            this.dg_obdato_haz.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_obdato_haz.Location = new System.Drawing.Point(3, 3);
            this.dg_obdato_haz.Name = "dg_obdato_haz";
            this.dg_obdato_haz.RecordNavigator = true;
            this.dg_obdato_haz.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_haz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_haz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_haz.Size = new System.Drawing.Size(754, 405);
            this.dg_obdato_haz.TabIndex = 2;
            this.dg_obdato_haz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_haz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_haz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_obdato_haz_MouseClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dg_bay);
            this.tabPage5.Location = new System.Drawing.Point(4, 80);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(760, 411);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خرید(سیستم ادواری)";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dg_bay
            // 
            this.dg_bay.AutomaticSort = false;
            dg_bay_DesignTimeLayout.LayoutString = resources.GetString("dg_bay_DesignTimeLayout.LayoutString");
            this.dg_bay.DesignTimeLayout = dg_bay_DesignTimeLayout;
            this.dg_bay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_bay.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_bay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_bay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_bay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_bay.GroupByBoxVisible = false;
            this.dg_bay.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_bay.Location = new System.Drawing.Point(3, 3);
            this.dg_bay.Name = "dg_bay";
            this.dg_bay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_bay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bay.Size = new System.Drawing.Size(754, 405);
            this.dg_bay.TabIndex = 3;
            this.dg_bay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bay.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_bay_CellValueChanged);
            this.dg_bay.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_bay_CellUpdated);
            this.dg_bay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bay_MouseClick);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dg_seall);
            this.tabPage6.Location = new System.Drawing.Point(4, 80);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(760, 411);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "فروش";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dg_seall
            // 
            this.dg_seall.AutomaticSort = false;
            dg_seall_DesignTimeLayout.LayoutString = resources.GetString("dg_seall_DesignTimeLayout.LayoutString");
            this.dg_seall.DesignTimeLayout = dg_seall_DesignTimeLayout;
            this.dg_seall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_seall.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_seall.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_seall.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_seall.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_seall.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_seall.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_seall.GroupByBoxVisible = false;
            this.dg_seall.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_seall.Location = new System.Drawing.Point(0, 0);
            this.dg_seall.Name = "dg_seall";
            this.dg_seall.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_seall.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_seall.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_seall.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_seall.Size = new System.Drawing.Size(760, 411);
            this.dg_seall.TabIndex = 4;
            this.dg_seall.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_seall.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_seall_CellValueChanged);
            this.dg_seall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_seall_MouseClick);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dg_rbay);
            this.tabPage7.Location = new System.Drawing.Point(4, 80);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(760, 411);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = " برگشت از خرید";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dg_rbay
            // 
            this.dg_rbay.AutomaticSort = false;
            dg_rbay_DesignTimeLayout.LayoutString = resources.GetString("dg_rbay_DesignTimeLayout.LayoutString");
            this.dg_rbay.DesignTimeLayout = dg_rbay_DesignTimeLayout;
            this.dg_rbay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_rbay.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rbay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rbay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rbay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_rbay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_rbay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_rbay.GroupByBoxVisible = false;
            this.dg_rbay.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_rbay.Location = new System.Drawing.Point(0, 0);
            this.dg_rbay.Name = "dg_rbay";
            this.dg_rbay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rbay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rbay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rbay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_rbay.Size = new System.Drawing.Size(760, 411);
            this.dg_rbay.TabIndex = 4;
            this.dg_rbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_rbay.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_rbay_CellValueChanged);
            this.dg_rbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_rbay_MouseClick);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dg_rseall);
            this.tabPage8.Location = new System.Drawing.Point(4, 80);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(760, 411);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = " برگشت از فروش";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dg_rseall
            // 
            this.dg_rseall.AutomaticSort = false;
            dg_rseall_DesignTimeLayout.LayoutString = resources.GetString("dg_rseall_DesignTimeLayout.LayoutString");
            this.dg_rseall.DesignTimeLayout = dg_rseall_DesignTimeLayout;
            this.dg_rseall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_rseall.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rseall.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rseall.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rseall.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_rseall.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_rseall.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_rseall.GroupByBoxVisible = false;
            this.dg_rseall.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_rseall.Location = new System.Drawing.Point(0, 0);
            this.dg_rseall.Name = "dg_rseall";
            this.dg_rseall.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_rseall.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_rseall.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_rseall.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_rseall.Size = new System.Drawing.Size(760, 411);
            this.dg_rseall.TabIndex = 4;
            this.dg_rseall.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_rseall.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_rseall_CellValueChanged);
            this.dg_rseall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_rseall_MouseClick);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dg_takhbay);
            this.tabPage9.Location = new System.Drawing.Point(4, 80);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(760, 411);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = " تخفیف خرید";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dg_takhbay
            // 
            this.dg_takhbay.AutomaticSort = false;
            dg_takhbay_DesignTimeLayout.LayoutString = resources.GetString("dg_takhbay_DesignTimeLayout.LayoutString");
            this.dg_takhbay.DesignTimeLayout = dg_takhbay_DesignTimeLayout;
            this.dg_takhbay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_takhbay.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhbay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhbay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_takhbay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_takhbay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_takhbay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_takhbay.GroupByBoxVisible = false;
            this.dg_takhbay.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_takhbay.Location = new System.Drawing.Point(0, 0);
            this.dg_takhbay.Name = "dg_takhbay";
            this.dg_takhbay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhbay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhbay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_takhbay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_takhbay.Size = new System.Drawing.Size(760, 411);
            this.dg_takhbay.TabIndex = 4;
            this.dg_takhbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_takhbay.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_takhbay_CellValueChanged);
            this.dg_takhbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_takhbay_MouseClick);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dg_takhseall);
            this.tabPage10.Location = new System.Drawing.Point(4, 80);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(760, 411);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = " تخفیف فروش";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dg_takhseall
            // 
            this.dg_takhseall.AutomaticSort = false;
            dg_takhseall_DesignTimeLayout.LayoutString = resources.GetString("dg_takhseall_DesignTimeLayout.LayoutString");
            this.dg_takhseall.DesignTimeLayout = dg_takhseall_DesignTimeLayout;
            this.dg_takhseall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_takhseall.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhseall.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhseall.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_takhseall.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_takhseall.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_takhseall.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_takhseall.GroupByBoxVisible = false;
            this.dg_takhseall.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_takhseall.Location = new System.Drawing.Point(0, 0);
            this.dg_takhseall.Name = "dg_takhseall";
            this.dg_takhseall.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhseall.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_takhseall.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_takhseall.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_takhseall.Size = new System.Drawing.Size(760, 411);
            this.dg_takhseall.TabIndex = 4;
            this.dg_takhseall.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_takhseall.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_takhseall_CellValueChanged);
            this.dg_takhseall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_takhseall_MouseClick);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dg_avma);
            this.tabPage11.Location = new System.Drawing.Point(4, 80);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(760, 411);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "عوارض ومالیات";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // dg_avma
            // 
            this.dg_avma.AutomaticSort = false;
            dg_avma_DesignTimeLayout.LayoutString = resources.GetString("dg_avma_DesignTimeLayout.LayoutString");
            this.dg_avma.DesignTimeLayout = dg_avma_DesignTimeLayout;
            this.dg_avma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_avma.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_avma.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_avma.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_avma.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_avma.GroupByBoxVisible = false;
            this.dg_avma.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_avma.Location = new System.Drawing.Point(0, 0);
            this.dg_avma.Name = "dg_avma";
            this.dg_avma.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_avma.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_avma.Size = new System.Drawing.Size(760, 411);
            this.dg_avma.TabIndex = 5;
            this.dg_avma.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_avma.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.ag_avma_CellValueChanged);
            this.dg_avma.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_avma_MouseClick);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dg_f_rafta);
            this.tabPage12.Location = new System.Drawing.Point(4, 80);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(760, 411);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "قیمت تمام شده کالای فروش رفته";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // dg_f_rafta
            // 
            this.dg_f_rafta.AutomaticSort = false;
            dg_f_rafta_DesignTimeLayout.LayoutString = resources.GetString("dg_f_rafta_DesignTimeLayout.LayoutString");
            this.dg_f_rafta.DesignTimeLayout = dg_f_rafta_DesignTimeLayout;
            this.dg_f_rafta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_f_rafta.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_f_rafta.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_f_rafta.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_f_rafta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_f_rafta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_f_rafta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_f_rafta.GroupByBoxVisible = false;
            this.dg_f_rafta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_f_rafta.Location = new System.Drawing.Point(3, 3);
            this.dg_f_rafta.Name = "dg_f_rafta";
            this.dg_f_rafta.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_f_rafta.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_f_rafta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_f_rafta.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_f_rafta.Size = new System.Drawing.Size(754, 405);
            this.dg_f_rafta.TabIndex = 4;
            this.dg_f_rafta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_f_rafta.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_f_rafta_CellValueChanged);
            this.dg_f_rafta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_f_rafta_MouseClick);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dg_chk_p);
            this.tabPage13.Location = new System.Drawing.Point(4, 80);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(760, 411);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "چکهای پرداختنی";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // dg_chk_p
            // 
            this.dg_chk_p.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk_p.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_chk_p.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_chk_p.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_chk_p.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_chk_p.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_chk_p.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_chk_p.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_chk_p_DesignTimeLayout.LayoutString = resources.GetString("dg_chk_p_DesignTimeLayout.LayoutString");
            this.dg_chk_p.DesignTimeLayout = dg_chk_p_DesignTimeLayout;
            this.dg_chk_p.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chk_p.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_chk_p.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_p.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_p.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk_p.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_chk_p.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_chk_p.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_chk_p.GroupByBoxVisible = false;
            this.dg_chk_p.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_chk_p.Location = new System.Drawing.Point(0, 0);
            this.dg_chk_p.Name = "dg_chk_p";
            this.dg_chk_p.RecordNavigator = true;
            this.dg_chk_p.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk_p.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_p.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk_p.Size = new System.Drawing.Size(760, 411);
            this.dg_chk_p.TabIndex = 2;
            this.dg_chk_p.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_chk_p.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk_p.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chk_p_MouseClick);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.dg_asnad_dar);
            this.tabPage14.Location = new System.Drawing.Point(4, 80);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(760, 411);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "اسناد در جریان وصول";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // dg_asnad_dar
            // 
            this.dg_asnad_dar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_asnad_dar.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_asnad_dar.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_asnad_dar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_asnad_dar.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_asnad_dar.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_asnad_dar.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_asnad_dar.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_asnad_dar_DesignTimeLayout.LayoutString = resources.GetString("dg_asnad_dar_DesignTimeLayout.LayoutString");
            this.dg_asnad_dar.DesignTimeLayout = dg_asnad_dar_DesignTimeLayout;
            this.dg_asnad_dar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_asnad_dar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_asnad_dar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_asnad_dar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_asnad_dar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_asnad_dar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_asnad_dar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_asnad_dar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_asnad_dar.GroupByBoxVisible = false;
            this.dg_asnad_dar.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_asnad_dar.Location = new System.Drawing.Point(0, 0);
            this.dg_asnad_dar.Name = "dg_asnad_dar";
            this.dg_asnad_dar.RecordNavigator = true;
            this.dg_asnad_dar.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_asnad_dar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_asnad_dar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_asnad_dar.Size = new System.Drawing.Size(760, 411);
            this.dg_asnad_dar.TabIndex = 2;
            this.dg_asnad_dar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_asnad_dar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_asnad_dar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_asnad_dar_MouseClick);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.dg_obdato_karpardaz);
            this.tabPage15.Location = new System.Drawing.Point(4, 80);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(760, 411);
            this.tabPage15.TabIndex = 14;
            this.tabPage15.Text = "کار پرداز";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // dg_obdato_karpardaz
            // 
            this.dg_obdato_karpardaz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_karpardaz.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_karpardaz.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_obdato_karpardaz.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_obdato_karpardaz.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_obdato_karpardaz.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_obdato_karpardaz.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_obdato_karpardaz.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_obdato_karpardaz_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_karpardaz_DesignTimeLayout.LayoutString");
            this.dg_obdato_karpardaz.DesignTimeLayout = dg_obdato_karpardaz_DesignTimeLayout;
            this.dg_obdato_karpardaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_obdato_karpardaz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_obdato_karpardaz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_karpardaz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_karpardaz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_karpardaz.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_karpardaz.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_karpardaz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_obdato_karpardaz.GroupByBoxVisible = false;
            this.dg_obdato_karpardaz.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_obdato_karpardaz.Location = new System.Drawing.Point(3, 3);
            this.dg_obdato_karpardaz.Name = "dg_obdato_karpardaz";
            this.dg_obdato_karpardaz.RecordNavigator = true;
            this.dg_obdato_karpardaz.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_karpardaz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_karpardaz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_karpardaz.Size = new System.Drawing.Size(754, 405);
            this.dg_obdato_karpardaz.TabIndex = 2;
            this.dg_obdato_karpardaz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_obdato_karpardaz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_karpardaz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_obdato_karpardaz_MouseClick);
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.dg_dar_j);
            this.tabPage16.Location = new System.Drawing.Point(4, 80);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Size = new System.Drawing.Size(760, 411);
            this.tabPage16.TabIndex = 15;
            this.tabPage16.Text = "کالای در جریان ساخت";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // dg_dar_j
            // 
            this.dg_dar_j.AutomaticSort = false;
            dg_dar_j_DesignTimeLayout.LayoutString = resources.GetString("dg_dar_j_DesignTimeLayout.LayoutString");
            this.dg_dar_j.DesignTimeLayout = dg_dar_j_DesignTimeLayout;
            this.dg_dar_j.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_dar_j.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dar_j.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dar_j.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dar_j.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_dar_j.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_dar_j.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_dar_j.GroupByBoxVisible = false;
            this.dg_dar_j.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_dar_j.Location = new System.Drawing.Point(0, 0);
            this.dg_dar_j.Name = "dg_dar_j";
            this.dg_dar_j.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_j.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dar_j.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dar_j.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_dar_j.Size = new System.Drawing.Size(760, 411);
            this.dg_dar_j.TabIndex = 4;
            this.dg_dar_j.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_dar_j.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_dar_j_CellValueChanged);
            this.dg_dar_j.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_dar_j_MouseClick);
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.dg_sakhta);
            this.tabPage17.Location = new System.Drawing.Point(4, 80);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(760, 411);
            this.tabPage17.TabIndex = 16;
            this.tabPage17.Text = "کالای ساخته شده";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // dg_sakhta
            // 
            this.dg_sakhta.AutomaticSort = false;
            dg_sakhta_DesignTimeLayout.LayoutString = resources.GetString("dg_sakhta_DesignTimeLayout.LayoutString");
            this.dg_sakhta.DesignTimeLayout = dg_sakhta_DesignTimeLayout;
            this.dg_sakhta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sakhta.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sakhta.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sakhta.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sakhta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_sakhta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sakhta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sakhta.GroupByBoxVisible = false;
            this.dg_sakhta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sakhta.Location = new System.Drawing.Point(0, 0);
            this.dg_sakhta.Name = "dg_sakhta";
            this.dg_sakhta.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sakhta.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sakhta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sakhta.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sakhta.Size = new System.Drawing.Size(760, 411);
            this.dg_sakhta.TabIndex = 4;
            this.dg_sakhta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sakhta.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sakhta_CellValueChanged);
            this.dg_sakhta.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sakhta_MouseClick);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.dg_sar);
            this.tabPage18.Location = new System.Drawing.Point(4, 80);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(760, 411);
            this.tabPage18.TabIndex = 17;
            this.tabPage18.Text = "سربار ساخت کالا";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // dg_sar
            // 
            this.dg_sar.AutomaticSort = false;
            dg_sar_DesignTimeLayout.LayoutString = resources.GetString("dg_sar_DesignTimeLayout.LayoutString");
            this.dg_sar.DesignTimeLayout = dg_sar_DesignTimeLayout;
            this.dg_sar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sar.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_sar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sar.GroupByBoxVisible = false;
            this.dg_sar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sar.Location = new System.Drawing.Point(0, 0);
            this.dg_sar.Name = "dg_sar";
            this.dg_sar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_sar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sar.Size = new System.Drawing.Size(760, 411);
            this.dg_sar.TabIndex = 4;
            this.dg_sar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sar.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sar_CellValueChanged);
            this.dg_sar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sar_MouseClick);
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.dg_dast);
            this.tabPage19.Location = new System.Drawing.Point(4, 80);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Size = new System.Drawing.Size(760, 411);
            this.tabPage19.TabIndex = 18;
            this.tabPage19.Text = "دستمزد ساخت کالا";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // dg_dast
            // 
            this.dg_dast.AutomaticSort = false;
            dg_dast_DesignTimeLayout.LayoutString = resources.GetString("dg_dast_DesignTimeLayout.LayoutString");
            this.dg_dast.DesignTimeLayout = dg_dast_DesignTimeLayout;
            this.dg_dast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_dast.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_dast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_dast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_dast.GroupByBoxVisible = false;
            this.dg_dast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_dast.Location = new System.Drawing.Point(0, 0);
            this.dg_dast.Name = "dg_dast";
            this.dg_dast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_dast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_dast.Size = new System.Drawing.Size(760, 411);
            this.dg_dast.TabIndex = 4;
            this.dg_dast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_dast.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_dast_CellValueChanged);
            this.dg_dast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_dast_MouseClick);
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.dg_antzam);
            this.tabPage20.Location = new System.Drawing.Point(4, 80);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(760, 411);
            this.tabPage20.TabIndex = 19;
            this.tabPage20.Text = "اسناد انتظامی";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // dg_antzam
            // 
            this.dg_antzam.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_antzam.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_antzam.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_antzam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_antzam.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_antzam.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_antzam.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_antzam.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_antzam_DesignTimeLayout.LayoutString = resources.GetString("dg_antzam_DesignTimeLayout.LayoutString");
            this.dg_antzam.DesignTimeLayout = dg_antzam_DesignTimeLayout;
            this.dg_antzam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_antzam.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_antzam.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_antzam.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_antzam.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_antzam.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_antzam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_antzam.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_antzam.GroupByBoxVisible = false;
            this.dg_antzam.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_antzam.Location = new System.Drawing.Point(3, 3);
            this.dg_antzam.Name = "dg_antzam";
            this.dg_antzam.RecordNavigator = true;
            this.dg_antzam.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_antzam.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_antzam.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_antzam.Size = new System.Drawing.Size(754, 405);
            this.dg_antzam.TabIndex = 3;
            this.dg_antzam.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_antzam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_antzam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_antzam_MouseClick);
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.dg_t_antzam);
            this.tabPage21.Location = new System.Drawing.Point(4, 80);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Size = new System.Drawing.Size(760, 411);
            this.tabPage21.TabIndex = 20;
            this.tabPage21.Text = "طرف حساب اسناد انتظامی";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // dg_t_antzam
            // 
            this.dg_t_antzam.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_t_antzam.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_t_antzam.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_t_antzam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_t_antzam.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_t_antzam.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_t_antzam.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_t_antzam.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_t_antzam_DesignTimeLayout.LayoutString = resources.GetString("dg_t_antzam_DesignTimeLayout.LayoutString");
            this.dg_t_antzam.DesignTimeLayout = dg_t_antzam_DesignTimeLayout;
            this.dg_t_antzam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_t_antzam.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_t_antzam.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_t_antzam.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_t_antzam.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_t_antzam.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_t_antzam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_t_antzam.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_t_antzam.GroupByBoxVisible = false;
            this.dg_t_antzam.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_t_antzam.Location = new System.Drawing.Point(0, 0);
            this.dg_t_antzam.Name = "dg_t_antzam";
            this.dg_t_antzam.RecordNavigator = true;
            this.dg_t_antzam.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_t_antzam.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_t_antzam.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_t_antzam.Size = new System.Drawing.Size(760, 411);
            this.dg_t_antzam.TabIndex = 3;
            this.dg_t_antzam.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_t_antzam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_t_antzam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_t_antzam_MouseClick);
            // 
            // bt_coding
            // 
            this.bt_coding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_coding.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_coding.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_coding.Location = new System.Drawing.Point(540, 502);
            this.bt_coding.Name = "bt_coding";
            this.bt_coding.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_coding.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_coding.Size = new System.Drawing.Size(60, 60);
            this.bt_coding.TabIndex = 4;
            this.bt_coding.Tag = "co";
            this.bt_coding.Text = "کدینگ";
            this.bt_coding.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.bt_coding.Click += new System.EventHandler(this.bt_coding_Click);
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.dg_karkonan);
            this.tabPage22.Location = new System.Drawing.Point(4, 80);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(760, 411);
            this.tabPage22.TabIndex = 21;
            this.tabPage22.Text = "کارکنان";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // dg_karkonan
            // 
            this.dg_karkonan.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_karkonan.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_karkonan.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_karkonan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_karkonan.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_karkonan.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_karkonan.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_karkonan.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_karkonan_DesignTimeLayout.LayoutString = resources.GetString("dg_karkonan_DesignTimeLayout.LayoutString");
            this.dg_karkonan.DesignTimeLayout = dg_karkonan_DesignTimeLayout;
            this.dg_karkonan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_karkonan.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_karkonan.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_karkonan.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_karkonan.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_karkonan.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_karkonan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_karkonan.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_karkonan.GroupByBoxVisible = false;
            this.dg_karkonan.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_karkonan.Location = new System.Drawing.Point(3, 3);
            this.dg_karkonan.Name = "dg_karkonan";
            this.dg_karkonan.RecordNavigator = true;
            this.dg_karkonan.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_karkonan.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_karkonan.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_karkonan.Size = new System.Drawing.Size(754, 405);
            this.dg_karkonan.TabIndex = 4;
            this.dg_karkonan.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_karkonan.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_karkonan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_karkonan_MouseClick);
            // 
            // bt_edit
            // 
            this.bt_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_edit.Enabled = false;
            this.bt_edit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_edit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_edit.Location = new System.Drawing.Point(600, 502);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_edit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_edit.Size = new System.Drawing.Size(60, 60);
            this.bt_edit.TabIndex = 3;
            this.bt_edit.Tag = "tr";
            this.bt_edit.Text = "تغییر";
            this.bt_edit.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.bt_edit.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.dg_mojodi);
            this.tabPage23.Location = new System.Drawing.Point(4, 80);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(760, 411);
            this.tabPage23.TabIndex = 22;
            this.tabPage23.Text = "موجودی مواد و کالا(سیستم دائم وافتتاحیه)";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // dg_mojodi
            // 
            this.dg_mojodi.AutomaticSort = false;
            dg_mojodi_DesignTimeLayout.LayoutString = resources.GetString("dg_mojodi_DesignTimeLayout.LayoutString");
            this.dg_mojodi.DesignTimeLayout = dg_mojodi_DesignTimeLayout;
            this.dg_mojodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_mojodi.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_mojodi.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_mojodi.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mojodi.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_mojodi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_mojodi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_mojodi.GroupByBoxVisible = false;
            this.dg_mojodi.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_mojodi.Location = new System.Drawing.Point(3, 3);
            this.dg_mojodi.Name = "dg_mojodi";
            this.dg_mojodi.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mojodi.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_mojodi.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mojodi.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_mojodi.Size = new System.Drawing.Size(754, 405);
            this.dg_mojodi.TabIndex = 4;
            this.dg_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_mojodi.CausesValidationChanged += new System.EventHandler(this.dg_mojodi_CausesValidationChanged);
            this.dg_mojodi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_mojodi_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 502);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.TwoTone;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.dg_avma_bay);
            this.tabPage24.Location = new System.Drawing.Point(4, 80);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage24.Size = new System.Drawing.Size(760, 411);
            this.tabPage24.TabIndex = 23;
            this.tabPage24.Text = "عوارض و مالیات خرید";
            this.tabPage24.UseVisualStyleBackColor = true;
            this.tabPage24.Click += new System.EventHandler(this.tabPage24_Click);
            // 
            // dg_avma_bay
            // 
            this.dg_avma_bay.AutomaticSort = false;
            dg_avma_bay_DesignTimeLayout.LayoutString = resources.GetString("dg_avma_bay_DesignTimeLayout.LayoutString");
            this.dg_avma_bay.DesignTimeLayout = dg_avma_bay_DesignTimeLayout;
            this.dg_avma_bay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_avma_bay.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma_bay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma_bay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_avma_bay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_avma_bay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_avma_bay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_avma_bay.GroupByBoxVisible = false;
            this.dg_avma_bay.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_avma_bay.Location = new System.Drawing.Point(3, 3);
            this.dg_avma_bay.Name = "dg_avma_bay";
            this.dg_avma_bay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_avma_bay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Light;
            this.dg_avma_bay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_avma_bay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_avma_bay.Size = new System.Drawing.Size(754, 405);
            this.dg_avma_bay.TabIndex = 6;
            this.dg_avma_bay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_avma_bay.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_avma_bay_CellValueChanged);
            // 
            // obdato_relation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_edit);
            this.Controls.Add(this.bt_coding);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.tc_obdato);
            this.Name = "obdato_relation";
            this.Text = "ارتباط سر فصلهای معین با ثبتها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.obdato_relation_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.obdato_relation_FormClosed);
            this.Load += new System.EventHandler(this.tc_obdato_Load);
            this.Resize += new System.EventHandler(this.obdato_relation_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_sandogh)).EndInit();
            this.tc_obdato.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_bank)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_bay_haz)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_haz)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bay)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_seall)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rbay)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rseall)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhbay)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhseall)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_avma)).EndInit();
            this.tabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_f_rafta)).EndInit();
            this.tabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_p)).EndInit();
            this.tabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_asnad_dar)).EndInit();
            this.tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_karpardaz)).EndInit();
            this.tabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_dar_j)).EndInit();
            this.tabPage17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sakhta)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sar)).EndInit();
            this.tabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_dast)).EndInit();
            this.tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_antzam)).EndInit();
            this.tabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_t_antzam)).EndInit();
            this.tabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_karkonan)).EndInit();
            this.tabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_mojodi)).EndInit();
            this.tabPage24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_avma_bay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
