namespace CYVELIN
{
    partial class FrmRestore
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
            this.dg_periods = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_file = new System.Windows.Forms.TextBox();
            this.bt_browse = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_periods)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_periods
            // 
            this.dg_periods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_periods.GroupByBoxVisible = false;
            this.dg_periods.Location = new System.Drawing.Point(12, 12);
            this.dg_periods.Name = "dg_periods";
            this.dg_periods.Size = new System.Drawing.Size(520, 250);
            this.dg_periods.TabIndex = 0;
            this.dg_periods.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_periods.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_periods_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(412, 275);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "فايل نسخه پشتيبان:";
            // 
            // tb_file
            // 
            this.tb_file.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_file.Location = new System.Drawing.Point(50, 275);
            this.tb_file.Name = "tb_file";
            this.tb_file.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_file.Size = new System.Drawing.Size(356, 22);
            this.tb_file.TabIndex = 2;
            this.tb_file.Enter += new System.EventHandler(this.tb_file_Enter);
            this.tb_file.Leave += new System.EventHandler(this.tb_file_Leave);
            // 
            // bt_browse
            // 
            this.bt_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_browse.Location = new System.Drawing.Point(12, 274);
            this.bt_browse.Name = "bt_browse";
            this.bt_browse.Size = new System.Drawing.Size(32, 24);
            this.bt_browse.TabIndex = 3;
            this.bt_browse.Text = "...";
            this.bt_browse.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_browse.Click += new System.EventHandler(this.bt_browse_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(406, 310);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sn";
            this.bt_sabt.Text = "بازخواني";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(472, 310);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // FrmRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 382);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_browse);
            this.Controls.Add(this.tb_file);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_periods);
            this.Name = "FrmRestore";
            this.Text = "بازخواني نسخه پشتيبان";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRestore_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRestore_FormClosed);
            this.Load += new System.EventHandler(this.FrmRestore_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRestore_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_periods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_periods;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_file;
        private Janus.Windows.EditControls.UIButton bt_browse;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
