namespace CYVELIN
{
    partial class FrmRptSarfaslInfo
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
            this.cmb_level = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.chk_active = new System.Windows.Forms.CheckBox();
            this.dg_main = new Janus.Windows.GridEX.GridEX();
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
            this.g1.Controls.Add(this.cmb_level);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_search);
            this.g1.Controls.Add(this.chk_active);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(900, 54);
            this.g1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(835, 20);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "سطح:";
            // 
            // cmb_level
            // 
            this.cmb_level.Location = new System.Drawing.Point(640, 16);
            this.cmb_level.Name = "cmb_level";
            this.cmb_level.Size = new System.Drawing.Size(190, 22);
            this.cmb_level.Enter += new System.EventHandler(this.control_Enter);
            this.cmb_level.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(585, 20);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "جستجو:";
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(300, 16);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(280, 22);
            this.tb_search.Enter += new System.EventHandler(this.control_Enter);
            this.tb_search.Leave += new System.EventHandler(this.control_Leave);
            // 
            // chk_active
            // 
            this.chk_active.Location = new System.Drawing.Point(120, 18);
            this.chk_active.Name = "chk_active";
            this.chk_active.Size = new System.Drawing.Size(0, 22);
            this.chk_active.Text = "فقط حسابهای فعال";
            this.chk_active.AutoSize = true;
            this.chk_active.Checked = true;
            // 
            // dg_main
            // 
            this.dg_main.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_main.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_main.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_main.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_main.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_main.GroupByBoxVisible = false;
            this.dg_main.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_main.Name = "dg_main";
            this.dg_main.RecordNavigator = true;
            this.dg_main.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_main.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_main.Size = new System.Drawing.Size(900, 400);
            this.dg_main.TabIndex = 10;
            this.dg_main.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_main.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_main.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.bt_show);
            this.pnl_buttons.Controls.Add(this.bt_excel);
            this.pnl_buttons.Controls.Add(this.bt_print);
            this.pnl_buttons.Controls.Add(this.bt_exit);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(900, 46);
            this.pnl_buttons.TabIndex = 30;
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(804, 6);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(86, 34);
            this.bt_show.TabIndex = 20;
            this.bt_show.Text = "نمایش (F5)";
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(724, 6);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(76, 34);
            this.bt_excel.TabIndex = 21;
            this.bt_excel.Text = "اکسل";
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(644, 6);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(76, 34);
            this.bt_print.TabIndex = 22;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(564, 6);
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
            // FrmRptSarfaslInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dg_main);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.g1);
            this.Name = "FrmRptSarfaslInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش اطلاعات پایه سرفصلها";
            this.Load += new System.EventHandler(this.FrmRptSarfaslInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRptSarfaslInfo_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRptSarfaslInfo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRptSarfaslInfo_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_level;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.CheckBox chk_active;
        private Janus.Windows.GridEX.GridEX dg_main;
        private System.Windows.Forms.Panel pnl_buttons;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
