namespace CYVELIN
{
    partial class report_sum_numb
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
            Janus.Windows.GridEX.GridEXLayout dg_fishlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_sum_numb));
            this.dg_fishlist = new Janus.Windows.GridEX.GridEX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_user = new System.Windows.Forms.RadioButton();
            this.rb_all = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_fishlist)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_fishlist
            // 
            this.dg_fishlist.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_fishlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_fishlist_DesignTimeLayout.LayoutString = resources.GetString("dg_fishlist_DesignTimeLayout.LayoutString");
            this.dg_fishlist.DesignTimeLayout = dg_fishlist_DesignTimeLayout;
            this.dg_fishlist.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_fishlist.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_fishlist.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_fishlist.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_fishlist.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_fishlist.GroupByBoxVisible = false;
            this.dg_fishlist.Location = new System.Drawing.Point(4, 95);
            this.dg_fishlist.Name = "dg_fishlist";
            this.dg_fishlist.RecordNavigator = true;
            this.dg_fishlist.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dg_fishlist.ScrollBarWidth = 25;
            this.dg_fishlist.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_fishlist.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_fishlist.Size = new System.Drawing.Size(774, 401);
            this.dg_fishlist.TabIndex = 2;
            this.dg_fishlist.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_fishlist.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_fishlist.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_fishlist.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rb_user);
            this.groupBox1.Controls.Add(this.rb_all);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(342, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 72);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع گزارش";
            // 
            // rb_user
            // 
            this.rb_user.AutoSize = true;
            this.rb_user.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_user.Location = new System.Drawing.Point(326, 49);
            this.rb_user.Name = "rb_user";
            this.rb_user.Size = new System.Drawing.Size(90, 17);
            this.rb_user.TabIndex = 3;
            this.rb_user.Text = "به تفکیک کاربر";
            this.rb_user.UseVisualStyleBackColor = true;
            // 
            // rb_all
            // 
            this.rb_all.AutoSize = true;
            this.rb_all.Checked = true;
            this.rb_all.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_all.Location = new System.Drawing.Point(324, 19);
            this.rb_all.Name = "rb_all";
            this.rb_all.Size = new System.Drawing.Size(91, 18);
            this.rb_all.TabIndex = 2;
            this.rb_all.TabStop = true;
            this.rb_all.Text = "به تفکیک کالا";
            this.rb_all.UseVisualStyleBackColor = true;
            this.rb_all.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.Location = new System.Drawing.Point(686, 512);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.Location = new System.Drawing.Point(600, 512);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 30);
            this.button2.TabIndex = 5;
            this.button2.Text = "چاپ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // report_sum_numb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dg_fishlist);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "report_sum_numb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش جمع کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_sum_numb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_sum_numb_FormClosed);
            this.Load += new System.EventHandler(this.report_sum_numb_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_sum_numb_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_fishlist)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX dg_fishlist;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_user;
        private System.Windows.Forms.RadioButton rb_all;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
