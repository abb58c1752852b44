namespace CYVELIN.Forms
{
    partial class frmReportMohasebahoghogh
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdmohasebehoghogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportMohasebahoghogh));
            Janus.Windows.GridEX.GridEXLayout dg_sanad_hoghogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.grdmohasebehoghogh = new Janus.Windows.GridEX.GridEX();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.txtsal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnreport = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtmah = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdore = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnprint = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dg_sanad_hoghogh = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.grdmohasebehoghogh)).BeginInit();
            this.tlpmain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad_hoghogh)).BeginInit();
            this.SuspendLayout();
            // 
            // grdmohasebehoghogh
            // 
            this.grdmohasebehoghogh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdmohasebehoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdmohasebehoghogh_DesignTimeLayout.LayoutString = resources.GetString("grdmohasebehoghogh_DesignTimeLayout.LayoutString");
            this.grdmohasebehoghogh.DesignTimeLayout = grdmohasebehoghogh_DesignTimeLayout;
            this.grdmohasebehoghogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdmohasebehoghogh.GroupByBoxVisible = false;
            this.grdmohasebehoghogh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdmohasebehoghogh.Location = new System.Drawing.Point(3, 58);
            this.grdmohasebehoghogh.Name = "grdmohasebehoghogh";
            this.grdmohasebehoghogh.Size = new System.Drawing.Size(778, 146);
            this.grdmohasebehoghogh.TabIndex = 0;
            this.grdmohasebehoghogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdmohasebehoghogh.SelectionChanged += new System.EventHandler(this.grdmohasebehoghogh_SelectionChanged);
            this.grdmohasebehoghogh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdmohasebehoghogh_MouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnclose.Location = new System.Drawing.Point(684, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(91, 43);
            this.btnclose.TabIndex = 1;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btndelete
            // 
            this.btndelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btndelete.Location = new System.Drawing.Point(587, 3);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(91, 43);
            this.btndelete.TabIndex = 1;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف محاسبات";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(743, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "سال:";
            // 
            // tlpmain
            // 
            this.tlpmain.ColumnCount = 7;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.Controls.Add(this.txtsal, 1, 0);
            this.tlpmain.Controls.Add(this.btnreport, 6, 0);
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Controls.Add(this.label2, 2, 0);
            this.tlpmain.Controls.Add(this.txtmah, 3, 0);
            this.tlpmain.Controls.Add(this.label3, 4, 0);
            this.tlpmain.Controls.Add(this.txtdore, 5, 0);
            this.tlpmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpmain.Location = new System.Drawing.Point(3, 3);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 1;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmain.Size = new System.Drawing.Size(778, 49);
            this.tlpmain.TabIndex = 3;
            // 
            // txtsal
            // 
            this.txtsal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsal.Location = new System.Drawing.Point(549, 14);
            this.txtsal.Name = "txtsal";
            this.txtsal.Size = new System.Drawing.Size(188, 21);
            this.txtsal.TabIndex = 4;
            this.txtsal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtsal.Enter += new System.EventHandler(this.txtsal_Enter);
            this.txtsal.Leave += new System.EventHandler(this.txtsal_Leave);
            // 
            // btnreport
            // 
            this.btnreport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnreport.Location = new System.Drawing.Point(3, 14);
            this.btnreport.Name = "btnreport";
            this.btnreport.Size = new System.Drawing.Size(80, 20);
            this.btnreport.TabIndex = 1;
            this.btnreport.Text = "گزارش";
            this.btnreport.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnreport.Click += new System.EventHandler(this.btnreport_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(515, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "ماه :";
            // 
            // txtmah
            // 
            this.txtmah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmah.Location = new System.Drawing.Point(321, 14);
            this.txtmah.Name = "txtmah";
            this.txtmah.Size = new System.Drawing.Size(188, 21);
            this.txtmah.TabIndex = 4;
            this.txtmah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtmah.Enter += new System.EventHandler(this.txtmah_Enter);
            this.txtmah.Leave += new System.EventHandler(this.txtmah_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "دوره:";
            // 
            // txtdore
            // 
            this.txtdore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdore.Location = new System.Drawing.Point(91, 14);
            this.txtdore.Name = "txtdore";
            this.txtdore.Size = new System.Drawing.Size(188, 21);
            this.txtdore.TabIndex = 4;
            this.txtdore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtdore.Enter += new System.EventHandler(this.txtdore_Enter);
            this.txtdore.Leave += new System.EventHandler(this.txtdore_Leave);
            // 
            // btnprint
            // 
            this.btnprint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnprint.Location = new System.Drawing.Point(490, 3);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(91, 43);
            this.btnprint.TabIndex = 1;
            this.btnprint.Tag = "pr";
            this.btnprint.Text = "چاپ";
            this.btnprint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiButton1.Location = new System.Drawing.Point(203, 3);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(91, 43);
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "ثبت سند حسابداری";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(420, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 49);
            this.label4.TabIndex = 6;
            this.label4.Text = "تاریخ سند:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.btnclose, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_dat, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btndelete, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnprint, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.uiButton1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.uiButton2, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 510);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 49);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tb_dat
            // 
            this.tb_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_dat.Location = new System.Drawing.Point(300, 3);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(114, 21);
            this.tb_dat.TabIndex = 5;
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // uiButton2
            // 
            this.uiButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiButton2.Location = new System.Drawing.Point(106, 3);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(91, 43);
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Tag = "del";
            this.uiButton2.Text = "حذف سند";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dg_sanad_hoghogh, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tlpmain, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grdmohasebehoghogh, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(784, 562);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // dg_sanad_hoghogh
            // 
            this.dg_sanad_hoghogh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanad_hoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_sanad_hoghogh_DesignTimeLayout.LayoutString = resources.GetString("dg_sanad_hoghogh_DesignTimeLayout.LayoutString");
            this.dg_sanad_hoghogh.DesignTimeLayout = dg_sanad_hoghogh_DesignTimeLayout;
            this.dg_sanad_hoghogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanad_hoghogh.GroupByBoxVisible = false;
            this.dg_sanad_hoghogh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanad_hoghogh.Location = new System.Drawing.Point(3, 210);
            this.dg_sanad_hoghogh.Name = "dg_sanad_hoghogh";
            this.dg_sanad_hoghogh.Size = new System.Drawing.Size(778, 294);
            this.dg_sanad_hoghogh.TabIndex = 8;
            this.dg_sanad_hoghogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // frmReportMohasebahoghogh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmReportMohasebahoghogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش محاسبه حقوق";
            this.Load += new System.EventHandler(this.frmReportMohasebahoghogh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdmohasebehoghogh)).EndInit();
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanad_hoghogh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.GridEX.GridEX grdmohasebehoghogh;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btndelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private Janus.Windows.GridEX.EditControls.EditBox txtsal;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txtmah;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtdore;
        private Janus.Windows.EditControls.UIButton btnreport;
        private Janus.Windows.EditControls.UIButton btnprint;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Janus.Windows.GridEX.GridEX dg_sanad_hoghogh;
    }
}
