namespace CYVELIN
{
    public partial class report_day_pric_price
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
            Janus.Windows.GridEX.GridEXLayout dg_report_day_pric_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_day_pric_price));
            this.dg_report_day_pric = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.bt_ref = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_day_pric)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_report_day_pric
            // 
            this.dg_report_day_pric.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_day_pric.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            dg_report_day_pric_DesignTimeLayout.LayoutString = resources.GetString("dg_report_day_pric_DesignTimeLayout.LayoutString");
            this.dg_report_day_pric.DesignTimeLayout = dg_report_day_pric_DesignTimeLayout;
            this.dg_report_day_pric.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_report_day_pric.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_day_pric.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_day_pric.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_report_day_pric.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_day_pric.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_day_pric.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_day_pric.GroupByBoxVisible = false;
            this.dg_report_day_pric.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_report_day_pric.Location = new System.Drawing.Point(2, 61);
            this.dg_report_day_pric.Name = "dg_report_day_pric";
            this.dg_report_day_pric.RecordNavigator = true;
            this.dg_report_day_pric.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_day_pric.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_day_pric.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_report_day_pric.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_day_pric.Size = new System.Drawing.Size(781, 423);
            this.dg_report_day_pric.TabIndex = 2;
            this.dg_report_day_pric.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_report_day_pric.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_day_pric_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.Location = new System.Drawing.Point(660, 490);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.Location = new System.Drawing.Point(720, 490);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(610, 22);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(113, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "lbl_date,ou";
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // lbl_date
            // 
            this.lbl_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.Location = new System.Drawing.Point(738, 26);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(33, 14);
            this.lbl_date.TabIndex = 11;
            this.lbl_date.Text = "تاريخ:";
            // 
            // bt_ref
            // 
            this.bt_ref.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ref.Location = new System.Drawing.Point(514, 12);
            this.bt_ref.Name = "bt_ref";
            this.bt_ref.ShowFocusRectangle = false;
            this.bt_ref.Size = new System.Drawing.Size(60, 43);
            this.bt_ref.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ref.TabIndex = 1;
            this.bt_ref.Tag = "";
            this.bt_ref.Text = "مشاهده";
            this.bt_ref.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.bt_ref.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton2.Location = new System.Drawing.Point(600, 490);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 12;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = "کاردکس";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // report_day_pric_price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.bt_ref);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_report_day_pric);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "report_day_pric_price";
            this.Text = "مقایسه قیمت فروش فعلی با قیمت خرید کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_day_pric_price_FormClosing);
            this.Load += new System.EventHandler(this.report_day_pric_price_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_day_pric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_report_day_pric;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_date;
        private Janus.Windows.EditControls.UIButton bt_ref;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
