namespace CYVELIN
{
    partial class resid_kalakh
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_kalaresidhakh;
        public Janus.Windows.GridEX.GridEX dg_residhakh;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton bt_del;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_residhakh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resid_kalakh));
            Janus.Windows.GridEX.GridEXLayout dg_kalaresidhakh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_residhakh = new Janus.Windows.GridEX.GridEX();
            this.dg_kalaresidhakh = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dg_residhakh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidhakh)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_residhakh
            // 
            this.dg_residhakh.AllowCardSizing = false;
            this.dg_residhakh.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_residhakh_DesignTimeLayout.LayoutString = resources.GetString("dg_residhakh_DesignTimeLayout.LayoutString");
            this.dg_residhakh.DesignTimeLayout = dg_residhakh_DesignTimeLayout;
            this.dg_residhakh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_residhakh.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_residhakh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residhakh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residhakh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residhakh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residhakh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_residhakh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_residhakh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_residhakh.GroupByBoxVisible = false;
            this.dg_residhakh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_residhakh.Location = new System.Drawing.Point(3, 3);
            this.dg_residhakh.Name = "dg_residhakh";
            this.dg_residhakh.RecordNavigator = true;
            this.dg_residhakh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residhakh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residhakh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residhakh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residhakh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_residhakh.Size = new System.Drawing.Size(784, 236);
            this.dg_residhakh.TabIndex = 0;
            this.dg_residhakh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_residhakh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_residhakh.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_residhakh.Enter += new System.EventHandler(this.dg_havale_Enter);
            this.dg_residhakh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_residhakh.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_residhakh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            // 
            // dg_kalaresidhakh
            // 
            this.dg_kalaresidhakh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaresidhakh.AutomaticSort = false;
            this.dg_kalaresidhakh.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_kalaresidhakh_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaresidhakh_DesignTimeLayout.LayoutString");
            this.dg_kalaresidhakh.DesignTimeLayout = dg_kalaresidhakh_DesignTimeLayout;
            this.dg_kalaresidhakh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kalaresidhakh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidhakh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidhakh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidhakh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalaresidhakh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kalaresidhakh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaresidhakh.GroupByBoxVisible = false;
            this.dg_kalaresidhakh.Location = new System.Drawing.Point(3, 275);
            this.dg_kalaresidhakh.Name = "dg_kalaresidhakh";
            this.dg_kalaresidhakh.RecordNavigator = true;
            this.dg_kalaresidhakh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidhakh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidhakh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidhakh.Size = new System.Drawing.Size(784, 236);
            this.dg_kalaresidhakh.TabIndex = 2;
            this.dg_kalaresidhakh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalaresidhakh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaresidhakh.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_kalaresidhakh.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalaresidhakh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kalaresidhakh.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaresidhakh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.Location = new System.Drawing.Point(707, 3);
            this.bt_print.Name = "bt_print";
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(74, 25);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Location = new System.Drawing.Point(627, 3);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(74, 25);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.Location = new System.Drawing.Point(682, 245);
            this.btn_send.Name = "btn_send";
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(105, 24);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 1;
            this.btn_send.Text = "ارسال به اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(327, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(294, 16);
            this.label10.TabIndex = 16;
            this.label10.Text = "جهت تغییر بر روی رسید مورد نظر کلید f9  را بفشارید";
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(3, 3);
            this.bt_del.Name = "bt_del";
            this.bt_del.ShowFocusRectangle = false;
            this.bt_del.Size = new System.Drawing.Size(74, 25);
            this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_del.TabIndex = 35;
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dg_residhakh, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_send, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dg_kalaresidhakh, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(790, 564);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.Controls.Add(this.bt_print, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.bt_del, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.bt_exit, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 517);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(784, 44);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // resid_kalakh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "resid_kalakh";
            this.Text = "لیست پیش فاکتورهای خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            this.Leave += new System.EventHandler(this.havala_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.dg_residhakh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidhakh)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
