namespace CYVELIN.Forms
{
    partial class frmonvankosorat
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
            Janus.Windows.GridEX.GridEXLayout grdonvankosorat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmonvankosorat));
            this.grdonvankosorat = new Janus.Windows.GridEX.GridEX();
            this.tlponvankosorat = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txttitle = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtidtafseal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btnsabt = new Janus.Windows.EditControls.UIButton();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdonvankosorat)).BeginInit();
            this.tlponvankosorat.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdonvankosorat
            // 
            this.grdonvankosorat.AllowColumnDrag = false;
            this.grdonvankosorat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grdonvankosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            grdonvankosorat_DesignTimeLayout.LayoutString = resources.GetString("grdonvankosorat_DesignTimeLayout.LayoutString");
            this.grdonvankosorat.DesignTimeLayout = grdonvankosorat_DesignTimeLayout;
            this.grdonvankosorat.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.grdonvankosorat.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdonvankosorat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdonvankosorat.GroupByBoxVisible = false;
            this.grdonvankosorat.Location = new System.Drawing.Point(12, 96);
            this.grdonvankosorat.Name = "grdonvankosorat";
            this.grdonvankosorat.Size = new System.Drawing.Size(760, 399);
            this.grdonvankosorat.TabIndex = 5;
            this.grdonvankosorat.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grdonvankosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.grdonvankosorat.DoubleClick += new System.EventHandler(this.grdonvankosorat_DoubleClick);
            this.grdonvankosorat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdonvankosorat_MouseClick);
            // 
            // tlponvankosorat
            // 
            this.tlponvankosorat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlponvankosorat.ColumnCount = 3;
            this.tlponvankosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlponvankosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlponvankosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlponvankosorat.Controls.Add(this.label1, 0, 0);
            this.tlponvankosorat.Controls.Add(this.label2, 0, 1);
            this.tlponvankosorat.Controls.Add(this.txtidtafseal, 1, 1);
            this.tlponvankosorat.Controls.Add(this.btnsabt, 2, 1);
            this.tlponvankosorat.Controls.Add(this.txttitle, 1, 0);
            this.tlponvankosorat.Location = new System.Drawing.Point(12, 17);
            this.tlponvankosorat.Name = "tlponvankosorat";
            this.tlponvankosorat.RowCount = 2;
            this.tlponvankosorat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlponvankosorat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlponvankosorat.Size = new System.Drawing.Size(760, 73);
            this.tlponvankosorat.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(717, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان :";
            // 
            // txttitle
            // 
            this.txttitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttitle.Location = new System.Drawing.Point(106, 7);
            this.txttitle.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttitle.Name = "txttitle";
            this.txttitle.Size = new System.Drawing.Size(558, 21);
            this.txttitle.TabIndex = 0;
            this.txttitle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txttitle.Enter += new System.EventHandler(this.txttitle_Enter);
            this.txttitle.Leave += new System.EventHandler(this.txttitle_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(670, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "کد تفضیل هزینه :";
            // 
            // txtidtafseal
            // 
            this.txtidtafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtidtafseal.Location = new System.Drawing.Point(106, 44);
            this.txtidtafseal.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtidtafseal.Name = "txtidtafseal";
            this.txtidtafseal.Size = new System.Drawing.Size(558, 21);
            this.txtidtafseal.TabIndex = 1;
            this.txtidtafseal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtidtafseal.Enter += new System.EventHandler(this.txttitle_Enter);
            this.txtidtafseal.Leave += new System.EventHandler(this.txttitle_Leave);
            // 
            // btnsabt
            // 
            this.btnsabt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnsabt.Location = new System.Drawing.Point(3, 44);
            this.btnsabt.Name = "btnsabt";
            this.btnsabt.Size = new System.Drawing.Size(80, 20);
            this.btnsabt.TabIndex = 2;
            this.btnsabt.Text = "ثبت";
            this.btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnsabt.Click += new System.EventHandler(this.btnsabt_Click);
            // 
            // btndelete
            // 
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelete.Location = new System.Drawing.Point(600, 501);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(80, 48);
            this.btndelete.TabIndex = 6;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(692, 501);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 48);
            this.btnclose.TabIndex = 6;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmonvankosorat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.grdonvankosorat);
            this.Controls.Add(this.tlponvankosorat);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btndelete);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmonvankosorat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "عنوان کسورات";
            this.Load += new System.EventHandler(this.frmonvankosorat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdonvankosorat)).EndInit();
            this.tlponvankosorat.ResumeLayout(false);
            this.tlponvankosorat.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX grdonvankosorat;
        private System.Windows.Forms.TableLayoutPanel tlponvankosorat;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txttitle;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txtidtafseal;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private Janus.Windows.EditControls.UIButton btndelete;
        private Janus.Windows.EditControls.UIButton btnclose;
    }
}
