namespace CYVELIN.Forms
{
    partial class frmmaliat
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
            Janus.Windows.GridEX.GridEXLayout grdmaliat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmaliat));
            this.tlpmain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtazmablagh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txttamablagh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdarsadmaliat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grdmaliat = new Janus.Windows.GridEX.GridEX();
            this.btnadd = new Janus.Windows.EditControls.UIButton();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btnsabt = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.tlpmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmaliat)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpmain
            // 
            this.tlpmain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpmain.ColumnCount = 6;
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.70968F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.16299F));
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.29711F));
            this.tlpmain.Controls.Add(this.label1, 0, 0);
            this.tlpmain.Controls.Add(this.txtazmablagh, 1, 0);
            this.tlpmain.Controls.Add(this.label2, 2, 0);
            this.tlpmain.Controls.Add(this.txttamablagh, 3, 0);
            this.tlpmain.Controls.Add(this.label3, 4, 0);
            this.tlpmain.Controls.Add(this.txtdarsadmaliat, 5, 0);
            this.tlpmain.Controls.Add(this.grdmaliat, 0, 4);
            this.tlpmain.Controls.Add(this.btnadd, 5, 3);
            this.tlpmain.Location = new System.Drawing.Point(12, 12);
            this.tlpmain.Name = "tlpmain";
            this.tlpmain.RowCount = 5;
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmain.Size = new System.Drawing.Size(760, 491);
            this.tlpmain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(713, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "از مبلغ :";
            // 
            // txtazmablagh
            // 
            this.txtazmablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtazmablagh.Location = new System.Drawing.Point(503, 3);
            this.txtazmablagh.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtazmablagh.Name = "txtazmablagh";
            this.txtazmablagh.Size = new System.Drawing.Size(204, 21);
            this.txtazmablagh.TabIndex = 1;
            this.txtazmablagh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtazmablagh.Enter += new System.EventHandler(this.txtazmablagh_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "تا مبلغ:";
            // 
            // txttamablagh
            // 
            this.txttamablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttamablagh.Location = new System.Drawing.Point(245, 3);
            this.txttamablagh.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttamablagh.Name = "txttamablagh";
            this.txttamablagh.Size = new System.Drawing.Size(189, 21);
            this.txttamablagh.TabIndex = 1;
            this.txttamablagh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txttamablagh.Enter += new System.EventHandler(this.txttamablagh_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "درصد مالیات :";
            // 
            // txtdarsadmaliat
            // 
            this.txtdarsadmaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdarsadmaliat.Location = new System.Drawing.Point(20, 3);
            this.txtdarsadmaliat.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtdarsadmaliat.Name = "txtdarsadmaliat";
            this.txtdarsadmaliat.Size = new System.Drawing.Size(127, 21);
            this.txtdarsadmaliat.TabIndex = 1;
            this.txtdarsadmaliat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtdarsadmaliat.Enter += new System.EventHandler(this.txtdarsadmaliat_Enter);
            // 
            // grdmaliat
            // 
            this.grdmaliat.AllowColumnDrag = false;
            this.grdmaliat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.tlpmain.SetColumnSpan(this.grdmaliat, 6);
            grdmaliat_DesignTimeLayout.LayoutString = resources.GetString("grdmaliat_DesignTimeLayout.LayoutString");
            this.grdmaliat.DesignTimeLayout = grdmaliat_DesignTimeLayout;
            this.grdmaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdmaliat.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdmaliat.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdmaliat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdmaliat.GroupByBoxVisible = false;
            this.grdmaliat.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdmaliat.Location = new System.Drawing.Point(3, 56);
            this.grdmaliat.Name = "grdmaliat";
            this.grdmaliat.Size = new System.Drawing.Size(754, 432);
            this.grdmaliat.TabIndex = 3;
            this.grdmaliat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdmaliat.DoubleClick += new System.EventHandler(this.grdmaliat_DoubleClick);
            this.grdmaliat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdmaliat_MouseClick);
            // 
            // btnadd
            // 
            this.btnadd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnadd.Location = new System.Drawing.Point(20, 30);
            this.btnadd.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(80, 20);
            this.btnadd.TabIndex = 2;
            this.btnadd.Text = "افزودن";
            this.btnadd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(692, 509);
            this.btnclose.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 49);
            this.btnclose.TabIndex = 2;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsabt
            // 
            this.btnsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnsabt.Location = new System.Drawing.Point(608, 509);
            this.btnsabt.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnsabt.Name = "btnsabt";
            this.btnsabt.Size = new System.Drawing.Size(80, 49);
            this.btnsabt.TabIndex = 2;
            this.btnsabt.Tag = "sa";
            this.btnsabt.Text = "ثبت";
            this.btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnsabt.Click += new System.EventHandler(this.btnsabt_Click);
            // 
            // btndelete
            // 
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btndelete.Location = new System.Drawing.Point(12, 509);
            this.btndelete.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(80, 49);
            this.btndelete.TabIndex = 2;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // frmmaliat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tlpmain);
            this.Controls.Add(this.btnsabt);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btndelete);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmmaliat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم تعریف مالیات";
            this.Load += new System.EventHandler(this.frmmaliat_Load);
            this.tlpmain.ResumeLayout(false);
            this.tlpmain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdmaliat)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpmain;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtazmablagh;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txttamablagh;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtdarsadmaliat;
        private Janus.Windows.EditControls.UIButton btnadd;
        private Janus.Windows.GridEX.GridEX grdmaliat;
        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private Janus.Windows.EditControls.UIButton btndelete;
    }
}
