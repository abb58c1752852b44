namespace CYVELIN
{
    partial class err_factor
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
            Janus.Windows.GridEX.GridEXLayout err_fact_grid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.err_factor));
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.btn_close = new Janus.Windows.EditControls.UIButton();
            this.err_fact_grid = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.err_fact_grid)).BeginInit();
            this.ResumeLayout();
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_print.Location = new System.Drawing.Point(720, 500);
            this.btn_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.ShowFocusRectangle = false;
            this.btn_print.Size = new System.Drawing.Size(60, 60);
            this.btn_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print.TabIndex = 1;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_print_PreviewKeyDown);
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_close.Location = new System.Drawing.Point(660, 500);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_close.ShowFocusRectangle = false;
            this.btn_close.Size = new System.Drawing.Size(60, 60);
            this.btn_close.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_close.TabIndex = 2;
            this.btn_close.Tag = "ex";
            this.btn_close.Text = "خروج";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // err_fact_grid
            // 
            this.err_fact_grid.AcceptsEscape = false;
            this.err_fact_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.err_fact_grid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Fixed3D;
            err_fact_grid_DesignTimeLayout.LayoutString = resources.GetString("err_fact_grid_DesignTimeLayout.LayoutString");
            this.err_fact_grid.DesignTimeLayout = err_fact_grid_DesignTimeLayout;
            this.err_fact_grid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.err_fact_grid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.err_fact_grid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.err_fact_grid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.err_fact_grid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.err_fact_grid.GroupByBoxVisible = false;
            this.err_fact_grid.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.err_fact_grid.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.err_fact_grid.Location = new System.Drawing.Point(12, 13);
            this.err_fact_grid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.err_fact_grid.Name = "err_fact_grid";
            this.err_fact_grid.RecordNavigator = true;
            this.err_fact_grid.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.err_fact_grid.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.err_fact_grid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.err_fact_grid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.err_fact_grid.Size = new System.Drawing.Size(768, 480);
            this.err_fact_grid.TabIndex = 0;
            this.err_fact_grid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.err_fact_grid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.err_fact_grid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.err_fact_grid_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 500);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // err_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.err_fact_grid);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_print);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "err_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tag = "ex";
            this.Text = "بررسی فاکتورها";
            this.Load += new System.EventHandler(this.err_fator_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_factor_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.err_factor_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_factor_FormClosing);
            this.Resize += new System.EventHandler(this.err_factor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.err_factor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.err_fact_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Janus.Windows.GridEX.GridEX err_fact_grid;
        private Janus.Windows.EditControls.UIButton btn_help;


    }
}
