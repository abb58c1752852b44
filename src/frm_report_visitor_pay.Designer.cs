namespace CYVELIN
{
    partial class frm_report_visitor_pay
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_visitor_pay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.frm_report_visitor_pay));
            this.dg_visitor_pay = new Janus.Windows.GridEX.GridEX();
            this.maintpl = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_dat = new System.Windows.Forms.TableLayoutPanel();
            this.tb_ta = new System.Windows.Forms.TextBox();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_az = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_visitor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_report_typ = new CYVELIN.new_combo();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_pay)).BeginInit();
            this.maintpl.SuspendLayout();
            this.tlp_dat.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_visitor_pay
            // 
            this.dg_visitor_pay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_visitor_pay_DesignTimeLayout.LayoutString = resources.GetString("dg_visitor_pay_DesignTimeLayout.LayoutString");
            this.dg_visitor_pay.DesignTimeLayout = dg_visitor_pay_DesignTimeLayout;
            this.dg_visitor_pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_visitor_pay.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_visitor_pay.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormattingStyle;
            this.dg_visitor_pay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_visitor_pay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_visitor_pay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_visitor_pay.GroupByBoxVisible = false;
            this.dg_visitor_pay.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_visitor_pay.Location = new System.Drawing.Point(3, 63);
            this.dg_visitor_pay.Name = "dg_visitor_pay";
            this.dg_visitor_pay.Size = new System.Drawing.Size(778, 396);
            this.dg_visitor_pay.TabIndex = 0;
            this.dg_visitor_pay.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_visitor_pay.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.dg_visitor_pay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_visitor_pay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_visitor_pay_MouseClick);
            // 
            // maintpl
            // 
            this.maintpl.ColumnCount = 1;
            this.maintpl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.maintpl.Controls.Add(this.dg_visitor_pay, 0, 1);
            this.maintpl.Controls.Add(this.tlp_dat, 0, 0);
            this.maintpl.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.maintpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintpl.Location = new System.Drawing.Point(0, 0);
            this.maintpl.Name = "maintpl";
            this.maintpl.RowCount = 4;
            this.maintpl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.maintpl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.maintpl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.maintpl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.maintpl.Size = new System.Drawing.Size(784, 562);
            this.maintpl.TabIndex = 1;
            // 
            // tlp_dat
            // 
            this.tlp_dat.ColumnCount = 6;
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlp_dat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tlp_dat.Controls.Add(this.tb_ta, 1, 1);
            this.tlp_dat.Controls.Add(this.bt_show, 4, 0);
            this.tlp_dat.Controls.Add(this.label1, 0, 0);
            this.tlp_dat.Controls.Add(this.tb_az, 0, 1);
            this.tlp_dat.Controls.Add(this.label2, 1, 0);
            this.tlp_dat.Controls.Add(this.label3, 3, 0);
            this.tlp_dat.Controls.Add(this.tb_visitor, 3, 1);
            this.tlp_dat.Controls.Add(this.label4, 2, 0);
            this.tlp_dat.Controls.Add(this.cmb_report_typ, 2, 1);
            this.tlp_dat.Location = new System.Drawing.Point(143, 3);
            this.tlp_dat.Name = "tlp_dat";
            this.tlp_dat.RowCount = 2;
            this.tlp_dat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_dat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_dat.Size = new System.Drawing.Size(638, 54);
            this.tlp_dat.TabIndex = 1;
            // 
            // tb_ta
            // 
            this.tb_ta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ta.Location = new System.Drawing.Point(441, 30);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(94, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // bt_show
            // 
            this.bt_show.Location = new System.Drawing.Point(156, 3);
            this.bt_show.Name = "bt_show";
            this.tlp_dat.SetRowSpan(this.bt_show, 2);
            this.bt_show.Size = new System.Drawing.Size(53, 48);
            this.bt_show.TabIndex = 8;
            this.bt_show.Tag = "rf";
            this.bt_show.Text = "نمایش";
            this.bt_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(591, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاریخ:";
            // 
            // tb_az
            // 
            this.tb_az.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_az.Location = new System.Drawing.Point(541, 30);
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(94, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(491, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاریخ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "نام ویزیتور:";
            // 
            // tb_visitor
            // 
            this.tb_visitor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_visitor.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_visitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_visitor.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_visitor.Location = new System.Drawing.Point(215, 30);
            this.tb_visitor.MaxLength = 10;
            this.tb_visitor.Name = "tb_visitor";
            this.tb_visitor.ReadOnly = true;
            this.tb_visitor.Size = new System.Drawing.Size(94, 22);
            this.tb_visitor.TabIndex = 7;
            this.tb_visitor.Tag = "-1";
            this.tb_visitor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_visitor.ButtonClick += new System.EventHandler(this.tb_visitor_ButtonClick);
            this.tb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_visitor_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(376, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "نوع گزارش";
            // 
            // cmb_report_typ
            // 
            this.cmb_report_typ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_report_typ.Location = new System.Drawing.Point(315, 30);
            this.cmb_report_typ.Name = "cmb_report_typ";
            this.cmb_report_typ.SelectedIndex = -1;
            this.cmb_report_typ.SelectedValue = 0;
            this.cmb_report_typ.Size = new System.Drawing.Size(120, 21);
            this.cmb_report_typ.TabIndex = 9;
            this.cmb_report_typ.Selectedindexchange += new System.EventHandler(this.cmb_report_typ_Selectedindexchange);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.bt_print);
            this.flowLayoutPanel1.Controls.Add(this.bt_excel);
            this.flowLayoutPanel1.Controls.Add(this.bt_exit);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(581, 465);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 64);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(137, 3);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.TabIndex = 0;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Location = new System.Drawing.Point(71, 3);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(60, 60);
            this.bt_excel.TabIndex = 1;
            this.bt_excel.Tag = "sn.ex";
            this.bt_excel.Text = "اکسل";
            this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(5, 3);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_report_visitor_pay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.maintpl);
            this.Name = "frm_report_visitor_pay";
            this.Text = "گزارش دریافتهای ویزیتور";
            this.Load += new System.EventHandler(this.frm_report_visitor_pay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_report_visitor_pay_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_pay)).EndInit();
            this.maintpl.ResumeLayout(false);
            this.tlp_dat.ResumeLayout(false);
            this.tlp_dat.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_visitor_pay;
        private System.Windows.Forms.TableLayoutPanel maintpl;
        private System.Windows.Forms.TableLayoutPanel tlp_dat;
        private System.Windows.Forms.TextBox tb_ta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_az;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_visitor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_show;
        private new_combo cmb_report_typ;
        private System.Windows.Forms.Label label4;
        int shiftState = 0;
    }
}
