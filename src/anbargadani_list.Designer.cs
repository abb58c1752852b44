namespace CYVELIN
{
    partial class anbargadani_list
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
            Janus.Windows.GridEX.GridEXLayout dg_anbargardani_title_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anbargadani_list));
            Janus.Windows.GridEX.GridEXLayout dg_anbargardani_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_anbargardani_title = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_anbargardani_list = new Janus.Windows.GridEX.GridEX();
            this.bt_listkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_sabtnashode = new Janus.Windows.EditControls.UIButton();
            this.bt_sabtshode = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.tb_edit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_list)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.dg_anbargardani_title);
            this.uiGroupBox1.Location = new System.Drawing.Point(5, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 139);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب عنوان";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_anbargardani_title
            // 
            this.dg_anbargardani_title.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_anbargardani_title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_anbargardani_title_DesignTimeLayout.LayoutString = resources.GetString("dg_anbargardani_title_DesignTimeLayout.LayoutString");
            this.dg_anbargardani_title.DesignTimeLayout = dg_anbargardani_title_DesignTimeLayout;
            this.dg_anbargardani_title.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_title.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_title.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_anbargardani_title.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbargardani_title.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_anbargardani_title.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_anbargardani_title.GroupByBoxVisible = false;
            this.dg_anbargardani_title.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_anbargardani_title.Location = new System.Drawing.Point(8, 17);
            this.dg_anbargardani_title.Name = "dg_anbargardani_title";
            this.dg_anbargardani_title.RecordNavigator = true;
            this.dg_anbargardani_title.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_title.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_title.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_anbargardani_title.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbargardani_title.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbargardani_title.Size = new System.Drawing.Size(776, 119);
            this.dg_anbargardani_title.TabIndex = 0;
            this.dg_anbargardani_title.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_anbargardani_title.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_anbargardani_title.SelectionChanged += new System.EventHandler(this.dg_anbargardani_title_SelectionChanged);
            this.dg_anbargardani_title.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_anbargardani_title_KeyDown);
            this.dg_anbargardani_title.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_anbargardani_title_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(71, 515);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_anbargardani_list
            // 
            this.dg_anbargardani_list.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_anbargardani_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_anbargardani_list_DesignTimeLayout.LayoutString = resources.GetString("dg_anbargardani_list_DesignTimeLayout.LayoutString");
            this.dg_anbargardani_list.DesignTimeLayout = dg_anbargardani_list_DesignTimeLayout;
            this.dg_anbargardani_list.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_list.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_list.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_anbargardani_list.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbargardani_list.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_anbargardani_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_anbargardani_list.GroupByBoxVisible = false;
            this.dg_anbargardani_list.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_anbargardani_list.Location = new System.Drawing.Point(5, 139);
            this.dg_anbargardani_list.Name = "dg_anbargardani_list";
            this.dg_anbargardani_list.RecordNavigator = true;
            this.dg_anbargardani_list.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_list.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbargardani_list.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_anbargardani_list.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbargardani_list.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbargardani_list.Size = new System.Drawing.Size(792, 372);
            this.dg_anbargardani_list.TabIndex = 1;
            this.dg_anbargardani_list.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_anbargardani_list.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_anbargardani_list.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_anbargardani_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_anbargardani_list.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_anbargardani_list_FormattingRow);
            this.dg_anbargardani_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_anbargardani_list_KeyDown);
            this.dg_anbargardani_list.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_anbargardani_list_KeyPress);
            this.dg_anbargardani_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_anbargardani_list_MouseClick);
            // 
            // bt_listkoli
            // 
            this.bt_listkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_listkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_listkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_listkoli.Location = new System.Drawing.Point(460, 515);
            this.bt_listkoli.Name = "bt_listkoli";
            this.bt_listkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_listkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_listkoli.ShowFocusRectangle = false;
            this.bt_listkoli.Size = new System.Drawing.Size(74, 60);
            this.bt_listkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_listkoli.TabIndex = 5;
            this.bt_listkoli.Tag = "li.st";
            this.bt_listkoli.Text = "ليست كلي";
            this.bt_listkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_listkoli.Click += new System.EventHandler(this.bt_listkoli_Click);
            // 
            // bt_sabtnashode
            // 
            this.bt_sabtnashode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabtnashode.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabtnashode.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabtnashode.Location = new System.Drawing.Point(534, 515);
            this.bt_sabtnashode.Name = "bt_sabtnashode";
            this.bt_sabtnashode.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabtnashode.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabtnashode.ShowFocusRectangle = false;
            this.bt_sabtnashode.Size = new System.Drawing.Size(100, 60);
            this.bt_sabtnashode.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabtnashode.TabIndex = 4;
            this.bt_sabtnashode.Tag = "li.di";
            this.bt_sabtnashode.Text = "لیست بدون اختلاف";
            this.bt_sabtnashode.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabtnashode.Click += new System.EventHandler(this.bt_sabtnashode_Click);
            // 
            // bt_sabtshode
            // 
            this.bt_sabtshode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabtshode.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabtshode.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabtshode.Location = new System.Drawing.Point(720, 515);
            this.bt_sabtshode.Name = "bt_sabtshode";
            this.bt_sabtshode.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabtshode.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabtshode.ShowFocusRectangle = false;
            this.bt_sabtshode.Size = new System.Drawing.Size(76, 60);
            this.bt_sabtshode.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabtshode.TabIndex = 2;
            this.bt_sabtshode.Tag = "li.di";
            this.bt_sabtshode.Text = "لیست کسری";
            this.bt_sabtshode.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabtshode.Click += new System.EventHandler(this.bt_sabtshode_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(191, 515);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 8;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(131, 515);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 9;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_del.Location = new System.Drawing.Point(373, 515);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(87, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_del.TabIndex = 6;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف انبارگردانی";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // tb_edit
            // 
            this.tb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_edit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.tb_edit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.tb_edit.Location = new System.Drawing.Point(251, 515);
            this.tb_edit.Name = "tb_edit";
            this.tb_edit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.tb_edit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.tb_edit.ShowFocusRectangle = false;
            this.tb_edit.Size = new System.Drawing.Size(122, 60);
            this.tb_edit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.tb_edit.TabIndex = 7;
            this.tb_edit.Tag = "ed";
            this.tb_edit.Text = "ویرایش انبارگردانی F9";
            this.tb_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_edit.Click += new System.EventHandler(this.tb_edit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(5, 515);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 11;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(634, 515);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(86, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "li.di";
            this.uiButton1.Text = "لیست اضافات";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer_barcod_Tick);
            // 
            // anbargadani_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(802, 578);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_listkoli);
            this.Controls.Add(this.bt_sabtnashode);
            this.Controls.Add(this.bt_sabtshode);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.dg_anbargardani_list);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anbargadani_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست انبارگردانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.anbargadani_list_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.anbargadani_list_FormClosed);
            this.Load += new System.EventHandler(this.anbargadani_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.anbargadani_list_KeyDown);
            this.Resize += new System.EventHandler(this.anbargadani_list_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_list)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_anbargardani_list;
        private Janus.Windows.EditControls.UIButton bt_listkoli;
        private Janus.Windows.EditControls.UIButton bt_sabtnashode;
        private Janus.Windows.EditControls.UIButton bt_sabtshode;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton tb_edit;
        private Janus.Windows.GridEX.GridEX dg_anbargardani_title;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Timer timer_barcod;
    }
}
