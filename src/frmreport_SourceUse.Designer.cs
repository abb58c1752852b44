namespace CYVELIN
{
    partial class frmreport_SourceUse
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
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.dg_use = new Janus.Windows.GridEX.GridEX();
            this.dg_source = new Janus.Windows.GridEX.GridEX();
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_az_date);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_ta_date);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(820, 54);
            this.g1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(835, 20);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Location = new System.Drawing.Point(745, 16);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(85, 22);
            this.tb_az_date.Enter += new System.EventHandler(this.control_Enter);
                        this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Leave += new System.EventHandler(this.date_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(685, 20);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Location = new System.Drawing.Point(595, 16);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(85, 22);
            this.tb_ta_date.Enter += new System.EventHandler(this.control_Enter);
                        this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Leave += new System.EventHandler(this.date_Leave);
            // 
            // dg_use
            // 
            this.dg_use.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_use.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_use.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_use.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_use.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_use.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_use.GroupByBoxVisible = false;
            this.dg_use.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_use.Name = "dg_use";
            this.dg_use.RecordNavigator = true;
            this.dg_use.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_use.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_use.Size = new System.Drawing.Size(820, 200);
            this.dg_use.TabIndex = 10;
            this.dg_use.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_use.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_use.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_use.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_use.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // dg_source
            // 
            this.dg_source.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_source.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_source.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_source.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_source.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_source.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_source.GroupByBoxVisible = false;
            this.dg_source.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_source.Name = "dg_source";
            this.dg_source.RecordNavigator = true;
            this.dg_source.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_source.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_source.Size = new System.Drawing.Size(820, 230);
            this.dg_source.TabIndex = 11;
            this.dg_source.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_source.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_source.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_source.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_source.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.bt_show);
            this.pnl_buttons.Controls.Add(this.bt_excel);
            this.pnl_buttons.Controls.Add(this.bt_print);
            this.pnl_buttons.Controls.Add(this.bt_exit);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(820, 46);
            this.pnl_buttons.TabIndex = 30;
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(724, 6);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(86, 34);
            this.bt_show.TabIndex = 20;
            this.bt_show.Text = "نمایش (F5)";
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(644, 6);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(76, 34);
            this.bt_excel.TabIndex = 21;
            this.bt_excel.Text = "اکسل";
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(564, 6);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(76, 34);
            this.bt_print.TabIndex = 22;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(484, 6);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(76, 34);
            this.bt_exit.TabIndex = 23;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // frmreport_SourceUse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.dg_use);
            this.Controls.Add(this.dg_source);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.g1);
            this.Name = "frmreport_SourceUse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش منابع و مصارف";
            this.Load += new System.EventHandler(this.frmreport_SourceUse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmreport_SourceUse_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmreport_SourceUse_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmreport_SourceUse_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.GridEX.GridEX dg_use;
        private Janus.Windows.GridEX.GridEX dg_source;
        private System.Windows.Forms.Panel pnl_buttons;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
