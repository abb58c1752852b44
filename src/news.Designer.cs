namespace CYVELIN
{
    public partial class news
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
            Janus.Windows.GridEX.GridEXLayout grid_news_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(news));
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_matn = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grid_news = new Janus.Windows.GridEX.GridEX();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_news)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(12, 47);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(49, 23);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(831, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "اعلان جدید:";
            // 
            // tb_matn
            // 
            this.tb_matn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_matn.Location = new System.Drawing.Point(67, 47);
            this.tb_matn.Name = "tb_matn";
            this.tb_matn.Size = new System.Drawing.Size(834, 22);
            this.tb_matn.TabIndex = 0;
            // 
            // grid_news
            // 
            this.grid_news.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_news.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_news.AutomaticSort = false;
            grid_news_DesignTimeLayout.LayoutString = resources.GetString("grid_news_DesignTimeLayout.LayoutString");
            this.grid_news.DesignTimeLayout = grid_news_DesignTimeLayout;
            this.grid_news.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_news.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_news.GroupByBoxVisible = false;
            this.grid_news.Location = new System.Drawing.Point(8, 89);
            this.grid_news.Name = "grid_news";
            this.grid_news.Size = new System.Drawing.Size(898, 446);
            this.grid_news.TabIndex = 2;
            this.grid_news.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(856, 544);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(49, 52);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(801, 545);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(49, 51);
            this.uiButton3.TabIndex = 4;
            this.uiButton3.Tag = "ca";
            this.uiButton3.Text = "حذف";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // news
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.grid_news);
            this.Controls.Add(this.tb_matn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton1);
            this.Name = "news";
            this.Text = "اعلانهای سایت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.news_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.news_FormClosed);
            this.Load += new System.EventHandler(this.news_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_news)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_matn;
        private Janus.Windows.GridEX.GridEX grid_news;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
    }
}
