namespace CYVELIN
{
    partial class agreport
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
            Janus.Windows.GridEX.GridEXLayout dg_Ghest_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(agreport));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.t2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.t1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_kharidar = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_Ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Noegozaresh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_As = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghest = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_chap = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.t2);
            this.panel1.Controls.Add(this.t1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmb_kharidar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_Ta);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_Noegozaresh);
            this.panel1.Controls.Add(this.tb_As);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 91);
            this.panel1.TabIndex = 1;
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.t2.Location = new System.Drawing.Point(316, 42);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(38, 22);
            this.t2.TabIndex = 12;
            this.t2.TabStop = false;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.t1.Location = new System.Drawing.Point(316, 7);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(38, 22);
            this.t1.TabIndex = 11;
            this.t1.TabStop = false;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(540, 45);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "نوع گزارش:";
            this.label5.Visible = false;
            // 
            // cmb_kharidar
            // 
            this.cmb_kharidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kharidar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kharidar.Location = new System.Drawing.Point(359, 8);
            this.cmb_kharidar.Name = "cmb_kharidar";
            this.cmb_kharidar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_kharidar.Size = new System.Drawing.Size(173, 22);
            this.cmb_kharidar.TabIndex = 2;
            this.cmb_kharidar.Tag = "label4,se";
            this.cmb_kharidar.Enter += new System.EventHandler(this.cmb_kharidar_Enter);
            this.cmb_kharidar.Leave += new System.EventHandler(this.cmb_kharidar_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(562, 11);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "خریدار:";
            // 
            // tb_Ta
            // 
            this.tb_Ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Ta.Location = new System.Drawing.Point(610, 41);
            this.tb_Ta.MaxLength = 10;
            this.tb_Ta.Name = "tb_Ta";
            this.tb_Ta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_Ta.Size = new System.Drawing.Size(128, 22);
            this.tb_Ta.TabIndex = 1;
            this.tb_Ta.Tag = "label3,se";
            this.tb_Ta.Enter += new System.EventHandler(this.tb_Ta_Enter);
            this.tb_Ta.Leave += new System.EventHandler(this.tb_Ta_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(742, 45);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاریخ:";
            // 
            // tb_Noegozaresh
            // 
            this.tb_Noegozaresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Noegozaresh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Noegozaresh.Location = new System.Drawing.Point(359, 41);
            this.tb_Noegozaresh.MaxLength = 250;
            this.tb_Noegozaresh.Name = "tb_Noegozaresh";
            this.tb_Noegozaresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_Noegozaresh.Size = new System.Drawing.Size(173, 22);
            this.tb_Noegozaresh.TabIndex = 4;
            this.tb_Noegozaresh.Tag = "label5,se";
            this.tb_Noegozaresh.Visible = false;
            this.tb_Noegozaresh.Enter += new System.EventHandler(this.tb_Noegozaresh_Enter);
            this.tb_Noegozaresh.Leave += new System.EventHandler(this.tb_Noegozaresh_Leave);
            // 
            // tb_As
            // 
            this.tb_As.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_As.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_As.Location = new System.Drawing.Point(610, 7);
            this.tb_As.MaxLength = 10;
            this.tb_As.Name = "tb_As";
            this.tb_As.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_As.Size = new System.Drawing.Size(128, 22);
            this.tb_As.TabIndex = 0;
            this.tb_As.Tag = "label1,se";
            this.tb_As.Enter += new System.EventHandler(this.tb_As_Enter);
            this.tb_As.Leave += new System.EventHandler(this.tb_As_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(744, 11);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "ازتاریخ:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_Ghest);
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 387);
            this.panel2.TabIndex = 2;
            // 
            // dg_Ghest
            // 
            this.dg_Ghest.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghest_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghest_DesignTimeLayout.LayoutString");
            this.dg_Ghest.DesignTimeLayout = dg_Ghest_DesignTimeLayout;
            this.dg_Ghest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_Ghest.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Ghest.GroupByBoxVisible = false;
            this.dg_Ghest.Location = new System.Drawing.Point(5, 8);
            this.dg_Ghest.Name = "dg_Ghest";
            this.dg_Ghest.RecordNavigator = true;
            this.dg_Ghest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_Ghest.Size = new System.Drawing.Size(780, 373);
            this.dg_Ghest.TabIndex = 0;
            this.dg_Ghest.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_Ghest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghest_MouseClick);
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_khorooj.Location = new System.Drawing.Point(663, 494);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 3;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_chap
            // 
            this.bt_chap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chap.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chap.Location = new System.Drawing.Point(723, 494);
            this.bt_chap.Name = "bt_chap";
            this.bt_chap.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chap.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chap.Size = new System.Drawing.Size(60, 60);
            this.bt_chap.TabIndex = 4;
            this.bt_chap.Tag = "pr";
            this.bt_chap.Text = "چاپ";
            this.bt_chap.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_chap.Click += new System.EventHandler(this.bt_chap_Click);
            this.bt_chap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_chap_KeyDown);
            this.bt_chap.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_chap_PreviewKeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 494);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // agreport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_chap);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "agreport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش اقساط پرداخت نشده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.agreport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.agreport_FormClosed);
            this.Load += new System.EventHandler(this.agreport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.agreport_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.agreport_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.agreport_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Noegozaresh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_As;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.GridEX dg_Ghest;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_kharidar;
        private Janus.Windows.GridEX.EditControls.EditBox t2;
        private Janus.Windows.GridEX.EditControls.EditBox t1;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_chap;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
