namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class report_sum_numb
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(report_sum_numb));
            this.dg_fishlist = new GridEX();
            this.groupBox1 = new GroupBox();
            this.rb_user = new RadioButton();
            this.rb_all = new RadioButton();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dg_fishlist.BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.dg_fishlist.AllowEdit = InheritableBoolean.False;
            this.dg_fishlist.Anchor = AnchorStyles.Top | (AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right));
            layout.LayoutString = manager.GetString("dg_fishlist_DesignTimeLayout.LayoutString");
            this.dg_fishlist.DesignTimeLayout = layout;
            this.dg_fishlist.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_fishlist.FilterMode = FilterMode.Automatic;
            this.dg_fishlist.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_fishlist.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_fishlist.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_fishlist.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.dg_fishlist.GridLineStyle = GridLineStyle.Solid;
            this.dg_fishlist.GroupByBoxVisible = false;
            this.dg_fishlist.Location = new Point(4, 0x5f);
            this.dg_fishlist.Name = "dg_fishlist";
            this.dg_fishlist.RecordNavigator = true;
            this.dg_fishlist.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_fishlist.ScrollBarWidth = 0x19;
            this.dg_fishlist.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_fishlist.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_fishlist.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_fishlist.Size = new Size(0x306, 0x191);
            this.dg_fishlist.TabIndex = 2;
            this.dg_fishlist.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_fishlist.TotalRow = InheritableBoolean.True;
            this.dg_fishlist.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.dg_fishlist.VisualStyle = VisualStyle.Office2007;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.rb_user);
            this.groupBox1.Controls.Add(this.rb_all);
            this.groupBox1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.groupBox1.Location = new Point(0x156, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(430, 0x48);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع گزارش";
            this.rb_user.AutoSize = true;
            this.rb_user.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.rb_user.Location = new Point(0x146, 0x31);
            this.rb_user.Name = "rb_user";
            this.rb_user.Size = new Size(90, 0x11);
            this.rb_user.TabIndex = 3;
            this.rb_user.Text = "به تفکیک کاربر";
            this.rb_user.UseVisualStyleBackColor = true;
            this.rb_all.AutoSize = true;
            this.rb_all.Checked = true;
            this.rb_all.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.rb_all.Location = new Point(0x144, 0x13);
            this.rb_all.Name = "rb_all";
            this.rb_all.Size = new Size(0x5b, 0x12);
            this.rb_all.TabIndex = 2;
            this.rb_all.TabStop = true;
            this.rb_all.Text = "به تفکیک کالا";
            this.rb_all.UseVisualStyleBackColor = true;
            this.rb_all.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.button1.Location = new Point(0x2ae, 0x200);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 30);
            this.button1.TabIndex = 4;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.button2.Location = new Point(600, 0x200);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 30);
            this.button2.TabIndex = 5;
            this.button2.Text = "چاپ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x310, 0x232);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.dg_fishlist);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.KeyPreview = true;
            base.Name = "report_sum_numb";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش جمع کالا";
            base.FormClosing += new FormClosingEventHandler(this.report_sum_numb_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.report_sum_numb_FormClosed);
            base.Load += new EventHandler(this.report_sum_numb_Load);
            base.KeyDown += new KeyEventHandler(this.report_sum_numb_KeyDown);
            this.dg_fishlist.EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private GridEX dg_fishlist;
        private GroupBox groupBox1;
        private RadioButton rb_user;
        private RadioButton rb_all;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;
    }
}
