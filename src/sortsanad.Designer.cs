namespace CYVELIN
{
    partial class sortsanad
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
            Janus.Windows.GridEX.GridEXLayout dg_sortsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sortsanad));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_sortsanad = new Janus.Windows.GridEX.GridEX();
            this.cb7 = new System.Windows.Forms.CheckBox();
            this.cb6 = new System.Windows.Forms.CheckBox();
            this.cb5 = new System.Windows.Forms.CheckBox();
            this.cb4 = new System.Windows.Forms.CheckBox();
            this.cb3 = new System.Windows.Forms.CheckBox();
            this.cb2 = new System.Windows.Forms.CheckBox();
            this.cb1 = new System.Windows.Forms.CheckBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb12 = new System.Windows.Forms.CheckBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.sanad_no = new System.Windows.Forms.TextBox();
            this.cb11 = new System.Windows.Forms.CheckBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb10 = new System.Windows.Forms.CheckBox();
            this.st = new System.Windows.Forms.TextBox();
            this.bt1 = new Janus.Windows.EditControls.UIButton();
            this.bt2 = new Janus.Windows.EditControls.UIButton();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.cb8 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sortsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "تا پیگیری:";
            // 
            // tb_tafa
            // 
            this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tafa.Location = new System.Drawing.Point(10, 53);
            this.tb_tafa.Name = "tb_tafa";
            this.tb_tafa.Size = new System.Drawing.Size(76, 22);
            this.tb_tafa.TabIndex = 23;
            this.tb_tafa.Tag = "label1,se";
            this.tb_tafa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tafa.Leave += new System.EventHandler(this.tb_tafa_Leave);
            this.tb_tafa.Enter += new System.EventHandler(this.tb_tafa_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "ازپیگیری:";
            // 
            // tb_azfa
            // 
            this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azfa.Location = new System.Drawing.Point(10, 16);
            this.tb_azfa.Name = "tb_azfa";
            this.tb_azfa.Size = new System.Drawing.Size(76, 22);
            this.tb_azfa.TabIndex = 22;
            this.tb_azfa.Tag = "label2,se";
            this.tb_azfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave);
            this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(257, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 25;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.Location = new System.Drawing.Point(157, 53);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(93, 22);
            this.tb_ta.TabIndex = 21;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(257, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.Location = new System.Drawing.Point(157, 16);
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(93, 22);
            this.tb_azdat.TabIndex = 20;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_tafa);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_azfa);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_ta);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_azdat);
            this.panel1.Location = new System.Drawing.Point(472, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 110);
            this.panel1.TabIndex = 28;
            this.panel1.Tag = "";
            // 
            // dg_sortsanad
            // 
            this.dg_sortsanad.AcceptsEscape = false;
            this.dg_sortsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sortsanad.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_sortsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sortsanad_DesignTimeLayout.LayoutString");
            this.dg_sortsanad.DesignTimeLayout = dg_sortsanad_DesignTimeLayout;
            this.dg_sortsanad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sortsanad.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sortsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sortsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sortsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sortsanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sortsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sortsanad.GroupByBoxVisible = false;
            this.dg_sortsanad.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_sortsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sortsanad.Location = new System.Drawing.Point(5, 168);
            this.dg_sortsanad.Name = "dg_sortsanad";
            this.dg_sortsanad.RecordNavigator = true;
            this.dg_sortsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sortsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sortsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sortsanad.Size = new System.Drawing.Size(777, 301);
            this.dg_sortsanad.TabIndex = 29;
            this.dg_sortsanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_sortsanad.TotalRowFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.dg_sortsanad.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_sortsanad.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.DiagonalBackward;
            this.dg_sortsanad.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Maroon;
            this.dg_sortsanad.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sortsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sortsanad.GroupsChanging += new Janus.Windows.GridEX.GroupsChangingEventHandler(this.dg_sortsanad_GroupsChanging);
            this.dg_sortsanad.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.dg_sortsanad_RowCheckStateChanged);
            // 
            // cb7
            // 
            this.cb7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb7.Location = new System.Drawing.Point(152, 63);
            this.cb7.Name = "cb7";
            this.cb7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb7.Size = new System.Drawing.Size(123, 18);
            this.cb7.TabIndex = 6;
            this.cb7.Text = "ثبتهای تولید";
            this.cb7.UseVisualStyleBackColor = true;
            // 
            // cb6
            // 
            this.cb6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb6.Location = new System.Drawing.Point(152, 41);
            this.cb6.Name = "cb6";
            this.cb6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb6.Size = new System.Drawing.Size(123, 18);
            this.cb6.TabIndex = 5;
            this.cb6.Text = "ثبتهای ارتیکل مرکب";
            this.cb6.UseVisualStyleBackColor = true;
            // 
            // cb5
            // 
            this.cb5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb5.Location = new System.Drawing.Point(152, 19);
            this.cb5.Name = "cb5";
            this.cb5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb5.Size = new System.Drawing.Size(123, 18);
            this.cb5.TabIndex = 4;
            this.cb5.Text = "ثبتهای ارتیکل ساده";
            this.cb5.UseVisualStyleBackColor = true;
            this.cb5.CheckedChanged += new System.EventHandler(this.cb5_CheckedChanged);
            // 
            // cb4
            // 
            this.cb4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb4.Location = new System.Drawing.Point(299, 85);
            this.cb4.Name = "cb4";
            this.cb4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb4.Size = new System.Drawing.Size(136, 18);
            this.cb4.TabIndex = 3;
            this.cb4.Text = "ثبتهای مرجوعی خرید";
            this.cb4.UseVisualStyleBackColor = true;
            this.cb4.CheckedChanged += new System.EventHandler(this.cb4_CheckedChanged);
            // 
            // cb3
            // 
            this.cb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb3.Location = new System.Drawing.Point(299, 63);
            this.cb3.Name = "cb3";
            this.cb3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb3.Size = new System.Drawing.Size(136, 18);
            this.cb3.TabIndex = 2;
            this.cb3.Text = "ثبتهای خرید";
            this.cb3.UseVisualStyleBackColor = true;
            this.cb3.CheckedChanged += new System.EventHandler(this.cb3_CheckedChanged);
            // 
            // cb2
            // 
            this.cb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb2.Location = new System.Drawing.Point(299, 41);
            this.cb2.Name = "cb2";
            this.cb2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb2.Size = new System.Drawing.Size(136, 18);
            this.cb2.TabIndex = 1;
            this.cb2.Text = "ثبتهای مرجوعی فروش";
            this.cb2.UseVisualStyleBackColor = true;
            this.cb2.CheckedChanged += new System.EventHandler(this.cb2_CheckedChanged);
            // 
            // cb1
            // 
            this.cb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb1.Location = new System.Drawing.Point(299, 19);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(136, 18);
            this.cb1.TabIndex = 0;
            this.cb1.Text = "ثبتهای فروش";
            this.cb1.UseVisualStyleBackColor = true;
            this.cb1.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.cb12);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Location = new System.Drawing.Point(5, 120);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(777, 42);
            this.panel3.TabIndex = 31;
            // 
            // cb12
            // 
            this.cb12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb12.AutoSize = true;
            this.cb12.Location = new System.Drawing.Point(270, 11);
            this.cb12.Name = "cb12";
            this.cb12.Size = new System.Drawing.Size(193, 18);
            this.cb12.TabIndex = 7;
            this.cb12.Text = "ثبت های هر روز در یک سند جدید";
            this.cb12.UseVisualStyleBackColor = true;
            this.cb12.CheckedChanged += new System.EventHandler(this.cb12_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.sanad_no);
            this.panel4.Controls.Add(this.cb11);
            this.panel4.Location = new System.Drawing.Point(6, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(242, 37);
            this.panel4.TabIndex = 6;
            // 
            // sanad_no
            // 
            this.sanad_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sanad_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sanad_no.Enabled = false;
            this.sanad_no.Location = new System.Drawing.Point(14, 7);
            this.sanad_no.Name = "sanad_no";
            this.sanad_no.Size = new System.Drawing.Size(74, 22);
            this.sanad_no.TabIndex = 2;
            this.sanad_no.Tag = "cb11,se";
            this.sanad_no.Leave += new System.EventHandler(this.sanad_no_Leave);
            this.sanad_no.Enter += new System.EventHandler(this.sanad_no_Enter);
            // 
            // cb11
            // 
            this.cb11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb11.AutoSize = true;
            this.cb11.Location = new System.Drawing.Point(102, 7);
            this.cb11.Name = "cb11";
            this.cb11.Size = new System.Drawing.Size(122, 18);
            this.cb11.TabIndex = 1;
            this.cb11.Text = "اضافه شود به سند";
            this.cb11.UseVisualStyleBackColor = true;
            this.cb11.Leave += new System.EventHandler(this.cb11_Leave);
            this.cb11.CheckedChanged += new System.EventHandler(this.cb11_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.tb_dat);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cb10);
            this.panel2.Location = new System.Drawing.Point(483, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(287, 36);
            this.panel2.TabIndex = 5;
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat.Enabled = false;
            this.tb_dat.Location = new System.Drawing.Point(16, 6);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(74, 22);
            this.tb_dat.TabIndex = 3;
            this.tb_dat.Tag = "label5,se";
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(92, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "تاریخ:";
            // 
            // cb10
            // 
            this.cb10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb10.AutoSize = true;
            this.cb10.Location = new System.Drawing.Point(144, 5);
            this.cb10.Name = "cb10";
            this.cb10.Size = new System.Drawing.Size(114, 18);
            this.cb10.TabIndex = 0;
            this.cb10.Text = "ثبت در سند جدید";
            this.cb10.UseVisualStyleBackColor = true;
            this.cb10.CheckedChanged += new System.EventHandler(this.cb10_CheckedChanged);
            // 
            // st
            // 
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Location = new System.Drawing.Point(304, 498);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(30, 22);
            this.st.TabIndex = 32;
            this.st.Visible = false;
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.Enter += new System.EventHandler(this.st_Enter);
            // 
            // bt1
            // 
            this.bt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt1.Location = new System.Drawing.Point(713, 476);
            this.bt1.Name = "bt1";
            this.bt1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt1.Size = new System.Drawing.Size(60, 60);
            this.bt1.TabIndex = 33;
            this.bt1.Tag = "sa";
            this.bt1.Text = "ثبتF2";
            this.bt1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt1.Click += new System.EventHandler(this.bt1_Click);
            // 
            // bt2
            // 
            this.bt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt2.Location = new System.Drawing.Point(653, 476);
            this.bt2.Name = "bt2";
            this.bt2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt2.Size = new System.Drawing.Size(60, 60);
            this.bt2.TabIndex = 34;
            this.bt2.Tag = "ex";
            this.bt2.Text = "خروج";
            this.bt2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt2.Click += new System.EventHandler(this.bt2_Click);
            // 
            // gb1
            // 
            this.gb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb1.Controls.Add(this.cb8);
            this.gb1.Controls.Add(this.cb7);
            this.gb1.Controls.Add(this.cb6);
            this.gb1.Controls.Add(this.cb5);
            this.gb1.Controls.Add(this.cb4);
            this.gb1.Controls.Add(this.cb3);
            this.gb1.Controls.Add(this.cb2);
            this.gb1.Controls.Add(this.cb1);
            this.gb1.Location = new System.Drawing.Point(5, 4);
            this.gb1.Name = "gb1";
            this.gb1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb1.Size = new System.Drawing.Size(461, 110);
            this.gb1.TabIndex = 35;
            this.gb1.TabStop = false;
            this.gb1.Text = "جداسازی اسناد";
            // 
            // cb8
            // 
            this.cb8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb8.Location = new System.Drawing.Point(152, 85);
            this.cb8.Name = "cb8";
            this.cb8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb8.Size = new System.Drawing.Size(123, 18);
            this.cb8.TabIndex = 7;
            this.cb8.Text = "انتخاب همه";
            this.cb8.UseVisualStyleBackColor = true;
            this.cb8.CheckStateChanged += new System.EventHandler(this.cb8_CheckStateChanged);
            // 
            // sortsanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.bt2);
            this.Controls.Add(this.bt1);
            this.Controls.Add(this.st);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dg_sortsanad);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "sortsanad";
            this.Text = "مرتب سازی اسناد";
            this.Load += new System.EventHandler(this.sortsanad_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sortsanad_FormClosing);
            this.Resize += new System.EventHandler(this.sortsanad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sortsanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sortsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tafa;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azfa;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        public Janus.Windows.GridEX.GridEX dg_sortsanad;
        private System.Windows.Forms.CheckBox cb4;
        private System.Windows.Forms.CheckBox cb3;
        private System.Windows.Forms.CheckBox cb2;
        private System.Windows.Forms.CheckBox cb1;
        private System.Windows.Forms.CheckBox cb6;
        private System.Windows.Forms.CheckBox cb5;
        private System.Windows.Forms.CheckBox cb7;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private System.Windows.Forms.CheckBox cb10;
        private System.Windows.Forms.TextBox sanad_no;
        private System.Windows.Forms.CheckBox cb11;
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.EditControls.UIButton bt1;
        private Janus.Windows.EditControls.UIButton bt2;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.CheckBox cb8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_dat;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private System.Windows.Forms.CheckBox cb12;
    }
}
