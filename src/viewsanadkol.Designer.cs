namespace CYVELIN
{
    partial class viewsanadkol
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
            this.label3 = new System.Windows.Forms.Label();
            this.tb_az_sanad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta_sanad = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.dg_kol = new Janus.Windows.GridEX.GridEX();
            this.dg_sanad = new Janus.Windows.GridEX.GridEX();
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
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.tb_az_sanad);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_ta_sanad);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.tb_sharh);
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
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(540, 20);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "از سند:";
            // 
            // tb_az_sanad
            // 
            this.tb_az_sanad.Location = new System.Drawing.Point(470, 16);
            this.tb_az_sanad.Name = "tb_az_sanad";
            this.tb_az_sanad.Size = new System.Drawing.Size(65, 22);
            this.tb_az_sanad.Enter += new System.EventHandler(this.control_Enter);
            this.tb_az_sanad.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(420, 20);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "تا سند:";
            // 
            // tb_ta_sanad
            // 
            this.tb_ta_sanad.Location = new System.Drawing.Point(350, 16);
            this.tb_ta_sanad.Name = "tb_ta_sanad";
            this.tb_ta_sanad.Size = new System.Drawing.Size(65, 22);
            this.tb_ta_sanad.Enter += new System.EventHandler(this.control_Enter);
            this.tb_ta_sanad.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(305, 20);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "شرح:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Location = new System.Drawing.Point(10, 16);
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(290, 22);
            this.tb_sharh.Enter += new System.EventHandler(this.control_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.control_Leave);
            // 
            // dg_kol
            // 
            this.dg_kol.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kol.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kol.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kol.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kol.GroupByBoxVisible = false;
            this.dg_kol.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kol.Name = "dg_kol";
            this.dg_kol.RecordNavigator = true;
            this.dg_kol.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kol.Size = new System.Drawing.Size(900, 200);
            this.dg_kol.TabIndex = 10;
            this.dg_kol.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kol.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // dg_sanad
            // 
            this.dg_sanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanad.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_sanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanad.GroupByBoxVisible = false;
            this.dg_sanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanad.Name = "dg_sanad";
            this.dg_sanad.RecordNavigator = true;
            this.dg_sanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanad.Size = new System.Drawing.Size(900, 260);
            this.dg_sanad.TabIndex = 11;
            this.dg_sanad.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_sanad.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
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
            // viewsanadkol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dg_kol);
            this.Controls.Add(this.dg_sanad);
            this.Controls.Add(this.pnl_buttons);
            this.Controls.Add(this.g1);
            this.Name = "viewsanadkol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش لیست اسناد";
            this.Load += new System.EventHandler(this.viewsanadkol_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewsanadkol_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewsanadkol_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewsanadkol_FormClosed);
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_az_sanad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_ta_sanad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_sharh;
        private Janus.Windows.GridEX.GridEX dg_kol;
        private Janus.Windows.GridEX.GridEX dg_sanad;
        private System.Windows.Forms.Panel pnl_buttons;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
