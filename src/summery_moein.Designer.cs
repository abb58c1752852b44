namespace CYVELIN
{
    partial class summery_moein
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_summery_moein_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_moein));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grid_summery_moein = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_moein)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(815, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(819, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(577, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "سرفصل كل";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(379, 12);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(191, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(35, 10);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 10);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 23);
            this.textBox2.TabIndex = 7;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // grid_summery_moein
            // 
            this.grid_summery_moein.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_moein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_moein.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_moein_DesignTimeLayout.LayoutString = resources.GetString("grid_summery_moein_DesignTimeLayout.LayoutString");
            this.grid_summery_moein.DesignTimeLayout = grid_summery_moein_DesignTimeLayout;
            this.grid_summery_moein.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.grid_summery_moein.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_moein.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_moein.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_summery_moein.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_summery_moein.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_summery_moein.GroupByBoxVisible = false;
            this.grid_summery_moein.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_summery_moein.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grid_summery_moein.Location = new System.Drawing.Point(14, 86);
            this.grid_summery_moein.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_moein.Name = "grid_summery_moein";
            this.grid_summery_moein.RecordNavigator = true;
            this.grid_summery_moein.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_moein.Size = new System.Drawing.Size(896, 512);
            this.grid_summery_moein.TabIndex = 3;
            this.grid_summery_moein.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.grid_summery_moein.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_moein.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grid_summery_moein.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_moein.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_moein.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grid_summery_moein_FormattingRow);
            this.grid_summery_moein.SelectionChanged += new System.EventHandler(this.grid_summery_moein_SelectionChanged);
            this.grid_summery_moein.DoubleClick += new System.EventHandler(this.grid_summery_moein_DoubleClick);
            this.grid_summery_moein.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_moein_KeyDown);
            this.grid_summery_moein.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_moein_MouseClick);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(682, 608);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 6;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(507, 608);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 8;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(752, 608);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(87, 74);
            this.Prn_List.TabIndex = 5;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(840, 608);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 4;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Location = new System.Drawing.Point(679, 14);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(132, 23);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave_1);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new System.Drawing.Point(679, 50);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(132, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave_1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(577, 608);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(105, 74);
            this.button1.TabIndex = 7;
            this.button1.Tag = "fi";
            this.button1.Text = "تفکیک تفضیل";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(117, 54);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(23, 16);
            this.lbl_obdato.TabIndex = 31;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "کل";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(117, 16);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(72, 16);
            this.lbl_kol.TabIndex = 30;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "گروه حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(315, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(258, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "گروه حساب:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(14, 608);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // summery_moein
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
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_moein);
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
            this.Name = "summery_moein";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه گردش حسابها به تفكيك معين";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_moein_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_moein_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LocationChanged += new System.EventHandler(this.summery_moein_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_moein_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.summery_moein_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.summery_moein_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_moein)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Janus.Windows.GridEX.GridEX grid_summery_moein;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
