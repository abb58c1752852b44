namespace CYVELIN
{
    partial class view_all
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
            Janus.Windows.GridEX.GridEXLayout dg_sanadview_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_all));
            Janus.Windows.GridEX.GridEXLayout dg_kalaveiw_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_bankview_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kasr_ezafe_view_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sanadview = new Janus.Windows.GridEX.GridEX();
            this.dg_kalaveiw = new Janus.Windows.GridEX.GridEX();
            this.dg_bankview = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
            this.bt_printlistkala = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.ntb_pardakhtteychk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_pardakhtnaghdi2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_nam_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_listentkhabi = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_pardakht_kart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_bedunkoli = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_printkoli_stut_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_idcast_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_kasr_ezafe_view = new Janus.Windows.GridEX.GridEX();
            this.btn_printhavale = new Janus.Windows.EditControls.UIButton();
            this.bt_chk_search = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kasr_ezafe_view)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_sanadview
            // 
            this.dg_sanadview.AcceptsEscape = false;
            this.dg_sanadview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadview.AutomaticSort = false;
            dg_sanadview_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadview_DesignTimeLayout.LayoutString");
            this.dg_sanadview.DesignTimeLayout = dg_sanadview_DesignTimeLayout;
            this.dg_sanadview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sanadview.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_sanadview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadview.FrozenColumns = 4;
            this.dg_sanadview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadview.GroupByBoxVisible = false;
            this.dg_sanadview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadview.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadview.Name = "dg_sanadview";
            this.dg_sanadview.RecordNavigator = true;
            this.dg_sanadview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadview.Size = new System.Drawing.Size(790, 187);
            this.dg_sanadview.TabIndex = 0;
            this.dg_sanadview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadview.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_FormattingRow);
            this.dg_sanadview.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadview_CellEdited);
            this.dg_sanadview.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadview.CursorChanged += new System.EventHandler(this.dg_sanad_CursorChanged);
            this.dg_sanadview.DragDrop += new System.Windows.Forms.DragEventHandler(this.dg_sanadview_DragDrop);
            this.dg_sanadview.DoubleClick += new System.EventHandler(this.dg_sanad_DoubleClick);
            this.dg_sanadview.Enter += new System.EventHandler(this.dg_sanad_Enter);
            this.dg_sanadview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_KeyDown);
            this.dg_sanadview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanad_KeyPress);
            this.dg_sanadview.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseDown);
            this.dg_sanadview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseMove);
            this.dg_sanadview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseUp);
            this.dg_sanadview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // dg_kalaveiw
            // 
            this.dg_kalaveiw.AllowCardSizing = false;
            this.dg_kalaveiw.AllowColumnDrag = false;
            this.dg_kalaveiw.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaveiw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalaveiw.AutomaticSort = false;
            dg_kalaveiw_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaveiw_DesignTimeLayout.LayoutString");
            this.dg_kalaveiw.DesignTimeLayout = dg_kalaveiw_DesignTimeLayout;
            this.dg_kalaveiw.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalaveiw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalaveiw.FrozenColumns = 1;
            this.dg_kalaveiw.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaveiw.GroupByBoxVisible = false;
            this.dg_kalaveiw.Location = new System.Drawing.Point(3, 209);
            this.dg_kalaveiw.Name = "dg_kalaveiw";
            this.dg_kalaveiw.RecordNavigator = true;
            this.dg_kalaveiw.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.Size = new System.Drawing.Size(790, 141);
            this.dg_kalaveiw.TabIndex = 2;
            this.dg_kalaveiw.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalaveiw.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaveiw.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kalaveiw_FormattingRow);
            this.dg_kalaveiw.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalaveiw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalaveiw_KeyDown);
            this.dg_kalaveiw.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaveiw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_MouseClick);
            this.dg_kalaveiw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseDown);
            this.dg_kalaveiw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseMove);
            this.dg_kalaveiw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseUp);
            this.dg_kalaveiw.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // dg_bankview
            // 
            this.dg_bankview.AllowCardSizing = false;
            this.dg_bankview.AllowColumnDrag = false;
            this.dg_bankview.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bankview.AutomaticSort = false;
            dg_bankview_DesignTimeLayout.LayoutString = resources.GetString("dg_bankview_DesignTimeLayout.LayoutString");
            this.dg_bankview.DesignTimeLayout = dg_bankview_DesignTimeLayout;
            this.dg_bankview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_bankview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bankview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankview.GroupByBoxVisible = false;
            this.dg_bankview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_bankview.Location = new System.Drawing.Point(4, 356);
            this.dg_bankview.Name = "dg_bankview";
            this.dg_bankview.RecordNavigator = true;
            this.dg_bankview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankview.Size = new System.Drawing.Size(790, 97);
            this.dg_bankview.TabIndex = 3;
            this.dg_bankview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bankview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankview.Enter += new System.EventHandler(this.dg_bank_Enter);
            this.dg_bankview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bankview_KeyDown);
            this.dg_bankview.Leave += new System.EventHandler(this.dg_bank_Leave);
            this.dg_bankview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            this.dg_bankview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseDown);
            this.dg_bankview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseMove);
            this.dg_bankview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseUp);
            this.dg_bankview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(7, 531);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 14;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_printkoli.Location = new System.Drawing.Point(634, 531);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printkoli.TabIndex = 6;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.Enter += new System.EventHandler(this.bt_printkoli_Enter);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            this.bt_printkoli.Leave += new System.EventHandler(this.bt_printkoli_Leave);
            this.bt_printkoli.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_printmojadad.Location = new System.Drawing.Point(473, 531);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(69, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printmojadad.TabIndex = 8;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ مجدد";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.Enter += new System.EventHandler(this.bt_printmojadad_Enter);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            this.bt_printmojadad.Leave += new System.EventHandler(this.bt_printmojadad_Leave);
            this.bt_printmojadad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printlistkala
            // 
            this.bt_printlistkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printlistkala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printlistkala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_printlistkala.Location = new System.Drawing.Point(542, 531);
            this.bt_printlistkala.Name = "bt_printlistkala";
            this.bt_printlistkala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printlistkala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printlistkala.ShowFocusRectangle = false;
            this.bt_printlistkala.Size = new System.Drawing.Size(91, 60);
            this.bt_printlistkala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printlistkala.TabIndex = 7;
            this.bt_printlistkala.Tag = "pr.li";
            this.bt_printlistkala.Text = "چاپ ليست كالا";
            this.bt_printlistkala.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printlistkala.Click += new System.EventHandler(this.bt_printlistkala_Click);
            this.bt_printlistkala.Enter += new System.EventHandler(this.bt_printlistkala_Enter);
            this.bt_printlistkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlistkala_KeyDown);
            this.bt_printlistkala.Leave += new System.EventHandler(this.bt_printlistkala_Leave);
            this.bt_printlistkala.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(259, 8);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(55, 22);
            this.ntb_ta.TabIndex = 7;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Click += new System.EventHandler(this.ntb_ta_Click);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(392, 8);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(57, 22);
            this.ntb_az.TabIndex = 6;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "lbl_az,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Click += new System.EventHandler(this.ntb_az_Click);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            this.ntb_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(316, 11);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(55, 14);
            this.lbl_ta.TabIndex = 5;
            this.lbl_ta.Text = "تا شماره:";
            this.lbl_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_az
            // 
            this.lbl_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(455, 11);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(55, 14);
            this.lbl_az.TabIndex = 4;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_pardakhtteychk
            // 
            this.ntb_pardakhtteychk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtteychk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakhtteychk.Location = new System.Drawing.Point(610, 4);
            this.ntb_pardakhtteychk.Name = "ntb_pardakhtteychk";
            this.ntb_pardakhtteychk.ReadOnly = true;
            this.ntb_pardakhtteychk.Size = new System.Drawing.Size(94, 22);
            this.ntb_pardakhtteychk.TabIndex = 0;
            this.ntb_pardakhtteychk.TabStop = false;
            this.ntb_pardakhtteychk.Tag = "label3,ou";
            this.ntb_pardakhtteychk.Text = "0";
            this.ntb_pardakhtteychk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtteychk.Value = ((long)(0));
            this.ntb_pardakhtteychk.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtteychk.Enter += new System.EventHandler(this.ntb_pardakhtteychk_Enter);
            this.ntb_pardakhtteychk.Leave += new System.EventHandler(this.ntb_pardakhtteychk_Leave);
            this.ntb_pardakhtteychk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "پرداخت طي چك:";
            this.label3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_pardakhtnaghdi2
            // 
            this.ntb_pardakhtnaghdi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtnaghdi2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakhtnaghdi2.Location = new System.Drawing.Point(432, 4);
            this.ntb_pardakhtnaghdi2.Name = "ntb_pardakhtnaghdi2";
            this.ntb_pardakhtnaghdi2.ReadOnly = true;
            this.ntb_pardakhtnaghdi2.Size = new System.Drawing.Size(100, 22);
            this.ntb_pardakhtnaghdi2.TabIndex = 22;
            this.ntb_pardakhtnaghdi2.TabStop = false;
            this.ntb_pardakhtnaghdi2.Tag = "label4,ou";
            this.ntb_pardakhtnaghdi2.Text = "0";
            this.ntb_pardakhtnaghdi2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtnaghdi2.Value = ((long)(0));
            this.ntb_pardakhtnaghdi2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtnaghdi2.Enter += new System.EventHandler(this.ntb_pardakhtnaghdi2_Enter);
            this.ntb_pardakhtnaghdi2.Leave += new System.EventHandler(this.ntb_pardakhtnaghdi2_Leave);
            this.ntb_pardakhtnaghdi2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(533, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "پرداخت نقدي:";
            this.label4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "طرف حساب:";
            this.label5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // tb_nam_viewall
            // 
            this.tb_nam_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam_viewall.Location = new System.Drawing.Point(7, 4);
            this.tb_nam_viewall.Name = "tb_nam_viewall";
            this.tb_nam_viewall.ReadOnly = true;
            this.tb_nam_viewall.Size = new System.Drawing.Size(169, 22);
            this.tb_nam_viewall.TabIndex = 24;
            this.tb_nam_viewall.TabStop = false;
            this.tb_nam_viewall.Tag = "label5,ou";
            this.tb_nam_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam_viewall.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam_viewall.Leave += new System.EventHandler(this.tb_nam_Leave);
            this.tb_nam_viewall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_listentkhabi
            // 
            this.bt_listentkhabi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_listentkhabi.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_listentkhabi.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_listentkhabi.Location = new System.Drawing.Point(694, 531);
            this.bt_listentkhabi.Name = "bt_listentkhabi";
            this.bt_listentkhabi.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_listentkhabi.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_listentkhabi.ShowFocusRectangle = false;
            this.bt_listentkhabi.Size = new System.Drawing.Size(92, 60);
            this.bt_listentkhabi.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_listentkhabi.TabIndex = 5;
            this.bt_listentkhabi.Tag = "en.sl";
            this.bt_listentkhabi.Text = "ليست انتخابي";
            this.bt_listentkhabi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_listentkhabi.Click += new System.EventHandler(this.bt_listentkhabi_Click);
            this.bt_listentkhabi.Enter += new System.EventHandler(this.bt_listentkhabi_Enter);
            this.bt_listentkhabi.Leave += new System.EventHandler(this.bt_listentkhabi_Leave);
            this.bt_listentkhabi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_pardakht_kart);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_pardakhtteychk);
            this.panel1.Controls.Add(this.tb_nam_viewall);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ntb_pardakhtnaghdi2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(4, 495);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 30);
            this.panel1.TabIndex = 25;
            // 
            // ntb_pardakht_kart
            // 
            this.ntb_pardakht_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakht_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakht_kart.Location = new System.Drawing.Point(250, 4);
            this.ntb_pardakht_kart.Name = "ntb_pardakht_kart";
            this.ntb_pardakht_kart.ReadOnly = true;
            this.ntb_pardakht_kart.Size = new System.Drawing.Size(103, 22);
            this.ntb_pardakht_kart.TabIndex = 26;
            this.ntb_pardakht_kart.TabStop = false;
            this.ntb_pardakht_kart.Tag = "label7,ou";
            this.ntb_pardakht_kart.Text = "0";
            this.ntb_pardakht_kart.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakht_kart.Value = ((long)(0));
            this.ntb_pardakht_kart.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakht_kart.Enter += new System.EventHandler(this.ntb_pardakht_kart_Enter);
            this.ntb_pardakht_kart.Leave += new System.EventHandler(this.ntb_pardakht_kart_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(352, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = " کارت اعتباری :";
            // 
            // btn_bedunkoli
            // 
            this.btn_bedunkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bedunkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_bedunkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_bedunkoli.Location = new System.Drawing.Point(381, 531);
            this.btn_bedunkoli.Name = "btn_bedunkoli";
            this.btn_bedunkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_bedunkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_bedunkoli.ShowFocusRectangle = false;
            this.btn_bedunkoli.Size = new System.Drawing.Size(92, 60);
            this.btn_bedunkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_bedunkoli.TabIndex = 9;
            this.btn_bedunkoli.Tag = "pr.bk";
            this.btn_bedunkoli.Text = "چاپ بدون کلی";
            this.btn_bedunkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_bedunkoli.Click += new System.EventHandler(this.btn_bedunkoli_Click);
            this.btn_bedunkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_bedunkoli_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.tb_printkoli_stut_viewall);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(3, 594);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 24);
            this.panel2.TabIndex = 33;
            // 
            // tb_printkoli_stut_viewall
            // 
            this.tb_printkoli_stut_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_printkoli_stut_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_printkoli_stut_viewall.Location = new System.Drawing.Point(752, 1);
            this.tb_printkoli_stut_viewall.Name = "tb_printkoli_stut_viewall";
            this.tb_printkoli_stut_viewall.ReadOnly = true;
            this.tb_printkoli_stut_viewall.Size = new System.Drawing.Size(30, 20);
            this.tb_printkoli_stut_viewall.TabIndex = 35;
            this.tb_printkoli_stut_viewall.TabStop = false;
            this.tb_printkoli_stut_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_printkoli_stut_viewall.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(34, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "مشاهده لیست تغیرات ثبتها Shift + F9";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(524, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(201, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "مشاهده ثبتهای حسابداری Shift + F8\r\n";
            // 
            // tb_idcast_viewall
            // 
            this.tb_idcast_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idcast_viewall.Location = new System.Drawing.Point(740, 8);
            this.tb_idcast_viewall.Name = "tb_idcast_viewall";
            this.tb_idcast_viewall.ReadOnly = true;
            this.tb_idcast_viewall.Size = new System.Drawing.Size(41, 22);
            this.tb_idcast_viewall.TabIndex = 25;
            this.tb_idcast_viewall.TabStop = false;
            this.tb_idcast_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idcast_viewall.Visible = false;
            this.tb_idcast_viewall.Enter += new System.EventHandler(this.tb_idcast_viewall_Enter);
            this.tb_idcast_viewall.Leave += new System.EventHandler(this.tb_idcast_viewall_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lbl_az);
            this.panel3.Controls.Add(this.ntb_ta);
            this.panel3.Controls.Add(this.tb_idcast_viewall);
            this.panel3.Controls.Add(this.ntb_az);
            this.panel3.Controls.Add(this.lbl_ta);
            this.panel3.Location = new System.Drawing.Point(8, 459);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 30);
            this.panel3.TabIndex = 4;
            // 
            // dg_kasr_ezafe_view
            // 
            this.dg_kasr_ezafe_view.AllowCardSizing = false;
            this.dg_kasr_ezafe_view.AllowColumnDrag = false;
            this.dg_kasr_ezafe_view.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kasr_ezafe_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kasr_ezafe_view.AutomaticSort = false;
            dg_kasr_ezafe_view_DesignTimeLayout.LayoutString = resources.GetString("dg_kasr_ezafe_view_DesignTimeLayout.LayoutString");
            this.dg_kasr_ezafe_view.DesignTimeLayout = dg_kasr_ezafe_view_DesignTimeLayout;
            this.dg_kasr_ezafe_view.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kasr_ezafe_view.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kasr_ezafe_view.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dg_kasr_ezafe_view.FrozenColumns = 1;
            this.dg_kasr_ezafe_view.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kasr_ezafe_view.GroupByBoxVisible = false;
            this.dg_kasr_ezafe_view.Location = new System.Drawing.Point(0, 193);
            this.dg_kasr_ezafe_view.Name = "dg_kasr_ezafe_view";
            this.dg_kasr_ezafe_view.RecordNavigator = true;
            this.dg_kasr_ezafe_view.Size = new System.Drawing.Size(790, 10);
            this.dg_kasr_ezafe_view.TabIndex = 1;
            this.dg_kasr_ezafe_view.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kasr_ezafe_view.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kasr_ezafe_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kasr_ezafe_view_KeyDown);
            this.dg_kasr_ezafe_view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseClick);
            this.dg_kasr_ezafe_view.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseDown);
            this.dg_kasr_ezafe_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseMove);
            this.dg_kasr_ezafe_view.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseUp);
            // 
            // btn_printhavale
            // 
            this.btn_printhavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printhavale.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_printhavale.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_printhavale.Location = new System.Drawing.Point(294, 531);
            this.btn_printhavale.Name = "btn_printhavale";
            this.btn_printhavale.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_printhavale.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_printhavale.ShowFocusRectangle = false;
            this.btn_printhavale.Size = new System.Drawing.Size(86, 60);
            this.btn_printhavale.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_printhavale.TabIndex = 10;
            this.btn_printhavale.Tag = "tr.an";
            this.btn_printhavale.Text = "چاپ حواله انبار";
            this.btn_printhavale.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_printhavale.Click += new System.EventHandler(this.btn_printhavale_Click);
            this.btn_printhavale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_printhavale_KeyDown);
            // 
            // bt_chk_search
            // 
            this.bt_chk_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chk_search.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_search.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_chk_search.Location = new System.Drawing.Point(208, 531);
            this.bt_chk_search.Name = "bt_chk_search";
            this.bt_chk_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_search.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_search.ShowFocusRectangle = false;
            this.bt_chk_search.Size = new System.Drawing.Size(85, 60);
            this.bt_chk_search.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chk_search.TabIndex = 11;
            this.bt_chk_search.Tag = "se";
            this.bt_chk_search.Text = "جستجوي چك";
            this.bt_chk_search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chk_search.Click += new System.EventHandler(this.bt_chk_search_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(127, 531);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(81, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 12;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "ذخیره اندازه ها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(67, 531);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 13;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // view_all
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 621);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_chk_search);
            this.Controls.Add(this.btn_printhavale);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_bedunkoli);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_listentkhabi);
            this.Controls.Add(this.bt_printlistkala);
            this.Controls.Add(this.bt_printmojadad);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_bankview);
            this.Controls.Add(this.dg_kalaveiw);
            this.Controls.Add(this.dg_kasr_ezafe_view);
            this.Controls.Add(this.dg_sanadview);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "view_all";
            this.Text = "ثبتهاي قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_FormClosed);
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.view_all_KeyUp);
            this.Leave += new System.EventHandler(this.view_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.view_all_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kasr_ezafe_view)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_kalaveiw;
        private Janus.Windows.GridEX.GridEX dg_bankview;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_printlistkala;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtteychk;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghdi2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        private Janus.Windows.EditControls.UIButton bt_listentkhabi;
        public Janus.Windows.GridEX.GridEX dg_sanadview;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_bedunkoli;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakht_kart;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.GridEX.GridEX dg_kasr_ezafe_view;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam_viewall;
        public Janus.Windows.GridEX.EditControls.EditBox tb_idcast_viewall;
        private Janus.Windows.EditControls.UIButton btn_printhavale;
        private Janus.Windows.EditControls.UIButton bt_chk_search;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        public Janus.Windows.GridEX.EditControls.EditBox tb_printkoli_stut_viewall;
    }
}
