namespace CYVELIN
{
    partial class report_resid_list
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
            Janus.Windows.GridEX.GridEXLayout dg_report_listkh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_resid_list));
            this.dg_report_listkh = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_listkh)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_report_listkh
            // 
            this.dg_report_listkh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_report_listkh_DesignTimeLayout.LayoutString = resources.GetString("dg_report_listkh_DesignTimeLayout.LayoutString");
            this.dg_report_listkh.DesignTimeLayout = dg_report_listkh_DesignTimeLayout;
            this.dg_report_listkh.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_report_listkh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_report_listkh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_listkh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_listkh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_listkh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_listkh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_report_listkh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_report_listkh.GroupByBoxVisible = false;
            this.dg_report_listkh.Location = new System.Drawing.Point(0, 0);
            this.dg_report_listkh.Name = "dg_report_listkh";
            this.dg_report_listkh.RecordNavigator = true;
            this.dg_report_listkh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_listkh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_listkh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_listkh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_listkh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_listkh.Size = new System.Drawing.Size(595, 380);
            this.dg_report_listkh.TabIndex = 8;
            this.dg_report_listkh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_listkh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_report_listkh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_report_listkh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // report_resid_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 414);
            this.Controls.Add(this.dg_report_listkh);
            this.Name = "report_resid_list";
            this.Text = "گزارش لیست کالاها";
            this.Load += new System.EventHandler(this.report_resid_list_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_listkh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_report_listkh;
    }
}
