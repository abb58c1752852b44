namespace CYVELIN.Forms
{
    partial class frmonvanshoghli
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
            Janus.Windows.GridEX.GridEXLayout grdonvanshoghli_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmonvanshoghli));
            this.maintlp = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txttitle = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtcoddarayei = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnsabt = new Janus.Windows.EditControls.UIButton();
            this.grdonvanshoghli = new Janus.Windows.GridEX.GridEX();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.maintlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvanshoghli)).BeginInit();
            this.SuspendLayout();
            // 
            // maintlp
            // 
            this.maintlp.ColumnCount = 5;
            this.maintlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.maintlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.maintlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.maintlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.maintlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.maintlp.Controls.Add(this.label1, 0, 0);
            this.maintlp.Controls.Add(this.label2, 2, 0);
            this.maintlp.Controls.Add(this.txttitle, 1, 0);
            this.maintlp.Controls.Add(this.txtcoddarayei, 3, 0);
            this.maintlp.Controls.Add(this.btnsabt, 4, 0);
            this.maintlp.Controls.Add(this.grdonvanshoghli, 0, 1);
            this.maintlp.Controls.Add(this.btnclose, 0, 2);
            this.maintlp.Controls.Add(this.btndelete, 1, 2);
            this.maintlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintlp.Location = new System.Drawing.Point(0, 0);
            this.maintlp.Name = "maintlp";
            this.maintlp.RowCount = 3;
            this.maintlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.maintlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.maintlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.maintlp.Size = new System.Drawing.Size(784, 562);
            this.maintlp.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(741, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان :";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(364, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "کد دارایی :";
            // 
            // txttitle
            // 
            this.txttitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttitle.Location = new System.Drawing.Point(444, 3);
            this.txttitle.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttitle.Name = "txttitle";
            this.txttitle.Size = new System.Drawing.Size(251, 21);
            this.txttitle.TabIndex = 0;
            this.txttitle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txttitle.Enter += new System.EventHandler(this.txttitle_Enter);
            this.txttitle.Leave += new System.EventHandler(this.txttitle_Leave);
            // 
            // txtcoddarayei
            // 
            this.txtcoddarayei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcoddarayei.Location = new System.Drawing.Point(107, 3);
            this.txtcoddarayei.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtcoddarayei.Name = "txtcoddarayei";
            this.txtcoddarayei.Size = new System.Drawing.Size(251, 21);
            this.txtcoddarayei.TabIndex = 1;
            this.txtcoddarayei.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtcoddarayei.Enter += new System.EventHandler(this.txtcoddarayei_Enter);
            this.txtcoddarayei.Leave += new System.EventHandler(this.txtcoddarayei_Leave);
            // 
            // btnsabt
            // 
            this.btnsabt.Location = new System.Drawing.Point(4, 3);
            this.btnsabt.Name = "btnsabt";
            this.btnsabt.Size = new System.Drawing.Size(80, 20);
            this.btnsabt.TabIndex = 2;
            this.btnsabt.Text = "ثبت";
            this.btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnsabt.Click += new System.EventHandler(this.btnsabt_Click);
            // 
            // grdonvanshoghli
            // 
            this.grdonvanshoghli.AllowColumnDrag = false;
            this.grdonvanshoghli.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.maintlp.SetColumnSpan(this.grdonvanshoghli, 5);
            grdonvanshoghli_DesignTimeLayout.LayoutString = resources.GetString("grdonvanshoghli_DesignTimeLayout.LayoutString");
            this.grdonvanshoghli.DesignTimeLayout = grdonvanshoghli_DesignTimeLayout;
            this.grdonvanshoghli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdonvanshoghli.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdonvanshoghli.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdonvanshoghli.GroupByBoxVisible = false;
            this.grdonvanshoghli.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdonvanshoghli.Location = new System.Drawing.Point(3, 30);
            this.grdonvanshoghli.Name = "grdonvanshoghli";
            this.grdonvanshoghli.Size = new System.Drawing.Size(778, 449);
            this.grdonvanshoghli.TabIndex = 5;
            this.grdonvanshoghli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdonvanshoghli.DoubleClick += new System.EventHandler(this.grdonvanshoghli_DoubleClick);
            this.grdonvanshoghli.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdonvanshoghli_MouseClick);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(701, 485);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 65);
            this.btnclose.TabIndex = 3;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btndelete
            // 
            this.maintlp.SetColumnSpan(this.btndelete, 2);
            this.btndelete.Location = new System.Drawing.Point(615, 485);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(80, 65);
            this.btndelete.TabIndex = 4;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // frmonvanshoghli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.maintlp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmonvanshoghli";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عنوان شغلی";
            this.Load += new System.EventHandler(this.frmonvanshoghli_Load);
            this.maintlp.ResumeLayout(false);
            this.maintlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvanshoghli)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel maintlp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txttitle;
        private Janus.Windows.GridEX.EditControls.EditBox txtcoddarayei;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private Janus.Windows.EditControls.UIButton btndelete;
        private Janus.Windows.GridEX.GridEX grdonvanshoghli;
        private Janus.Windows.EditControls.UIButton btnclose;
    }
}
