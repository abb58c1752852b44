namespace CYVELIN
{
    partial class report_bon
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
            Janus.Windows.GridEX.GridEXLayout dg_bon_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_bon));
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_show = new Janus.Windows.EditControls.UIButton();
            this.tb_salbon = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dg_bon = new Janus.Windows.GridEX.GridEX();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bon)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.Location = new System.Drawing.Point(783, 525);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 27;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_exit.Location = new System.Drawing.Point(845, 525);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 26;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new System.EventHandler(this.uiButton2_Click);
            this.btn_exit.Enter += new System.EventHandler(this.uiButton2_Enter);
            this.btn_exit.Leave += new System.EventHandler(this.uiButton2_Leave);
            // 
            // btn_show
            // 
            this.btn_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_show.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_show.Location = new System.Drawing.Point(560, 14);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(133, 36);
            this.btn_show.TabIndex = 25;
            this.btn_show.Text = "مشاهده";
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_show.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_salbon
            // 
            this.tb_salbon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_salbon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_salbon.Location = new System.Drawing.Point(701, 20);
            this.tb_salbon.Name = "tb_salbon";
            this.tb_salbon.Size = new System.Drawing.Size(150, 22);
            this.tb_salbon.TabIndex = 22;
            this.tb_salbon.Enter += new System.EventHandler(this.tb_salbon_Enter);
            this.tb_salbon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_salbon_KeyDown);
            this.tb_salbon.Leave += new System.EventHandler(this.tb_salbon_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.dg_bon);
            this.groupBox5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBox5.Location = new System.Drawing.Point(14, 68);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(898, 451);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "اطلاعات بن";
            // 
            // dg_bon
            // 
            this.dg_bon.AllowColumnDrag = false;
            this.dg_bon.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bon.AlternatingColors = true;
            this.dg_bon.AlternatingRowFormatStyle.FontSize = 12F;
            this.dg_bon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bon.ColumnAutoResize = true;
            dg_bon_DesignTimeLayout.LayoutString = resources.GetString("dg_bon_DesignTimeLayout.LayoutString");
            this.dg_bon.DesignTimeLayout = dg_bon_DesignTimeLayout;
            this.dg_bon.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_bon.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.dg_bon.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_bon.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bon.GroupByBoxVisible = false;
            this.dg_bon.Location = new System.Drawing.Point(7, 24);
            this.dg_bon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_bon.Name = "dg_bon";
            this.dg_bon.RecordNavigator = true;
            this.dg_bon.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_bon.Size = new System.Drawing.Size(884, 409);
            this.dg_bon.TabIndex = 4;
            this.dg_bon.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_bon.Click += new System.EventHandler(this.dg_bon_Click);
            this.dg_bon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bon_KeyDown);
            this.dg_bon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bon_MouseClick);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(864, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 23;
            this.label8.Text = "بارکد:";
            // 
            // report_bon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_show);
            this.Controls.Add(this.tb_salbon);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label8);
            this.Name = "report_bon";
            this.Text = "گزارس بنها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_bon_FormClosing);
            this.Load += new System.EventHandler(this.report_bon_Load);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_salbon;
        private Janus.Windows.GridEX.GridEX dg_bon;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
