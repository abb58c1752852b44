using Janus.Windows.GridEX;

namespace CYVELIN
{
    partial class frmroozname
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
            Janus.Windows.GridEX.GridEXLayout dg_kolfrmroozname_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmroozname));
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.editBox1 = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.tb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmb_idpc = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_sanad_type = new Janus.Windows.EditControls.UIComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tb_ta_nowdate = new System.Windows.Forms.TextBox();
            this.tb_az_nowdate = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ntb_bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_tafseal = new Janus.Windows.EditControls.UIComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mcb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntb_bedeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.g_bed = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ntb_bed = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_kolfrmroozname = new Janus.Windows.GridEX.GridEX();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ntb_ta_bes = new System.Windows.Forms.TextBox();
            this.ntb_az_bes = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ntb_ta_bed = new System.Windows.Forms.TextBox();
            this.ntb_az_bed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ntb_ta_sanad = new System.Windows.Forms.TextBox();
            this.ntb_az_sanad = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g_bed)).BeginInit();
            this.g_bed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolfrmroozname)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 493);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 18;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // editBox1
            // 
            this.editBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox1.Location = new System.Drawing.Point(12, 461);
            this.editBox1.Name = "editBox1";
            this.editBox1.ReadOnly = true;
            this.editBox1.Size = new System.Drawing.Size(695, 22);
            this.editBox1.TabIndex = 11;
            // 
            // uiButton1
            // 
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(12, 105);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "rf";
            this.uiButton1.Text = "نمایش";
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
            this.btn_send.Location = new System.Drawing.Point(660, 493);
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
            // tb_mande
            // 
            this.tb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mande.BackColor = System.Drawing.Color.White;
            this.tb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mande.ForeColor = System.Drawing.Color.Black;
            this.tb_mande.Location = new System.Drawing.Point(112, 521);
            this.tb_mande.Name = "tb_mande";
            this.tb_mande.ReadOnly = true;
            this.tb_mande.Size = new System.Drawing.Size(103, 22);
            this.tb_mande.TabIndex = 17;
            this.tb_mande.Tag = "label22,ou";
            this.tb_mande.Text = "0";
            this.tb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mande.Value = ((long)(0));
            this.tb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.MaskedText;
            this.tb_mande.Visible = false;
            this.tb_mande.Enter += new System.EventHandler(this.tb_mande_Enter);
            this.tb_mande.Leave += new System.EventHandler(this.tb_mande_Leave);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.label23);
            this.uiGroupBox2.Controls.Add(this.cmb_idpc);
            this.uiGroupBox2.Controls.Add(this.cmb_sanad_type);
            this.uiGroupBox2.Controls.Add(this.label17);
            this.uiGroupBox2.Controls.Add(this.cmb_iduser);
            this.uiGroupBox2.Controls.Add(this.label19);
            this.uiGroupBox2.Location = new System.Drawing.Point(81, 87);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(186, 91);
            this.uiGroupBox2.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(127, 69);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 14);
            this.label23.TabIndex = 244;
            this.label23.Text = "نوع ثبت:";
            // 
            // cmb_idpc
            // 
            this.cmb_idpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_idpc.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.cmb_idpc.Location = new System.Drawing.Point(8, 15);
            this.cmb_idpc.Name = "cmb_idpc";
            this.cmb_idpc.Size = new System.Drawing.Size(113, 22);
            this.cmb_idpc.TabIndex = 0;
            this.cmb_idpc.Tag = "label19,se";
            this.cmb_idpc.Enter += new System.EventHandler(this.cmb_idpc_Enter);
            this.cmb_idpc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idpc_KeyDown);
            this.cmb_idpc.Leave += new System.EventHandler(this.cmb_idpc_Leave);
            // 
            // cmb_sanad_type
            // 
            this.cmb_sanad_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sanad_type.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.cmb_sanad_type.Location = new System.Drawing.Point(8, 64);
            this.cmb_sanad_type.Name = "cmb_sanad_type";
            this.cmb_sanad_type.Size = new System.Drawing.Size(113, 22);
            this.cmb_sanad_type.TabIndex = 2;
            this.cmb_sanad_type.Tag = "";
            this.cmb_sanad_type.Enter += new System.EventHandler(this.cmb_sanad_type_Enter);
            this.cmb_sanad_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sanad_type_KeyDown);
            this.cmb_sanad_type.Leave += new System.EventHandler(this.cmb_sanad_type_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(144, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 14);
            this.label17.TabIndex = 232;
            this.label17.Text = " کاربر:";
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.cmb_iduser.Location = new System.Drawing.Point(8, 40);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(113, 22);
            this.cmb_iduser.TabIndex = 1;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.LocationChanged += new System.EventHandler(this.cmb_iduser_LocationChanged);
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(125, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 14);
            this.label19.TabIndex = 233;
            this.label19.Text = " کامپیوتر :";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(144, 504);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 14);
            this.label22.TabIndex = 239;
            this.label22.Text = "مانده:";
            this.label22.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.tb_ta_nowdate);
            this.groupBox5.Controls.Add(this.tb_az_nowdate);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(317, 4);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(157, 85);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تاریخ ثبت";
            // 
            // tb_ta_nowdate
            // 
            this.tb_ta_nowdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_nowdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_nowdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_nowdate.Location = new System.Drawing.Point(6, 55);
            this.tb_ta_nowdate.MaxLength = 10;
            this.tb_ta_nowdate.Name = "tb_ta_nowdate";
            this.tb_ta_nowdate.Size = new System.Drawing.Size(90, 23);
            this.tb_ta_nowdate.TabIndex = 1;
            this.tb_ta_nowdate.Tag = "label15,se";
            this.tb_ta_nowdate.Enter += new System.EventHandler(this.tb_ta_nowdate_Enter);
            this.tb_ta_nowdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_nowdate_KeyDown);
            this.tb_ta_nowdate.Leave += new System.EventHandler(this.tb_ta_nowdate_Leave);
            // 
            // tb_az_nowdate
            // 
            this.tb_az_nowdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_nowdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_nowdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_nowdate.Location = new System.Drawing.Point(6, 21);
            this.tb_az_nowdate.MaxLength = 10;
            this.tb_az_nowdate.Name = "tb_az_nowdate";
            this.tb_az_nowdate.Size = new System.Drawing.Size(90, 23);
            this.tb_az_nowdate.TabIndex = 0;
            this.tb_az_nowdate.Tag = "label14,se";
            this.tb_az_nowdate.EnabledChanged += new System.EventHandler(this.tb_az_nowdate_EnabledChanged);
            this.tb_az_nowdate.Enter += new System.EventHandler(this.tb_az_nowdate_Enter);
            this.tb_az_nowdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_nowdate_KeyDown);
            this.tb_az_nowdate.Leave += new System.EventHandler(this.tb_az_nowdate_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(102, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 14);
            this.label14.TabIndex = 4;
            this.label14.Text = " از تاريخ:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(106, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 14);
            this.label15.TabIndex = 5;
            this.label15.Text = "تا تاريخ:";
            // 
            // ntb_bes
            // 
            this.ntb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes.BackColor = System.Drawing.Color.White;
            this.ntb_bes.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes.ForeColor = System.Drawing.Color.Black;
            this.ntb_bes.Location = new System.Drawing.Point(222, 521);
            this.ntb_bes.Name = "ntb_bes";
            this.ntb_bes.ReadOnly = true;
            this.ntb_bes.Size = new System.Drawing.Size(108, 22);
            this.ntb_bes.TabIndex = 16;
            this.ntb_bes.Tag = "label16,ou";
            this.ntb_bes.Text = "0";
            this.ntb_bes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes.Value = ((long)(0));
            this.ntb_bes.ValueType = Janus.Windows.GridEX.NumericEditValueType.MaskedText;
            this.ntb_bes.Visible = false;
            this.ntb_bes.Enter += new System.EventHandler(this.ntb_bes_Enter);
            this.ntb_bes.Leave += new System.EventHandler(this.ntb_bes_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(225, 504);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 14);
            this.label16.TabIndex = 236;
            this.label16.Text = "جمع كل  بستانكار:";
            this.label16.Visible = false;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.mcb_kol);
            this.uiGroupBox1.Controls.Add(this.mcb_tafseal);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.mcb_obdato);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Location = new System.Drawing.Point(269, 87);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(236, 91);
            this.uiGroupBox1.TabIndex = 6;
            // 
            // mcb_kol
            // 
            this.mcb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_kol.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.mcb_kol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_kol.Location = new System.Drawing.Point(4, 10);
            this.mcb_kol.Name = "mcb_kol";
            this.mcb_kol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_kol.Size = new System.Drawing.Size(155, 22);
            this.mcb_kol.TabIndex = 0;
            this.mcb_kol.Tag = "label13,se";
            this.mcb_kol.Enter += new System.EventHandler(this.mcb_kol_Enter);
            this.mcb_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kol_KeyDown);
            this.mcb_kol.Leave += new System.EventHandler(this.mcb_kol_Leave);
            // 
            // mcb_tafseal
            // 
            this.mcb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_tafseal.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.mcb_tafseal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_tafseal.Location = new System.Drawing.Point(4, 61);
            this.mcb_tafseal.Name = "mcb_tafseal";
            this.mcb_tafseal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_tafseal.Size = new System.Drawing.Size(155, 22);
            this.mcb_tafseal.TabIndex = 2;
            this.mcb_tafseal.Tag = "label11,se";
            this.mcb_tafseal.Enter += new System.EventHandler(this.mcb_tafseal_Enter);
            this.mcb_tafseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_tafseal_KeyDown);
            this.mcb_tafseal.Leave += new System.EventHandler(this.mcb_tafseal_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(177, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 14);
            this.label13.TabIndex = 44;
            this.label13.Text = "فصل كل:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(165, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 14);
            this.label11.TabIndex = 49;
            this.label11.Text = "فصل تفضيل:";
            // 
            // mcb_obdato
            // 
            this.mcb_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.mcb_obdato.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_obdato.Location = new System.Drawing.Point(4, 35);
            this.mcb_obdato.Name = "mcb_obdato";
            this.mcb_obdato.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_obdato.Size = new System.Drawing.Size(155, 22);
            this.mcb_obdato.TabIndex = 1;
            this.mcb_obdato.Tag = "label12,se";
            this.mcb_obdato.Enter += new System.EventHandler(this.mcb_obdato_Enter);
            this.mcb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_obdato_KeyDown);
            this.mcb_obdato.Leave += new System.EventHandler(this.mcb_obdato_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(169, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 47;
            this.label12.Text = "فصل معين:";
            // 
            // ntb_bedeh
            // 
            this.ntb_bedeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bedeh.BackColor = System.Drawing.Color.White;
            this.ntb_bedeh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bedeh.ForeColor = System.Drawing.Color.Black;
            this.ntb_bedeh.Location = new System.Drawing.Point(336, 521);
            this.ntb_bedeh.Name = "ntb_bedeh";
            this.ntb_bedeh.ReadOnly = true;
            this.ntb_bedeh.Size = new System.Drawing.Size(111, 22);
            this.ntb_bedeh.TabIndex = 15;
            this.ntb_bedeh.Tag = "ntb_bed,ou";
            this.ntb_bedeh.Text = "0";
            this.ntb_bedeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bedeh.Value = ((long)(0));
            this.ntb_bedeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.MaskedText;
            this.ntb_bedeh.Visible = false;
            this.ntb_bedeh.Enter += new System.EventHandler(this.ntb_bedeh_Enter);
            this.ntb_bedeh.Leave += new System.EventHandler(this.ntb_bedeh_Leave);
            // 
            // g_bed
            // 
            this.g_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g_bed.Controls.Add(this.mcb_visitor);
            this.g_bed.Controls.Add(this.cmb_l5);
            this.g_bed.Controls.Add(this.label18);
            this.g_bed.Controls.Add(this.label20);
            this.g_bed.Controls.Add(this.cmb_l6);
            this.g_bed.Controls.Add(this.label21);
            this.g_bed.Location = new System.Drawing.Point(511, 87);
            this.g_bed.Name = "g_bed";
            this.g_bed.Size = new System.Drawing.Size(277, 91);
            this.g_bed.TabIndex = 5;
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(15, 11);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(134, 21);
            this.mcb_visitor.TabIndex = 0;
            this.mcb_visitor.Tag = "label18,se";
            this.mcb_visitor.DropDown += new System.EventHandler(this.mcb_visitor_DropDown);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.cmb_l5.Location = new System.Drawing.Point(15, 35);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(134, 22);
            this.cmb_l5.TabIndex = 1;
            this.cmb_l5.Tag = "label21,se";
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(154, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(117, 13);
            this.label18.TabIndex = 235;
            this.label18.Text = "نام ویزیتور-سطح چهارم:";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(194, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 14);
            this.label20.TabIndex = 232;
            this.label20.Text = "سطح ششم:";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.FlatThin;
            this.cmb_l6.Location = new System.Drawing.Point(15, 61);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(133, 22);
            this.cmb_l6.TabIndex = 2;
            this.cmb_l6.Tag = "label20,se";
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(204, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 14);
            this.label21.TabIndex = 233;
            this.label21.Text = "سطح پنجم:";
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.AutoSize = true;
            this.ntb_bed.Location = new System.Drawing.Point(346, 504);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(92, 14);
            this.ntb_bed.TabIndex = 237;
            this.ntb_bed.Text = "جمع كل  بدهكار:";
            this.ntb_bed.Visible = false;
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(21, 184);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(658, 23);
            this.tb_sharh.TabIndex = 8;
            this.tb_sharh.Tag = "label9,se";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(709, 462);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 14);
            this.label10.TabIndex = 42;
            this.label10.Text = "شرح ثبت:";
            this.label10.Enter += new System.EventHandler(this.label10_Enter);
            this.label10.Leave += new System.EventHandler(this.label10_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(720, 493);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 12;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(600, 493);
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
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // dg_kolfrmroozname
            // 
            this.dg_kolfrmroozname.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kolfrmroozname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dg_kolfrmroozname.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون " +
    "دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_kolfrmroozname_DesignTimeLayout.LayoutString = resources.GetString("dg_kolfrmroozname_DesignTimeLayout.LayoutString");
            this.dg_kolfrmroozname.DesignTimeLayout = dg_kolfrmroozname_DesignTimeLayout;
            this.dg_kolfrmroozname.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kolfrmroozname.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_kolfrmroozname.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolfrmroozname.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolfrmroozname.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kolfrmroozname.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolfrmroozname.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kolfrmroozname.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kolfrmroozname.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kolfrmroozname.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kolfrmroozname.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kolfrmroozname.Location = new System.Drawing.Point(4, 213);
            this.dg_kolfrmroozname.Name = "dg_kolfrmroozname";
            this.dg_kolfrmroozname.RecordNavigator = true;
            this.dg_kolfrmroozname.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolfrmroozname.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolfrmroozname.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kolfrmroozname.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolfrmroozname.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kolfrmroozname.Size = new System.Drawing.Size(783, 239);
            this.dg_kolfrmroozname.TabIndex = 10;
            this.dg_kolfrmroozname.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kolfrmroozname.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kolfrmroozname.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kolfrmroozname.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kol_FormattingRow);
            this.dg_kolfrmroozname.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_MouseClick);
            this.dg_kolfrmroozname.Enter += new System.EventHandler(this.dg_kol_Enter);
            this.dg_kolfrmroozname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kol_KeyDown);
            this.dg_kolfrmroozname.Leave += new System.EventHandler(this.dg_kol_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(684, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = " بخشي از شرح:";
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.ntb_ta_bes);
            this.groupBox4.Controls.Add(this.ntb_az_bes);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(4, 3);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(154, 85);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " بستانكار";
            // 
            // ntb_ta_bes
            // 
            this.ntb_ta_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_bes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_bes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_ta_bes.Location = new System.Drawing.Point(6, 52);
            this.ntb_ta_bes.MaxLength = 15;
            this.ntb_ta_bes.Name = "ntb_ta_bes";
            this.ntb_ta_bes.Size = new System.Drawing.Size(120, 23);
            this.ntb_ta_bes.TabIndex = 1;
            this.ntb_ta_bes.Tag = "label7,se";
            this.ntb_ta_bes.Enter += new System.EventHandler(this.ntb_ta_bes_Enter);
            this.ntb_ta_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_bes_KeyDown);
            this.ntb_ta_bes.Leave += new System.EventHandler(this.ntb_ta_bes_Leave);
            // 
            // ntb_az_bes
            // 
            this.ntb_az_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_bes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_bes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_az_bes.Location = new System.Drawing.Point(6, 21);
            this.ntb_az_bes.MaxLength = 15;
            this.ntb_az_bes.Name = "ntb_az_bes";
            this.ntb_az_bes.Size = new System.Drawing.Size(120, 23);
            this.ntb_az_bes.TabIndex = 0;
            this.ntb_az_bes.Tag = "label8,se";
            this.ntb_az_bes.Enter += new System.EventHandler(this.ntb_az_bes_Enter);
            this.ntb_az_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_bes_KeyDown);
            this.ntb_az_bes.Leave += new System.EventHandler(this.ntb_az_bes_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(125, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "تا :";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(125, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = " از :";
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ntb_ta_bed);
            this.groupBox3.Controls.Add(this.ntb_az_bed);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(160, 3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(154, 85);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " بدهكار";
            // 
            // ntb_ta_bed
            // 
            this.ntb_ta_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_bed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_ta_bed.Location = new System.Drawing.Point(6, 53);
            this.ntb_ta_bed.MaxLength = 15;
            this.ntb_ta_bed.Name = "ntb_ta_bed";
            this.ntb_ta_bed.Size = new System.Drawing.Size(117, 23);
            this.ntb_ta_bed.TabIndex = 1;
            this.ntb_ta_bed.Tag = "label5,se";
            this.ntb_ta_bed.Enter += new System.EventHandler(this.ntb_ta_bed_Enter);
            this.ntb_ta_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_bed_KeyDown);
            this.ntb_ta_bed.Leave += new System.EventHandler(this.ntb_ta_bed_Leave);
            // 
            // ntb_az_bed
            // 
            this.ntb_az_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_bed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_az_bed.Location = new System.Drawing.Point(6, 22);
            this.ntb_az_bed.MaxLength = 15;
            this.ntb_az_bed.Name = "ntb_az_bed";
            this.ntb_az_bed.Size = new System.Drawing.Size(117, 23);
            this.ntb_az_bed.TabIndex = 0;
            this.ntb_az_bed.Tag = "label6,se";
            this.ntb_az_bed.Enter += new System.EventHandler(this.ntb_az_bed_Enter);
            this.ntb_az_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_bed_KeyDown);
            this.ntb_az_bed.Leave += new System.EventHandler(this.ntb_az_bed_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(124, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = " از :";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(124, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "تا :";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tb_ta_date);
            this.groupBox2.Controls.Add(this.tb_az_date);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(478, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(157, 85);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " تاريخ";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(6, 54);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(90, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(6, 19);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(90, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(102, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = " از تاريخ:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(106, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(640, 3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(147, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ش.پیگیری";
            // 
            // ntb_ta_sanad
            // 
            this.ntb_ta_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_ta_sanad.Location = new System.Drawing.Point(6, 52);
            this.ntb_ta_sanad.MaxLength = 9;
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new System.Drawing.Size(75, 23);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.Enter += new System.EventHandler(this.ntb_ta_sanad_Enter);
            this.ntb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.Leave += new System.EventHandler(this.ntb_ta_sanad_Leave);
            // 
            // ntb_az_sanad
            // 
            this.ntb_az_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_az_sanad.Location = new System.Drawing.Point(6, 18);
            this.ntb_az_sanad.MaxLength = 9;
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new System.Drawing.Size(75, 23);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.Enter += new System.EventHandler(this.ntb_az_sanad_Enter);
            this.ntb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.Leave += new System.EventHandler(this.ntb_az_sanad_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = " از شماره:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // frmroozname
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.editBox1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_mande);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.ntb_bes);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.ntb_bedeh);
            this.Controls.Add(this.g_bed);
            this.Controls.Add(this.ntb_bed);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kolfrmroozname);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmroozname";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "دفتر روزنامه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmroozname_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmroozname_FormClosed);
            this.Load += new System.EventHandler(this.frmroozname_Load);
            this.Shown += new System.EventHandler(this.frmroozname_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmroozname_KeyDown);
            this.Leave += new System.EventHandler(this.frmroozname_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmroozname_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.frmroozname_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g_bed)).EndInit();
            this.g_bed.ResumeLayout(false);
            this.g_bed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolfrmroozname)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_kolfrmroozname;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ntb_az_sanad;
        private System.Windows.Forms.TextBox ntb_ta_bes;
        private System.Windows.Forms.TextBox ntb_az_bes;
        private System.Windows.Forms.TextBox ntb_ta_bed;
        private System.Windows.Forms.TextBox ntb_az_bed;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox ntb_ta_sanad;
        private System.Windows.Forms.TextBox tb_sharh;
        private Janus.Windows.EditControls.UIGroupBox g_bed;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox mcb_tafseal;
        private Janus.Windows.EditControls.UIComboBox mcb_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_kol;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox tb_ta_nowdate;
        private System.Windows.Forms.TextBox tb_az_nowdate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIComboBox cmb_idpc;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedeh;
        private System.Windows.Forms.Label ntb_bed;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.TextBox editBox1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.EditControls.UIComboBox cmb_sanad_type;
    }
}
