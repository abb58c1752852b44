namespace CYVELIN
{
    partial class setting_salary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.grd_sarfasl = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_tafseal = new System.Windows.Forms.ComboBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd_sarfasl)).BeginInit();
            this.SuspendLayout();
            // 
            // grd_sarfasl
            // 
            this.grd_sarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_sarfasl.GroupByBoxVisible = false;
            this.grd_sarfasl.Location = new System.Drawing.Point(12, 12);
            this.grd_sarfasl.Name = "grd_sarfasl";
            this.grd_sarfasl.Size = new System.Drawing.Size(560, 300);
            this.grd_sarfasl.TabIndex = 0;
            this.grd_sarfasl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grd_sarfasl.SelectionChanged += new System.EventHandler(this.grd_sarfasl_SelectionChanged);
            this.grd_sarfasl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grd_sarfasl_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(472, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "حساب تفصیلی:";
            // 
            // cmb_tafseal
            // 
            this.cmb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tafseal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_tafseal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_tafseal.Location = new System.Drawing.Point(202, 322);
            this.cmb_tafseal.Name = "cmb_tafseal";
            this.cmb_tafseal.Size = new System.Drawing.Size(265, 22);
            this.cmb_tafseal.TabIndex = 2;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(446, 355);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sn";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(512, 355);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // setting_salary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 427);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.cmb_tafseal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grd_sarfasl);
            this.Name = "setting_salary";
            this.Text = "ارتباط سرفصل ها با حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setting_salary_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setting_salary_FormClosed);
            this.Load += new System.EventHandler(this.setting_salary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setting_salary_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grd_sarfasl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX grd_sarfasl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_tafseal;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
