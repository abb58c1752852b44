namespace CYVELIN
{
    partial class frm_mand_group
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
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.dg_mand_groups = new Janus.Windows.GridEX.GridEX();
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.bt_detail = new Janus.Windows.EditControls.UIButton();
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
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_ta_date);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(760, 54);
            this.g1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(835, 20);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Location = new System.Drawing.Point(745, 16);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(85, 22);
            this.tb_ta_date.Enter += new System.EventHandler(this.control_Enter);
                        this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Leave += new System.EventHandler(this.date_Leave);
            // 
            // dg_mand_groups
            // 
            this.dg_mand_groups.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_mand_groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_mand_groups.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_mand_groups.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_mand_groups.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_mand_groups.GroupByBoxVisible = false;
            this.dg_mand_groups.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_mand_groups.Name = "dg_mand_groups";
            this.dg_mand_groups.RecordNavigator = true;
            this.dg_mand_groups.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_mand_groups.Size = new System.Drawing.Size(760, 400);
            this.dg_mand_groups.TabIndex = 10;
            this.dg_mand_groups.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_mand_groups.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_mand_groups.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_mand_groups.DoubleClick += new System.EventHandler(this.bt_detail_Click);
            this.dg_mand_groups.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_mand_groups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.bt_show);
            this.pnl_buttons.Controls.Add(this.bt_detail);
            this.pnl_buttons.Controls.Add(this.bt_excel);
            this.pnl_buttons.Controls.Add(this.bt_print);
            this.pnl_buttons.Controls.Add(this.bt_exit);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(760, 46);
            this.pnl_buttons.TabIndex = 30;
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(664, 6);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(86, 34);
            this.bt_show.TabIndex = 20;
            this.bt_show.Text = "نمایش (F5)";
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // bt_detail
            // 
            this.bt_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_detail.Location = new System.Drawing.Point(554, 6);
            this.bt_detail.Name = "bt_detail";
            this.bt_detail.Size = new System.Drawing.Size(106, 34);
            this.bt_detail.TabIndex = 21;
            this.bt_detail.Text = "حسابهای گروه";
            this.bt_detail.Click += new System.EventHandler(this.bt_detail_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(474, 6);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(76, 34);
            this.bt_excel.TabIndex = 22;
            this.bt_excel.Text = "اکسل";
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(394, 6);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(76, 34);
            this.bt_print.TabIndex = 23;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(314, 6);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(76, 34);
            this.bt_exit.TabIndex = 24;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // frm_mand_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.dg_mand_groups);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.g1);
            this.Name = "frm_mand_group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش مانده گروهها";
            this.Load += new System.EventHandler(this.frm_mand_group_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_mand_group_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_mand_group_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_mand_group_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.GridEX.GridEX dg_mand_groups;
        private System.Windows.Forms.Panel pnl_buttons;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_detail;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
