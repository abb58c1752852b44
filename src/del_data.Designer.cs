namespace CYVELIN
{
    partial class del_data
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.grbx_kind = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_foroush = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_kharid = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_sanad = new Janus.Windows.EditControls.UIRadioButton();
            this.rb_anbar = new Janus.Windows.EditControls.UIRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_d1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_d2 = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_kind)).BeginInit();
            this.grbx_kind.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbx_kind
            // 
            this.grbx_kind.Controls.Add(this.rb_foroush);
            this.grbx_kind.Controls.Add(this.rb_kharid);
            this.grbx_kind.Controls.Add(this.rb_sanad);
            this.grbx_kind.Controls.Add(this.rb_anbar);
            this.grbx_kind.Location = new System.Drawing.Point(12, 12);
            this.grbx_kind.Name = "grbx_kind";
            this.grbx_kind.Size = new System.Drawing.Size(360, 140);
            this.grbx_kind.TabIndex = 0;
            this.grbx_kind.Text = "حذف";
            // 
            // rb_foroush
            // 
            this.rb_foroush.Location = new System.Drawing.Point(20, 24);
            this.rb_foroush.Name = "rb_foroush";
            this.rb_foroush.Size = new System.Drawing.Size(320, 23);
            this.rb_foroush.TabIndex = 0;
            this.rb_foroush.Text = "فاکتورهای فروش";
            // 
            // rb_kharid
            // 
            this.rb_kharid.Location = new System.Drawing.Point(20, 51);
            this.rb_kharid.Name = "rb_kharid";
            this.rb_kharid.Size = new System.Drawing.Size(320, 23);
            this.rb_kharid.TabIndex = 1;
            this.rb_kharid.Text = "فاکتورهای خرید";
            // 
            // rb_sanad
            // 
            this.rb_sanad.Location = new System.Drawing.Point(20, 78);
            this.rb_sanad.Name = "rb_sanad";
            this.rb_sanad.Size = new System.Drawing.Size(320, 23);
            this.rb_sanad.TabIndex = 2;
            this.rb_sanad.Text = "اسناد حسابداری";
            // 
            // rb_anbar
            // 
            this.rb_anbar.Location = new System.Drawing.Point(20, 105);
            this.rb_anbar.Name = "rb_anbar";
            this.rb_anbar.Size = new System.Drawing.Size(320, 23);
            this.rb_anbar.TabIndex = 3;
            this.rb_anbar.Text = "رسیدها و حواله های انبار";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(292, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاریخ:";
            // 
            // tb_d1
            // 
            this.tb_d1.Location = new System.Drawing.Point(192, 162);
            this.tb_d1.Name = "tb_d1";
            this.tb_d1.Size = new System.Drawing.Size(95, 22);
            this.tb_d1.TabIndex = 2;
            this.tb_d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_d1.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_d1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.tb_d1.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(292, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاریخ:";
            // 
            // tb_d2
            // 
            this.tb_d2.Location = new System.Drawing.Point(192, 192);
            this.tb_d2.Name = "tb_d2";
            this.tb_d2.Size = new System.Drawing.Size(95, 22);
            this.tb_d2.TabIndex = 4;
            this.tb_d2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_d2.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_d2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            this.tb_d2.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(246, 230);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "del";
            this.bt_sabt.Text = "حذف";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(312, 230);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // del_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 302);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_d2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_d1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grbx_kind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "del_data";
            this.Text = "تغییر اطلاعات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.del_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.del_data_FormClosed);
            this.Load += new System.EventHandler(this.del_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.del_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_kind)).EndInit();
            this.grbx_kind.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox grbx_kind;
        private Janus.Windows.EditControls.UIRadioButton rb_foroush;
        private Janus.Windows.EditControls.UIRadioButton rb_kharid;
        private Janus.Windows.EditControls.UIRadioButton rb_sanad;
        private Janus.Windows.EditControls.UIRadioButton rb_anbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_d1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_d2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
