namespace CYVELIN
{
    partial class summery_Tafseal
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
            Janus.Windows.GridEX.GridEXLayout grid_summery_tafseal_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_Tafseal));
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.grid_summery_tafseal = new Janus.Windows.GridEX.GridEX();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_tafseal)).BeginInit();
            this.SuspendLayout();
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new System.Drawing.Point(702, 53);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(136, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Location = new System.Drawing.Point(702, 15);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(136, 23);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Send_to_exell.Location = new System.Drawing.Point(675, 613);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 7;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Exit.Location = new System.Drawing.Point(535, 613);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 9;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn_List.Location = new System.Drawing.Point(745, 613);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(94, 74);
            this.Prn_List.TabIndex = 6;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn.Location = new System.Drawing.Point(840, 613);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 5;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // grid_summery_tafseal
            // 
            this.grid_summery_tafseal.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_tafseal.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>فیلد" +
    " مورذ نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_tafseal_DesignTimeLayout.LayoutString = resources.GetString("grid_summery_tafseal_DesignTimeLayout.LayoutString");
            this.grid_summery_tafseal.DesignTimeLayout = grid_summery_tafseal_DesignTimeLayout;
            this.grid_summery_tafseal.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.grid_summery_tafseal.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_tafseal.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_tafseal.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_tafseal.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_tafseal.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_summery_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_summery_tafseal.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_summery_tafseal.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_summery_tafseal.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grid_summery_tafseal.Location = new System.Drawing.Point(14, 91);
            this.grid_summery_tafseal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_tafseal.Name = "grid_summery_tafseal";
            this.grid_summery_tafseal.RecordNavigator = true;
            this.grid_summery_tafseal.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_tafseal.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_tafseal.Size = new System.Drawing.Size(896, 514);
            this.grid_summery_tafseal.TabIndex = 4;
            this.grid_summery_tafseal.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.grid_summery_tafseal.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_tafseal.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.grid_summery_tafseal.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_tafseal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_tafseal.SelectionChanged += new System.EventHandler(this.grid_summery_tafseal_SelectionChanged);
            this.grid_summery_tafseal.DoubleClick += new System.EventHandler(this.grid_summery_tafseal_DoubleClick);
            this.grid_summery_tafseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_tafseal_KeyDown);
            this.grid_summery_tafseal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_tafseal_MouseClick);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 55);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 23);
            this.textBox2.TabIndex = 21;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(14, 17);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 18;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(297, 16);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(273, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(572, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 15;
            this.label3.Text = "سرفصل كل";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(842, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(843, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "از تاريخ:";
            // 
            // cmb_obdato
            // 
            this.cmb_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_obdato.Location = new System.Drawing.Point(297, 54);
            this.cmb_obdato.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_obdato.Name = "cmb_obdato";
            this.cmb_obdato.Size = new System.Drawing.Size(273, 23);
            this.cmb_obdato.TabIndex = 3;
            this.cmb_obdato.Tag = "label4,se";
            this.cmb_obdato.SelectedIndexChanged += new System.EventHandler(this.cmb_obdato_SelectedIndexChanged);
            this.cmb_obdato.Enter += new System.EventHandler(this.cmb_obdato_Enter);
            this.cmb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_obdato_KeyDown);
            this.cmb_obdato.Leave += new System.EventHandler(this.cmb_obdato_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(573, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "سر فصل معین";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new System.Drawing.Point(605, 613);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(70, 74);
            this.button1.TabIndex = 8;
            this.button1.Tag = "sh";
            this.button1.Text = "گردش";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.button1_PreviewKeyDown_1);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "کل:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(231, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "معین:";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(48, 20);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(23, 16);
            this.lbl_kol.TabIndex = 26;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "کل";
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(48, 58);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(36, 16);
            this.lbl_obdato.TabIndex = 27;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "معین";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(14, 613);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // summery_Tafseal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmb_obdato);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_tafseal);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "summery_Tafseal";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "÷";
            this.Text = "خلاصه گردش حسابها به تفكيك تفصيل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_Tafseal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_Tafseal_FormClosed);
            this.Load += new System.EventHandler(this.summery_kol_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_kol_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.summery_Tafseal_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.summery_Tafseal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_tafseal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.GridEX grid_summery_tafseal;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_obdato;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label lbl_obdato;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
