namespace CYVELIN
{
    partial class err_sanad_efte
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
            this.lbl_msg = new System.Windows.Forms.Label();
            this.dg_err = new Janus.Windows.GridEX.GridEX();
            this.pnl_buttons = new System.Windows.Forms.Panel();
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
            this.g1.Controls.Add(this.lbl_msg);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(760, 48);
            this.g1.TabIndex = 0;
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(10, 14);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.AutoSize = true;
            this.lbl_msg.AutoSize = false;
            this.lbl_msg.Size = new System.Drawing.Size(740, 22);
            this.lbl_msg.ForeColor = System.Drawing.Color.Red;
            this.lbl_msg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dg_err
            // 
            this.dg_err.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_err.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_err.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_err.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_err.GroupByBoxVisible = false;
            this.dg_err.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_err.Name = "dg_err";
            this.dg_err.RecordNavigator = true;
            this.dg_err.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_err.Size = new System.Drawing.Size(760, 380);
            this.dg_err.TabIndex = 10;
            this.dg_err.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_err.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_err.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_err.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_err.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.bt_excel);
            this.pnl_buttons.Controls.Add(this.bt_print);
            this.pnl_buttons.Controls.Add(this.bt_exit);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(760, 46);
            this.pnl_buttons.TabIndex = 30;
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(674, 6);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(76, 34);
            this.bt_excel.TabIndex = 20;
            this.bt_excel.Text = "اکسل";
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(594, 6);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(76, 34);
            this.bt_print.TabIndex = 21;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(514, 6);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(76, 34);
            this.bt_exit.TabIndex = 22;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // err_sanad_efte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dg_err);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.g1);
            this.Name = "err_sanad_efte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی سند افتتاحیه";
            this.Load += new System.EventHandler(this.err_sanad_efte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.err_sanad_efte_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_sanad_efte_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_sanad_efte_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label lbl_msg;
        private Janus.Windows.GridEX.GridEX dg_err;
        private System.Windows.Forms.Panel pnl_buttons;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
