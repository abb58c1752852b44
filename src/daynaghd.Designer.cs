namespace CYVELIN
{
    partial class daynaghd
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
            Janus.Windows.GridEX.GridEXLayout dg_listdaynaghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daynaghd));
            this.dg_listdaynaghd = new Janus.Windows.GridEX.GridEX();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_daryafti = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_pardakhti = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_kolnaghdi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_mand_now = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_date2 = new System.Windows.Forms.TextBox();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaynaghd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_listdaynaghd
            // 
            this.dg_listdaynaghd.AllowCardSizing = false;
            this.dg_listdaynaghd.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaynaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listdaynaghd.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_listdaynaghd.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
                " جهت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>" +
                "";
            dg_listdaynaghd_DesignTimeLayout.LayoutString = resources.GetString("dg_listdaynaghd_DesignTimeLayout.LayoutString");
            this.dg_listdaynaghd.DesignTimeLayout = dg_listdaynaghd_DesignTimeLayout;
            this.dg_listdaynaghd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_listdaynaghd.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaynaghd.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaynaghd.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaynaghd.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaynaghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_listdaynaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listdaynaghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listdaynaghd.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listdaynaghd.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightActive;
            this.dg_listdaynaghd.Location = new System.Drawing.Point(1, 39);
            this.dg_listdaynaghd.Name = "dg_listdaynaghd";
            this.dg_listdaynaghd.RecordNavigator = true;
            this.dg_listdaynaghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaynaghd.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaynaghd.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaynaghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaynaghd.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listdaynaghd.Size = new System.Drawing.Size(789, 402);
            this.dg_listdaynaghd.TabIndex = 1;
            this.dg_listdaynaghd.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listdaynaghd.TableSpacing = 3;
            this.dg_listdaynaghd.Tag = "null,ntb_mande,null,1,1,2,5,dg";
            this.dg_listdaynaghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaynaghd.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listdaynaghd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listdaynaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daynaghd_KeyDown);
            this.dg_listdaynaghd.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listdaynaghd.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listdaynaghd_FormattingRow);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(714, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "پول دريافتي:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(514, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "پول پرداختي:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(141, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "كل نقدي:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // tb_daryafti
            // 
            this.tb_daryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_daryafti.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_daryafti.Location = new System.Drawing.Point(590, 4);
            this.tb_daryafti.Name = "tb_daryafti";
            this.tb_daryafti.ReadOnly = true;
            this.tb_daryafti.Size = new System.Drawing.Size(122, 22);
            this.tb_daryafti.TabIndex = 17;
            this.tb_daryafti.TabStop = false;
            this.tb_daryafti.Tag = "label4,ou";
            this.tb_daryafti.Text = "0";
            this.tb_daryafti.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_daryafti.Value = ((ulong)(0ul));
            this.tb_daryafti.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            this.tb_daryafti.Enter += new System.EventHandler(this.tb_daryafti_Enter);
            this.tb_daryafti.Leave += new System.EventHandler(this.tb_daryafti_Leave);
            // 
            // tb_pardakhti
            // 
            this.tb_pardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pardakhti.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pardakhti.Location = new System.Drawing.Point(389, 4);
            this.tb_pardakhti.Name = "tb_pardakhti";
            this.tb_pardakhti.ReadOnly = true;
            this.tb_pardakhti.Size = new System.Drawing.Size(122, 22);
            this.tb_pardakhti.TabIndex = 18;
            this.tb_pardakhti.TabStop = false;
            this.tb_pardakhti.Tag = "label5,ou";
            this.tb_pardakhti.Text = "0";
            this.tb_pardakhti.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_pardakhti.Value = ((ulong)(0ul));
            this.tb_pardakhti.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            this.tb_pardakhti.Enter += new System.EventHandler(this.tb_pardakhti_Enter);
            this.tb_pardakhti.Leave += new System.EventHandler(this.tb_pardakhti_Leave);
            this.tb_pardakhti.TextChanged += new System.EventHandler(this.tb_pardakhti_TextChanged);
            // 
            // tb_kolnaghdi
            // 
            this.tb_kolnaghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kolnaghdi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_kolnaghdi.Location = new System.Drawing.Point(8, 4);
            this.tb_kolnaghdi.Name = "tb_kolnaghdi";
            this.tb_kolnaghdi.ReadOnly = true;
            this.tb_kolnaghdi.Size = new System.Drawing.Size(126, 22);
            this.tb_kolnaghdi.TabIndex = 19;
            this.tb_kolnaghdi.TabStop = false;
            this.tb_kolnaghdi.Tag = "label6,ou";
            this.tb_kolnaghdi.Text = "0";
            this.tb_kolnaghdi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_kolnaghdi.Value = ((long)(0));
            this.tb_kolnaghdi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_kolnaghdi.Enter += new System.EventHandler(this.tb_kolnaghdi_Enter);
            this.tb_kolnaghdi.Leave += new System.EventHandler(this.tb_kolnaghdi_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.tb_mand_now);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tb_kolnaghdi);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tb_pardakhti);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.tb_daryafti);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(1, 447);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 29);
            this.panel2.TabIndex = 21;
            this.panel2.Tag = "null,dg_listdaynaghd,null,1,1,3,5,pn";
            // 
            // tb_mand_now
            // 
            this.tb_mand_now.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mand_now.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mand_now.Location = new System.Drawing.Point(202, 4);
            this.tb_mand_now.Name = "tb_mand_now";
            this.tb_mand_now.ReadOnly = true;
            this.tb_mand_now.Size = new System.Drawing.Size(113, 22);
            this.tb_mand_now.TabIndex = 21;
            this.tb_mand_now.TabStop = false;
            this.tb_mand_now.Tag = "label8,ou";
            this.tb_mand_now.Text = "0";
            this.tb_mand_now.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mand_now.Value = ((long)(0));
            this.tb_mand_now.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_mand_now.Leave += new System.EventHandler(this.tb_mand_now_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(317, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 14);
            this.label8.TabIndex = 20;
            this.label8.Text = "مانده دوره :";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(21, 512);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(10, 22);
            this.textBox1.TabIndex = 22;
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave_1);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(59, 512);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(10, 22);
            this.textBox2.TabIndex = 23;
            this.textBox2.TabStop = false;
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(0, 540);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 24);
            this.panel3.TabIndex = 34;
            this.panel3.Tag = "null,bt_exit,null,1,1,5,5,pn";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(293, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(187, 14);
            this.label10.TabIndex = 16;
            this.label10.Tag = "null,null,null,1,1,1,1,lb";
            this.label10.Text = "مشاهده ثبت حسابداری Shift + F8\r\n";
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_iduser.Location = new System.Drawing.Point(210, 11);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(105, 22);
            this.cmb_iduser.TabIndex = 240;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            this.cmb_iduser.SelectedIndexChanged += new System.EventHandler(this.mcb_sandogh_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(623, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 14);
            this.label7.TabIndex = 243;
            this.label7.Text = "تا تاریخ:";
            // 
            // tb_date2
            // 
            this.tb_date2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date2.Location = new System.Drawing.Point(551, 11);
            this.tb_date2.MaxLength = 10;
            this.tb_date2.Name = "tb_date2";
            this.tb_date2.Size = new System.Drawing.Size(72, 22);
            this.tb_date2.TabIndex = 236;
            this.tb_date2.Tag = "label7,se";
            this.tb_date2.Enter += new System.EventHandler(this.tb_date2_Enter);
            this.tb_date2.Leave += new System.EventHandler(this.tb_date2_Leave);
            this.tb_date2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date2_KeyDown);
            this.tb_date2.TextChanged += new System.EventHandler(this.tb_date2_TextChanged);
            // 
            // ntb_mande
            // 
            this.ntb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mande.Location = new System.Drawing.Point(1, 15);
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Size = new System.Drawing.Size(117, 22);
            this.ntb_mande.TabIndex = 241;
            this.ntb_mande.TabStop = false;
            this.ntb_mande.Tag = "label3,ou";
            this.ntb_mande.Text = "0";
            this.ntb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mande.Value = ((long)(0));
            this.ntb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mande.Enter += new System.EventHandler(this.ntb_mande_Enter_1);
            this.ntb_mande.Leave += new System.EventHandler(this.ntb_mande_Leave_1);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(741, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 237;
            this.label1.Text = "ازتاریخ :";
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_sandogh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_sandogh.Location = new System.Drawing.Point(390, 11);
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.Size = new System.Drawing.Size(118, 22);
            this.mcb_sandogh.TabIndex = 238;
            this.mcb_sandogh.Tag = "label2,se";
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_sandogh_Enter);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Leave);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown);
            this.mcb_sandogh.SelectedIndexChanged += new System.EventHandler(this.mcb_sandogh_SelectedIndexChanged);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Location = new System.Drawing.Point(669, 11);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(72, 22);
            this.tb_date.TabIndex = 235;
            this.tb_date.Tag = "label1,se";
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tb_date_PreviewKeyDown);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(507, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 239;
            this.label2.Text = "صندوق:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(115, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 14);
            this.label3.TabIndex = 242;
            this.label3.Text = "مانده روزهاي قبل:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(313, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 14);
            this.label17.TabIndex = 244;
            this.label17.Text = "شناسه کاربر:";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(669, 478);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 246;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(729, 478);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 245;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(609, 478);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 247;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(12, 478);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 248;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // daynaghd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.cmb_iduser);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tb_date2);
            this.Controls.Add(this.ntb_mande);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mcb_sandogh);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dg_listdaynaghd);
            this.Name = "daynaghd";
            this.Text = "روز مالي";
            this.Resize += new System.EventHandler(this.daynaghd_Resize);
            this.Load += new System.EventHandler(this.daynaghd_Load);
            this.Shown += new System.EventHandler(this.daynaghd_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daynaghd_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daynaghd_FormClosing);
            this.Leave += new System.EventHandler(this.daynaghd_Leave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daynaghd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaynaghd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
