#pragma warning disable 1591

namespace CYVELIN
{
    partial class view
    {
        /// <summary>
        /// Creates the window of past accounts: the tabs of the customer's documents, invoice
        /// items, cheques and bank, deductions and additions, the accounting entry and the invoice
        /// notes, the payment boxes under them and the buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.ntb_checkvagozari = new System.Windows.Forms.TextBox();
            this.ntb_pardakhtnaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_pardakhtteychk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_pardakhtnaghdi2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_listentkhabi = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_pardakht_kart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_bedunkoli = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_printkoli_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_kasr_ezafe_view = new Janus.Windows.GridEX.GridEX();
            this.btn_printhavale = new Janus.Windows.EditControls.UIButton();
            this.bt_chk_search = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tbc_view = new System.Windows.Forms.TabControl();
            this.tp_sanad = new System.Windows.Forms.TabPage();
            this.tp_kala = new System.Windows.Forms.TabPage();
            this.tp_kala2 = new System.Windows.Forms.TabPage();
            this.tp_bank = new System.Windows.Forms.TabPage();
            this.tp_kasr_ezafe = new System.Windows.Forms.TabPage();
            this.tp_sanad_view = new System.Windows.Forms.TabPage();
            this.tp_yadfactor = new System.Windows.Forms.TabPage();
            this.dg_kalaveiw2 = new Janus.Windows.GridEX.GridEX();
            this.dg_sanad_view = new Janus.Windows.GridEX.GridEX();
            this.dg_yadfactor_view = new Janus.Windows.GridEX.GridEX();
            this.pnl_sanad_view = new System.Windows.Forms.Panel();
            this.tb_shsanad_asnad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_shsanad_asnad = new System.Windows.Forms.Label();
            this.tb_datesanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_datesanad = new System.Windows.Forms.Label();
            this.tb_datesabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_datesabt = new System.Windows.Forms.Label();
            this.tb_usernam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_usernam = new System.Windows.Forms.Label();
            this.tb_sharhsanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_tb_sharhsanad = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad_view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor_view)).BeginInit();
            this.tbc_view.SuspendLayout();
            this.tp_sanad.SuspendLayout();
            this.tp_kala.SuspendLayout();
            this.tp_kala2.SuspendLayout();
            this.tp_bank.SuspendLayout();
            this.tp_kasr_ezafe.SuspendLayout();
            this.tp_sanad_view.SuspendLayout();
            this.tp_yadfactor.SuspendLayout();
            this.pnl_sanad_view.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_sanadview
            // 
            this.dg_sanadview.AcceptsEscape = false;
            this.dg_sanadview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sanadview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_sanadview.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_sanadview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidSurround;
            this.dg_sanadview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadview.FrozenColumns = 4;
            this.dg_sanadview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadview.GroupByBoxVisible = false;
            this.dg_sanadview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadview.Name = "dg_sanadview";
            this.dg_sanadview.RecordNavigator = true;
            this.dg_sanadview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadview.TabIndex = 0;
            this.dg_sanadview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_sanadview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadview.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_FormattingRow);
            this.dg_sanadview.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadview_CellEdited);
            this.dg_sanadview.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadview.DragDrop += new System.Windows.Forms.DragEventHandler(this.dg_sanadview_DragDrop);
            this.dg_sanadview.DoubleClick += new System.EventHandler(this.dg_sanad_DoubleClick);
            this.dg_sanadview.Enter += new System.EventHandler(this.dg_sanad_Enter);
            this.dg_sanadview.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseDown);
            this.dg_sanadview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseMove);
            this.dg_sanadview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseUp);
            // 
            // dg_kalaveiw
            // 
            this.dg_kalaveiw.AllowCardSizing = false;
            this.dg_kalaveiw.AllowColumnDrag = false;
            this.dg_kalaveiw.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaveiw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kalaveiw.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidSurround;
            this.dg_kalaveiw.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kalaveiw.FrozenColumns = 2;
            this.dg_kalaveiw.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaveiw.GroupByBoxVisible = false;
            this.dg_kalaveiw.Name = "dg_kalaveiw";
            this.dg_kalaveiw.RecordNavigator = true;
            this.dg_kalaveiw.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.TabIndex = 2;
            this.dg_kalaveiw.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_kalaveiw.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaveiw.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kalaveiw_FormattingRow);
            this.dg_kalaveiw.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kalaveiw_LoadingRow);
            this.dg_kalaveiw.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalaveiw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalaveiw_KeyDown);
            this.dg_kalaveiw.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaveiw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_MouseClick);
            this.dg_kalaveiw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseDown);
            this.dg_kalaveiw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseMove);
            this.dg_kalaveiw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseUp);
            // 
            // dg_bankview
            // 
            this.dg_bankview.AllowCardSizing = false;
            this.dg_bankview.AllowColumnDrag = false;
            this.dg_bankview.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_bankview.AutomaticSort = false;
            this.dg_bankview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_bankview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_bankview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidSurround;
            this.dg_bankview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankview.GroupByBoxVisible = false;
            this.dg_bankview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_bankview.Name = "dg_bankview";
            this.dg_bankview.RecordNavigator = true;
            this.dg_bankview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_bankview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankview.TabIndex = 3;
            this.dg_bankview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_bankview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankview.Enter += new System.EventHandler(this.dg_bank_Enter);
            this.dg_bankview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bankview_KeyDown);
            this.dg_bankview.Leave += new System.EventHandler(this.dg_bank_Leave);
            this.dg_bankview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            this.dg_bankview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseDown);
            this.dg_bankview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseMove);
            this.dg_bankview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseUp);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(66, 517);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 15;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printkoli.Location = new System.Drawing.Point(666, 517);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printkoli.TabIndex = 5;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.Enter += new System.EventHandler(this.bt_printkoli_Enter);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            this.bt_printkoli.Leave += new System.EventHandler(this.bt_printkoli_Leave);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printmojadad.Location = new System.Drawing.Point(546, 517);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(60, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printmojadad.TabIndex = 7;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ مجدد";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.Enter += new System.EventHandler(this.bt_printmojadad_Enter);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            this.bt_printmojadad.Leave += new System.EventHandler(this.bt_printmojadad_Leave);
            // 
            // bt_printlistkala
            // 
            this.bt_printlistkala.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_printlistkala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printlistkala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printlistkala.Location = new System.Drawing.Point(606, 517);
            this.bt_printlistkala.Name = "bt_printlistkala";
            this.bt_printlistkala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printlistkala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printlistkala.ShowFocusRectangle = false;
            this.bt_printlistkala.Size = new System.Drawing.Size(60, 60);
            this.bt_printlistkala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printlistkala.TabIndex = 6;
            this.bt_printlistkala.Tag = "pr.li";
            this.bt_printlistkala.Text = "چاپ ليست كالا";
            this.bt_printlistkala.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_printlistkala.Click += new System.EventHandler(this.bt_printlistkala_Click);
            this.bt_printlistkala.Enter += new System.EventHandler(this.bt_printlistkala_Enter);
            this.bt_printlistkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlistkala_KeyDown);
            this.bt_printlistkala.Leave += new System.EventHandler(this.bt_printlistkala_Leave);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(12, 13);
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
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(145, 13);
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
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(69, 16);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(55, 14);
            this.lbl_ta.TabIndex = 5;
            this.lbl_ta.Text = "تا شماره:";
            // 
            // lbl_az
            // 
            this.lbl_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(208, 16);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(55, 14);
            this.lbl_az.TabIndex = 4;
            this.lbl_az.Text = "از شماره:";
            // 
            // ntb_checkvagozari
            // 
            this.ntb_checkvagozari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_checkvagozari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_checkvagozari.Location = new System.Drawing.Point(290, 13);
            this.ntb_checkvagozari.MaxLength = 12;
            this.ntb_checkvagozari.Name = "ntb_checkvagozari";
            this.ntb_checkvagozari.Size = new System.Drawing.Size(136, 22);
            this.ntb_checkvagozari.TabIndex = 1;
            this.ntb_checkvagozari.Tag = "label2,ou";
            this.ntb_checkvagozari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_checkvagozari.TextChanged += new System.EventHandler(this.ntb_checkvagozari_TextChanged);
            this.ntb_checkvagozari.Enter += new System.EventHandler(this.ntb_checkvagozari_Enter);
            this.ntb_checkvagozari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_checkvagozari_KeyDown);
            this.ntb_checkvagozari.Leave += new System.EventHandler(this.ntb_checkvagozari_Leave);
            // 
            // ntb_pardakhtnaghd
            // 
            this.ntb_pardakhtnaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtnaghd.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakhtnaghd.Enabled = false;
            this.ntb_pardakhtnaghd.Location = new System.Drawing.Point(551, 13);
            this.ntb_pardakhtnaghd.MaxLength = 12;
            this.ntb_pardakhtnaghd.Name = "ntb_pardakhtnaghd";
            this.ntb_pardakhtnaghd.Size = new System.Drawing.Size(144, 22);
            this.ntb_pardakhtnaghd.TabIndex = 0;
            this.ntb_pardakhtnaghd.Tag = "label1,ou";
            this.ntb_pardakhtnaghd.Text = "0";
            this.ntb_pardakhtnaghd.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtnaghd.Value = ((long)(0));
            this.ntb_pardakhtnaghd.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtnaghd.Visible = false;
            this.ntb_pardakhtnaghd.Enter += new System.EventHandler(this.ntb_pardakhtnaghd_Enter);
            this.ntb_pardakhtnaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_pardakhtnaghd_KeyDown);
            this.ntb_pardakhtnaghd.Leave += new System.EventHandler(this.ntb_pardakhtnaghd_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(429, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "چك واگذاري:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(704, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "پرداخت نقدي:";
            this.label1.Visible = false;
            // 
            // ntb_pardakhtteychk
            // 
            this.ntb_pardakhtteychk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtteychk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakhtteychk.Location = new System.Drawing.Point(593, 7);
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
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(691, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "پرداخت طي چك:";
            // 
            // ntb_pardakhtnaghdi2
            // 
            this.ntb_pardakhtnaghdi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtnaghdi2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakhtnaghdi2.Location = new System.Drawing.Point(415, 7);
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
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(516, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "پرداخت نقدي:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(159, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "طرف حساب:";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Location = new System.Drawing.Point(7, 7);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(149, 22);
            this.tb_nam.TabIndex = 24;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label5,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // bt_listentkhabi
            // 
            this.bt_listentkhabi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_listentkhabi.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_listentkhabi.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_listentkhabi.Location = new System.Drawing.Point(726, 517);
            this.bt_listentkhabi.Name = "bt_listentkhabi";
            this.bt_listentkhabi.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_listentkhabi.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_listentkhabi.ShowFocusRectangle = false;
            this.bt_listentkhabi.Size = new System.Drawing.Size(60, 60);
            this.bt_listentkhabi.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_listentkhabi.TabIndex = 4;
            this.bt_listentkhabi.Tag = "li";
            this.bt_listentkhabi.Text = "لیست انتخابی";
            this.bt_listentkhabi.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_listentkhabi.Click += new System.EventHandler(this.bt_listentkhabi_Click);
            this.bt_listentkhabi.Enter += new System.EventHandler(this.bt_listentkhabi_Enter);
            this.bt_listentkhabi.Leave += new System.EventHandler(this.bt_listentkhabi_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_pardakht_kart);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_pardakhtteychk);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ntb_pardakhtnaghdi2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 483);
            this.panel1.Name = "panel1";
            this.panel1.LocationChanged += new System.EventHandler(this.panel1_LocationChanged);
            this.panel1.Size = new System.Drawing.Size(796, 30);
            this.panel1.TabIndex = 25;
            // 
            // ntb_pardakht_kart
            // 
            this.ntb_pardakht_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakht_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pardakht_kart.Location = new System.Drawing.Point(233, 7);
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
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(335, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = " کارت اعتباری :";
            // 
            // btn_bedunkoli
            // 
            this.btn_bedunkoli.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_bedunkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_bedunkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_bedunkoli.Location = new System.Drawing.Point(486, 517);
            this.btn_bedunkoli.Name = "btn_bedunkoli";
            this.btn_bedunkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_bedunkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_bedunkoli.ShowFocusRectangle = false;
            this.btn_bedunkoli.Size = new System.Drawing.Size(60, 60);
            this.btn_bedunkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_bedunkoli.TabIndex = 8;
            this.btn_bedunkoli.Tag = "pr.bs";
            this.btn_bedunkoli.Text = "چاپ بدون کلی";
            this.btn_bedunkoli.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.btn_bedunkoli.Click += new System.EventHandler(this.btn_bedunkoli_Click);
            this.btn_bedunkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_bedunkoli_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(3, 583);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 24);
            this.panel2.TabIndex = 33;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(19, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "لیست لات نامبر  F5";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(543, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 14);
            this.label9.TabIndex = 20;
            this.label9.Text = "تغییر اندازه  CTRL+Click";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(142, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "مشاهده لیست تغیرات ثبتها Shift + F9";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(674, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 16);
            this.label8.TabIndex = 18;
            this.label8.Text = " ویرایش اسناد  F9\r\n";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(350, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(187, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "مشاهده ثبت حسابداری Shift + F8\r\n";
            // 
            // tb_printkoli_stut
            // 
            this.tb_printkoli_stut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_printkoli_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_printkoli_stut.Location = new System.Drawing.Point(526, 14);
            this.tb_printkoli_stut.Name = "tb_printkoli_stut";
            this.tb_printkoli_stut.ReadOnly = true;
            this.tb_printkoli_stut.Size = new System.Drawing.Size(10, 20);
            this.tb_printkoli_stut.TabIndex = 34;
            this.tb_printkoli_stut.TabStop = false;
            this.tb_printkoli_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_printkoli_stut.Visible = false;
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_idcast.Location = new System.Drawing.Point(0, 519);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.ReadOnly = true;
            this.tb_idcast.Size = new System.Drawing.Size(38, 20);
            this.tb_idcast.TabIndex = 25;
            this.tb_idcast.TabStop = false;
            this.tb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.tb_printkoli_stut);
            this.panel3.Controls.Add(this.lbl_az);
            this.panel3.Controls.Add(this.ntb_ta);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.ntb_az);
            this.panel3.Controls.Add(this.ntb_pardakhtnaghd);
            this.panel3.Controls.Add(this.ntb_checkvagozari);
            this.panel3.Controls.Add(this.lbl_ta);
            this.panel3.Location = new System.Drawing.Point(0, 447);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 37);
            this.panel3.TabIndex = 4;
            // 
            // dg_kasr_ezafe_view
            // 
            this.dg_kasr_ezafe_view.AllowCardSizing = false;
            this.dg_kasr_ezafe_view.AllowColumnDrag = false;
            this.dg_kasr_ezafe_view.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kasr_ezafe_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kasr_ezafe_view.AutomaticSort = false;
            this.dg_kasr_ezafe_view.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_kasr_ezafe_view.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidSurround;
            this.dg_kasr_ezafe_view.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kasr_ezafe_view.FrozenColumns = 1;
            this.dg_kasr_ezafe_view.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kasr_ezafe_view.GroupByBoxVisible = false;
            this.dg_kasr_ezafe_view.Name = "dg_kasr_ezafe_view";
            this.dg_kasr_ezafe_view.RecordNavigator = true;
            this.dg_kasr_ezafe_view.TabIndex = 1;
            this.dg_kasr_ezafe_view.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_kasr_ezafe_view.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kasr_ezafe_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kasr_ezafe_view_KeyDown);
            this.dg_kasr_ezafe_view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseClick);
            this.dg_kasr_ezafe_view.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseDown);
            this.dg_kasr_ezafe_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseMove);
            this.dg_kasr_ezafe_view.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseUp);
            // 
            // btn_printhavale
            // 
            this.btn_printhavale.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_printhavale.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_printhavale.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_printhavale.Location = new System.Drawing.Point(426, 517);
            this.btn_printhavale.Name = "btn_printhavale";
            this.btn_printhavale.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_printhavale.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_printhavale.ShowFocusRectangle = false;
            this.btn_printhavale.Size = new System.Drawing.Size(60, 60);
            this.btn_printhavale.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_printhavale.TabIndex = 9;
            this.btn_printhavale.Tag = "tr.an";
            this.btn_printhavale.Text = "چاپ حواله انبار";
            this.btn_printhavale.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.btn_printhavale.Click += new System.EventHandler(this.btn_printhavale_Click);
            this.btn_printhavale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_printhavale_KeyDown);
            // 
            // bt_chk_search
            // 
            this.bt_chk_search.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_chk_search.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_search.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_chk_search.Location = new System.Drawing.Point(306, 517);
            this.bt_chk_search.Name = "bt_chk_search";
            this.bt_chk_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_search.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_search.ShowFocusRectangle = false;
            this.bt_chk_search.Size = new System.Drawing.Size(60, 60);
            this.bt_chk_search.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chk_search.TabIndex = 11;
            this.bt_chk_search.Tag = "ch";
            this.bt_chk_search.Text = "چکها";
            this.bt_chk_search.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.bt_chk_search.Click += new System.EventHandler(this.bt_chk_search_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(186, 517);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 12;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "ذخیره اندازه ها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(246, 517);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 13;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(366, 517);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 10;
            this.uiButton2.Tag = "pr.mo";
            this.uiButton2.Text = "چاپ معین";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton3.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton3.Location = new System.Drawing.Point(126, 517);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 14;
            this.uiButton3.Tag = "gr";
            this.uiButton3.Text = "گروه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.TabControl;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tbc_view
            // 
            this.tbc_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc_view.Controls.Add(this.tp_sanad);
            this.tbc_view.Controls.Add(this.tp_kala);
            this.tbc_view.Controls.Add(this.tp_kala2);
            this.tbc_view.Controls.Add(this.tp_bank);
            this.tbc_view.Controls.Add(this.tp_kasr_ezafe);
            this.tbc_view.Controls.Add(this.tp_sanad_view);
            this.tbc_view.Controls.Add(this.tp_yadfactor);
            this.tbc_view.Location = new System.Drawing.Point(0, 0);
            this.tbc_view.Name = "tbc_view";
            this.tbc_view.RightToLeftLayout = true;
            this.tbc_view.SelectedIndex = 0;
            this.tbc_view.Size = new System.Drawing.Size(790, 441);
            this.tbc_view.TabIndex = 0;
            this.tbc_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbc_view_KeyDown);
            // 
            // tp_sanad
            // 
            this.tp_sanad.Controls.Add(this.dg_sanadview);
            this.tp_sanad.Location = new System.Drawing.Point(4, 23);
            this.tp_sanad.Name = "tp_sanad";
            this.tp_sanad.Size = new System.Drawing.Size(782, 414);
            this.tp_sanad.TabIndex = 0;
            this.tp_sanad.Text = "صورتحساب";
            this.tp_sanad.UseVisualStyleBackColor = true;
            // 
            // tp_kala
            // 
            this.tp_kala.Controls.Add(this.dg_kalaveiw);
            this.tp_kala.Location = new System.Drawing.Point(4, 23);
            this.tp_kala.Name = "tp_kala";
            this.tp_kala.Size = new System.Drawing.Size(782, 414);
            this.tp_kala.TabIndex = 1;
            this.tp_kala.Text = "اقلام فاکتور";
            this.tp_kala.UseVisualStyleBackColor = true;
            // 
            // tp_kala2
            // 
            this.tp_kala2.Controls.Add(this.dg_kalaveiw2);
            this.tp_kala2.Location = new System.Drawing.Point(4, 23);
            this.tp_kala2.Name = "tp_kala2";
            this.tp_kala2.Size = new System.Drawing.Size(782, 414);
            this.tp_kala2.TabIndex = 2;
            this.tp_kala2.Text = "اقلام کالا";
            this.tp_kala2.UseVisualStyleBackColor = true;
            // 
            // tp_bank
            // 
            this.tp_bank.Controls.Add(this.dg_bankview);
            this.tp_bank.Location = new System.Drawing.Point(4, 23);
            this.tp_bank.Name = "tp_bank";
            this.tp_bank.Size = new System.Drawing.Size(782, 414);
            this.tp_bank.TabIndex = 3;
            this.tp_bank.Text = "چک و بانک";
            this.tp_bank.UseVisualStyleBackColor = true;
            // 
            // tp_kasr_ezafe
            // 
            this.tp_kasr_ezafe.Controls.Add(this.dg_kasr_ezafe_view);
            this.tp_kasr_ezafe.Location = new System.Drawing.Point(4, 23);
            this.tp_kasr_ezafe.Name = "tp_kasr_ezafe";
            this.tp_kasr_ezafe.Size = new System.Drawing.Size(782, 414);
            this.tp_kasr_ezafe.TabIndex = 4;
            this.tp_kasr_ezafe.Text = "کسورات و اضافات";
            this.tp_kasr_ezafe.UseVisualStyleBackColor = true;
            // 
            // tp_sanad_view
            // 
            this.tp_sanad_view.Controls.Add(this.dg_sanad_view);
            this.tp_sanad_view.Controls.Add(this.pnl_sanad_view);
            this.tp_sanad_view.Location = new System.Drawing.Point(4, 23);
            this.tp_sanad_view.Name = "tp_sanad_view";
            this.tp_sanad_view.Size = new System.Drawing.Size(782, 414);
            this.tp_sanad_view.TabIndex = 5;
            this.tp_sanad_view.Text = "ثبت حسابداری";
            this.tp_sanad_view.UseVisualStyleBackColor = true;
            // 
            // tp_yadfactor
            // 
            this.tp_yadfactor.Controls.Add(this.dg_yadfactor_view);
            this.tp_yadfactor.Location = new System.Drawing.Point(4, 23);
            this.tp_yadfactor.Name = "tp_yadfactor";
            this.tp_yadfactor.Size = new System.Drawing.Size(782, 414);
            this.tp_yadfactor.TabIndex = 6;
            this.tp_yadfactor.Text = "یادداشت فاکتور";
            this.tp_yadfactor.UseVisualStyleBackColor = true;
            // 
            // dg_kalaveiw2
            // 
            this.dg_kalaveiw2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaveiw2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kalaveiw2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalaveiw2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaveiw2.GroupByBoxVisible = false;
            this.dg_kalaveiw2.Name = "dg_kalaveiw2";
            this.dg_kalaveiw2.RecordNavigator = true;
            this.dg_kalaveiw2.TabIndex = 0;
            this.dg_kalaveiw2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaveiw2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalaveiw2_KeyDown);
            this.dg_kalaveiw2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw2_MouseClick);
            // 
            // dg_sanad_view
            // 
            this.dg_sanad_view.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanad_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sanad_view.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanad_view.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanad_view.GroupByBoxVisible = false;
            this.dg_sanad_view.Name = "dg_sanad_view";
            this.dg_sanad_view.RecordNavigator = true;
            this.dg_sanad_view.TabIndex = 0;
            this.dg_sanad_view.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanad_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_view_KeyDown);
            this.dg_sanad_view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_view_MouseClick);
            // 
            // dg_yadfactor_view
            // 
            this.dg_yadfactor_view.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_yadfactor_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_yadfactor_view.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_yadfactor_view.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_yadfactor_view.GroupByBoxVisible = false;
            this.dg_yadfactor_view.Name = "dg_yadfactor_view";
            this.dg_yadfactor_view.RecordNavigator = true;
            this.dg_yadfactor_view.TabIndex = 0;
            this.dg_yadfactor_view.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_yadfactor_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_yadfactor_view_KeyDown);
            this.dg_yadfactor_view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_yadfactor_view_MouseClick);
            // 
            // pnl_sanad_view
            // 
            this.pnl_sanad_view.Controls.Add(this.tb_shsanad_asnad);
            this.pnl_sanad_view.Controls.Add(this.lbl_tb_shsanad_asnad);
            this.pnl_sanad_view.Controls.Add(this.tb_datesanad);
            this.pnl_sanad_view.Controls.Add(this.lbl_tb_datesanad);
            this.pnl_sanad_view.Controls.Add(this.tb_datesabt);
            this.pnl_sanad_view.Controls.Add(this.lbl_tb_datesabt);
            this.pnl_sanad_view.Controls.Add(this.tb_usernam);
            this.pnl_sanad_view.Controls.Add(this.lbl_tb_usernam);
            this.pnl_sanad_view.Controls.Add(this.tb_sharhsanad);
            this.pnl_sanad_view.Controls.Add(this.lbl_tb_sharhsanad);
            this.pnl_sanad_view.Controls.Add(this.textBox1);
            this.pnl_sanad_view.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_sanad_view.Name = "pnl_sanad_view";
            this.pnl_sanad_view.Size = new System.Drawing.Size(782, 32);
            this.pnl_sanad_view.TabIndex = 1;
            // 
            // lbl_tb_shsanad_asnad
            // 
            this.lbl_tb_shsanad_asnad.AutoSize = true;
            this.lbl_tb_shsanad_asnad.Location = new System.Drawing.Point(722, 8);
            this.lbl_tb_shsanad_asnad.Name = "lbl_tb_shsanad_asnad";
            this.lbl_tb_shsanad_asnad.Text = "شماره";
            // 
            // tb_shsanad_asnad
            // 
            this.tb_shsanad_asnad.Location = new System.Drawing.Point(628, 5);
            this.tb_shsanad_asnad.Name = "tb_shsanad_asnad";
            this.tb_shsanad_asnad.ReadOnly = true;
            this.tb_shsanad_asnad.Size = new System.Drawing.Size(90, 22);
            this.tb_shsanad_asnad.TabIndex = 2;
            this.tb_shsanad_asnad.TabStop = false;
            this.tb_shsanad_asnad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // lbl_tb_datesanad
            // 
            this.lbl_tb_datesanad.AutoSize = true;
            this.lbl_tb_datesanad.Location = new System.Drawing.Point(568, 8);
            this.lbl_tb_datesanad.Name = "lbl_tb_datesanad";
            this.lbl_tb_datesanad.Text = "تاریخ";
            // 
            // tb_datesanad
            // 
            this.tb_datesanad.Location = new System.Drawing.Point(474, 5);
            this.tb_datesanad.Name = "tb_datesanad";
            this.tb_datesanad.ReadOnly = true;
            this.tb_datesanad.Size = new System.Drawing.Size(90, 22);
            this.tb_datesanad.TabIndex = 3;
            this.tb_datesanad.TabStop = false;
            this.tb_datesanad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // lbl_tb_datesabt
            // 
            this.lbl_tb_datesabt.AutoSize = true;
            this.lbl_tb_datesabt.Location = new System.Drawing.Point(414, 8);
            this.lbl_tb_datesabt.Name = "lbl_tb_datesabt";
            this.lbl_tb_datesabt.Text = "تاریخ ثبت";
            // 
            // tb_datesabt
            // 
            this.tb_datesabt.Location = new System.Drawing.Point(320, 5);
            this.tb_datesabt.Name = "tb_datesabt";
            this.tb_datesabt.ReadOnly = true;
            this.tb_datesabt.Size = new System.Drawing.Size(90, 22);
            this.tb_datesabt.TabIndex = 4;
            this.tb_datesabt.TabStop = false;
            this.tb_datesabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // lbl_tb_usernam
            // 
            this.lbl_tb_usernam.AutoSize = true;
            this.lbl_tb_usernam.Location = new System.Drawing.Point(260, 8);
            this.lbl_tb_usernam.Name = "lbl_tb_usernam";
            this.lbl_tb_usernam.Text = "کاربر";
            // 
            // tb_usernam
            // 
            this.tb_usernam.Location = new System.Drawing.Point(166, 5);
            this.tb_usernam.Name = "tb_usernam";
            this.tb_usernam.ReadOnly = true;
            this.tb_usernam.Size = new System.Drawing.Size(90, 22);
            this.tb_usernam.TabIndex = 5;
            this.tb_usernam.TabStop = false;
            this.tb_usernam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // lbl_tb_sharhsanad
            // 
            this.lbl_tb_sharhsanad.AutoSize = true;
            this.lbl_tb_sharhsanad.Location = new System.Drawing.Point(106, 8);
            this.lbl_tb_sharhsanad.Name = "lbl_tb_sharhsanad";
            this.lbl_tb_sharhsanad.Text = "شرح";
            // 
            // tb_sharhsanad
            // 
            this.tb_sharhsanad.Location = new System.Drawing.Point(-128, 5);
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.ReadOnly = true;
            this.tb_sharhsanad.Size = new System.Drawing.Size(230, 22);
            this.tb_sharhsanad.TabIndex = 6;
            this.tb_sharhsanad.TabStop = false;
            this.tb_sharhsanad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(-162, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(30, 22);
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_help.Location = new System.Drawing.Point(6, 517);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.TabIndex = 15;
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton7
            // 
            this.uiButton7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton7.Location = new System.Drawing.Point(306, 517);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(60, 60);
            this.uiButton7.TabIndex = 15;
            this.uiButton7.Text = "لات نامبر";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 610);
            this.Controls.Add(this.uiButton7);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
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
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.tbc_view);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "view";
            this.Text = "حساب هاي قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_FormClosed);
            this.Load += new System.EventHandler(this.view_Load);
            this.ResizeEnd += new System.EventHandler(this.view_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.view_SizeChanged);
            this.Resize += new System.EventHandler(this.view_Resize);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.view_KeyUp);
            this.Leave += new System.EventHandler(this.view_Leave);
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
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad_view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor_view)).EndInit();
            this.tp_sanad.ResumeLayout(false);
            this.tp_kala.ResumeLayout(false);
            this.tp_kala2.ResumeLayout(false);
            this.tp_bank.ResumeLayout(false);
            this.tp_kasr_ezafe.ResumeLayout(false);
            this.tp_sanad_view.ResumeLayout(false);
            this.tp_yadfactor.ResumeLayout(false);
            this.tbc_view.ResumeLayout(false);
            this.pnl_sanad_view.ResumeLayout(false);
            this.pnl_sanad_view.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

#pragma warning restore 1591
