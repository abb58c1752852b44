namespace CYVELIN
{
    partial class frm_Stimul_Designer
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
            this.lst_reports = new System.Windows.Forms.ListBox();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.bt_save = new Janus.Windows.EditControls.UIButton();
            this.bt_replace = new Janus.Windows.EditControls.UIButton();
            this.bt_undo = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lst_reports
            // 
            this.lst_reports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_reports.IntegralHeight = false;
            this.lst_reports.Location = new System.Drawing.Point(12, 12);
            this.lst_reports.Name = "lst_reports";
            this.lst_reports.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lst_reports.Size = new System.Drawing.Size(380, 380);
            this.lst_reports.TabIndex = 0;
            this.lst_reports.DoubleClick += new System.EventHandler(this.lst_reports_DoubleClick);
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(400, 12);
            this.bt_show.Name = "bt_show";
            this.bt_show.ShowFocusRectangle = false;
            this.bt_show.Size = new System.Drawing.Size(80, 60);
            this.bt_show.TabIndex = 1;
            this.bt_show.Text = "نمایش";
            this.bt_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Location = new System.Drawing.Point(400, 82);
            this.bt_save.Name = "bt_save";
            this.bt_save.ShowFocusRectangle = false;
            this.bt_save.Size = new System.Drawing.Size(80, 60);
            this.bt_save.TabIndex = 2;
            this.bt_save.Text = "ذخیره نسخه";
            this.bt_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // bt_replace
            // 
            this.bt_replace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_replace.Location = new System.Drawing.Point(400, 152);
            this.bt_replace.Name = "bt_replace";
            this.bt_replace.ShowFocusRectangle = false;
            this.bt_replace.Size = new System.Drawing.Size(80, 60);
            this.bt_replace.TabIndex = 3;
            this.bt_replace.Text = "جایگزینی";
            this.bt_replace.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_replace.Click += new System.EventHandler(this.bt_replace_Click);
            // 
            // bt_undo
            // 
            this.bt_undo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_undo.Location = new System.Drawing.Point(400, 222);
            this.bt_undo.Name = "bt_undo";
            this.bt_undo.ShowFocusRectangle = false;
            this.bt_undo.Size = new System.Drawing.Size(80, 60);
            this.bt_undo.TabIndex = 4;
            this.bt_undo.Text = "بازگردانی";
            this.bt_undo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_undo.Click += new System.EventHandler(this.bt_undo_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(400, 332);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(80, 60);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_Stimul_Designer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 404);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_undo);
            this.Controls.Add(this.bt_replace);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.lst_reports);
            this.Name = "frm_Stimul_Designer";
            this.Text = "تغییر فایلهای گزارشها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Stimul_Designer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Stimul_Designer_FormClosed);
            this.Load += new System.EventHandler(this.frm_Stimul_Designer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Stimul_Designer_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_reports;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_save;
        private Janus.Windows.EditControls.UIButton bt_replace;
        private Janus.Windows.EditControls.UIButton bt_undo;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
