namespace CYVELIN
{
    partial class viewtafseal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.GridEX.GridEXLayout dg_listviewtafsea_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewtafseal));
            Janus.Windows.GridEX.GridEXLayout dg_obdato_t_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_obdato_t = new Janus.Windows.GridEX.GridEX();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.tb_cod = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.gb_filter = new System.Windows.Forms.GroupBox();
            this.cb_kol2 = new Janus.Windows.EditControls.UIComboBox();
            this.cb_obdato2 = new Janus.Windows.EditControls.UIComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gb_tafseal = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_listviewtafsea = new Janus.Windows.GridEX.GridEX();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.tb_idedit = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_id_relat = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_t)).BeginInit();
            this.gb_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tafseal)).BeginInit();
            this.gb_tafseal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listviewtafsea)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dg_obdato_t);
            this.panel1.Controls.Add(this.tb_sharh);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 209);
            this.panel1.TabIndex = 0;
            // 
            // dg_obdato_t
            // 
            this.dg_obdato_t.AllowRemoveColumns = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_obdato_t.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_obdato_t_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_t_DesignTimeLayout.LayoutString");
            this.dg_obdato_t.DesignTimeLayout = dg_obdato_t_DesignTimeLayout;
            this.dg_obdato_t.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.dg_obdato_t.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_t.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_t.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_obdato_t.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_t.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_obdato_t.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_obdato_t.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_obdato_t.GroupByBoxVisible = false;
            this.dg_obdato_t.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_obdato_t.Location = new System.Drawing.Point(26, 37);
            this.dg_obdato_t.Name = "dg_obdato_t";
            this.dg_obdato_t.RecordNavigator = true;
            this.dg_obdato_t.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_t.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_t.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_obdato_t.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_obdato_t.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_obdato_t.SettingsKey = "dg_obdato_t";
            this.dg_obdato_t.Size = new System.Drawing.Size(458, 165);
            this.dg_obdato_t.TabIndex = 1;
            this.dg_obdato_t.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.TabToNextColumn;
            this.dg_obdato_t.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_t.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_obdato_t_CellValueChanged);
            this.dg_obdato_t.SelectionChanged += new System.EventHandler(this.dg_obdato_t_SelectionChanged);
            this.dg_obdato_t.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_obdato_t_KeyDown);
            this.dg_obdato_t.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_obdato_t_KeyPress);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(498, 103);
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(194, 22);
            this.tb_sharh.TabIndex = 3;
            this.tb_sharh.Tag = "label4,in";
            this.tb_sharh.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_sharh_Layout);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // tb_cod
            // 
            this.tb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod.Location = new System.Drawing.Point(498, 46);
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.ReadOnly = true;
            this.tb_cod.Size = new System.Drawing.Size(194, 22);
            this.tb_cod.TabIndex = 2;
            this.tb_cod.Tag = "label3,ou";
            this.tb_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_cod_KeyDown);
            this.tb_cod.Leave += new System.EventHandler(this.tb_cod_Leave);
            this.tb_cod.Enter += new System.EventHandler(this.tb_cod_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(699, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "شرح سرفصل:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(717, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "كد تفضيل:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(451, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "معين:";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(733, 162);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(40, 40);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // gb_filter
            // 
            this.gb_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_filter.Controls.Add(this.cb_kol2);
            this.gb_filter.Controls.Add(this.cb_obdato2);
            this.gb_filter.Controls.Add(this.label12);
            this.gb_filter.Controls.Add(this.label13);
            this.gb_filter.Location = new System.Drawing.Point(571, 257);
            this.gb_filter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_filter.Name = "gb_filter";
            this.gb_filter.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_filter.Size = new System.Drawing.Size(137, 25);
            this.gb_filter.TabIndex = 5;
            this.gb_filter.TabStop = false;
            this.gb_filter.Text = "فيلتر كردن سرفصلها";
            // 
            // cb_kol2
            // 
            this.cb_kol2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_kol2.Location = new System.Drawing.Point(499, 24);
            this.cb_kol2.Name = "cb_kol2";
            this.cb_kol2.Size = new System.Drawing.Size(206, 22);
            this.cb_kol2.TabIndex = 13;
            this.cb_kol2.TabStop = false;
            this.cb_kol2.Leave += new System.EventHandler(this.cb_kol2_Leave);
            this.cb_kol2.Enter += new System.EventHandler(this.cb_kol2_Enter);
            // 
            // cb_obdato2
            // 
            this.cb_obdato2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_obdato2.Location = new System.Drawing.Point(196, 22);
            this.cb_obdato2.Name = "cb_obdato2";
            this.cb_obdato2.Size = new System.Drawing.Size(233, 22);
            this.cb_obdato2.TabIndex = 14;
            this.cb_obdato2.TabStop = false;
            this.cb_obdato2.Leave += new System.EventHandler(this.cb_obdato2_Leave);
            this.cb_obdato2.Enter += new System.EventHandler(this.cb_obdato2_Enter);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(435, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 14);
            this.label12.TabIndex = 8;
            this.label12.Text = "معين";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(721, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 14);
            this.label13.TabIndex = 7;
            this.label13.Text = "كد كل";
            // 
            // gb_tafseal
            // 
            this.gb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_tafseal.Controls.Add(this.dg_listviewtafsea);
            this.gb_tafseal.Location = new System.Drawing.Point(0, 209);
            this.gb_tafseal.Name = "gb_tafseal";
            this.gb_tafseal.Size = new System.Drawing.Size(790, 279);
            this.gb_tafseal.TabIndex = 1;
            this.gb_tafseal.Text = "ليست سر فصل هاي تفصيلي";
            this.gb_tafseal.Click += new System.EventHandler(this.gb_tafseal_Click);
            // 
            // dg_listviewtafsea
            // 
            this.dg_listviewtafsea.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listviewtafsea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listviewtafsea.AutomaticSort = false;
            dg_listviewtafsea_DesignTimeLayout.LayoutString = resources.GetString("dg_listviewtafsea_DesignTimeLayout.LayoutString");
            this.dg_listviewtafsea.DesignTimeLayout = dg_listviewtafsea_DesignTimeLayout;
            this.dg_listviewtafsea.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.dg_listviewtafsea.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listviewtafsea.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listviewtafsea.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listviewtafsea.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listviewtafsea.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listviewtafsea.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listviewtafsea.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listviewtafsea.GroupByBoxVisible = false;
            this.dg_listviewtafsea.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listviewtafsea.Location = new System.Drawing.Point(3, 18);
            this.dg_listviewtafsea.Name = "dg_listviewtafsea";
            this.dg_listviewtafsea.RecordNavigator = true;
            this.dg_listviewtafsea.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listviewtafsea.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listviewtafsea.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listviewtafsea.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listviewtafsea.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listviewtafsea.Size = new System.Drawing.Size(784, 255);
            this.dg_listviewtafsea.TabIndex = 0;
            this.dg_listviewtafsea.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.TabToNextColumn;
            this.dg_listviewtafsea.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listviewtafsea.DoubleClick += new System.EventHandler(this.dg_listviewtafsea_DoubleClick);
            this.dg_listviewtafsea.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_listviewtafsea.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listviewtafsea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listviewtafsea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listviewtafsea_KeyDown);
            this.dg_listviewtafsea.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listviewtafsea.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listviewtafsea_FormattingRow);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_delete.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_delete.Location = new System.Drawing.Point(667, 494);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.bt_delete.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete.ShowFocusRectangle = false;
            this.bt_delete.Size = new System.Drawing.Size(60, 60);
            this.bt_delete.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_delete.TabIndex = 3;
            this.bt_delete.Tag = "de";
            this.bt_delete.Text = "حذف";
            this.bt_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            this.bt_delete.Leave += new System.EventHandler(this.bt_delete_Leave);
            this.bt_delete.Enter += new System.EventHandler(this.bt_delete_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(727, 494);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(547, 494);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(607, 494);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.VistaGlass;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.RaisedLight;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "ثبت";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cmb_edit.Location = new System.Drawing.Point(92, 530);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit.TabIndex = 19;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // tb_idedit
            // 
            this.tb_idedit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idedit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idedit.Location = new System.Drawing.Point(27, 530);
            this.tb_idedit.Name = "tb_idedit";
            this.tb_idedit.Size = new System.Drawing.Size(21, 22);
            this.tb_idedit.TabIndex = 20;
            this.tb_idedit.Visible = false;
            this.tb_idedit.Leave += new System.EventHandler(this.tb_idedit_Leave);
            this.tb_idedit.Enter += new System.EventHandler(this.tb_idedit_Enter);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(63, 530);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(23, 22);
            this.tb_search.TabIndex = 21;
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // tb_id_relat
            // 
            this.tb_id_relat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_id_relat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id_relat.Location = new System.Drawing.Point(206, 530);
            this.tb_id_relat.Name = "tb_id_relat";
            this.tb_id_relat.Size = new System.Drawing.Size(23, 22);
            this.tb_id_relat.TabIndex = 22;
            this.tb_id_relat.Visible = false;
            this.tb_id_relat.Leave += new System.EventHandler(this.tb_id_relat_Leave);
            this.tb_id_relat.Enter += new System.EventHandler(this.tb_id_relat_Enter);
            // 
            // viewtafseal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.tb_id_relat);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.tb_idedit);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.gb_tafseal);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.gb_filter);
            this.Controls.Add(this.panel1);
            this.KeyPreview = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "viewtafseal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سرفصلهاي تفصيلي";
            this.Load += new System.EventHandler(this.viewtafseal_Load);
            this.Shown += new System.EventHandler(this.viewtafseal_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewtafseal_FormClosed);
            this.Leave += new System.EventHandler(this.viewtafseal_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewtafseal_FormClosing);
            this.Resize += new System.EventHandler(this.viewtafseal_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewtafseal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_t)).EndInit();
            this.gb_filter.ResumeLayout(false);
            this.gb_filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_tafseal)).EndInit();
            this.gb_tafseal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listviewtafsea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
