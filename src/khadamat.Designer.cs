namespace CYVELIN
{
    partial class khadamat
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
            this.lbl_tb_nam = new System.Windows.Forms.Label();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.lbl_tb_tedad = new System.Windows.Forms.Label();
            this.tb_tedad = new System.Windows.Forms.TextBox();
            this.lbl_tb_price = new System.Windows.Forms.Label();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.lbl_tb_darsad = new System.Windows.Forms.Label();
            this.tb_darsad = new System.Windows.Forms.TextBox();
            this.lbl_tb_yad = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lbl_tb_nam
            // 
            this.lbl_tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_nam.AutoSize = true;
            this.lbl_tb_nam.Location = new System.Drawing.Point(310, 15);
            this.lbl_tb_nam.Name = "lbl_tb_nam";
            this.lbl_tb_nam.Text = "نام خدمت";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.Location = new System.Drawing.Point(40, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(260, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.ReadOnly = true;
            this.tb_nam.TabStop = false;
            // 
            // lbl_tb_tedad
            // 
            this.lbl_tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_tedad.AutoSize = true;
            this.lbl_tb_tedad.Location = new System.Drawing.Point(310, 45);
            this.lbl_tb_tedad.Name = "lbl_tb_tedad";
            this.lbl_tb_tedad.Text = "تعداد";
            // 
            // tb_tedad
            // 
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad.Location = new System.Drawing.Point(180, 42);
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.Size = new System.Drawing.Size(120, 22);
            this.tb_tedad.TabIndex = 1;
            // 
            // lbl_tb_price
            // 
            this.lbl_tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_price.AutoSize = true;
            this.lbl_tb_price.Location = new System.Drawing.Point(310, 75);
            this.lbl_tb_price.Name = "lbl_tb_price";
            this.lbl_tb_price.Text = "قیمت واحد";
            // 
            // tb_price
            // 
            this.tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price.Location = new System.Drawing.Point(140, 72);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(160, 22);
            this.tb_price.TabIndex = 2;
            // 
            // lbl_tb_darsad
            // 
            this.lbl_tb_darsad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_darsad.AutoSize = true;
            this.lbl_tb_darsad.Location = new System.Drawing.Point(310, 105);
            this.lbl_tb_darsad.Name = "lbl_tb_darsad";
            this.lbl_tb_darsad.Text = "درصد تخفیف";
            // 
            // tb_darsad
            // 
            this.tb_darsad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_darsad.Location = new System.Drawing.Point(220, 102);
            this.tb_darsad.Name = "tb_darsad";
            this.tb_darsad.Size = new System.Drawing.Size(80, 22);
            this.tb_darsad.TabIndex = 3;
            // 
            // lbl_tb_yad
            // 
            this.lbl_tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_yad.AutoSize = true;
            this.lbl_tb_yad.Location = new System.Drawing.Point(310, 135);
            this.lbl_tb_yad.Name = "lbl_tb_yad";
            this.lbl_tb_yad.Text = "یادداشت";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.Location = new System.Drawing.Point(40, 132);
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(260, 22);
            this.tb_yad.TabIndex = 4;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(310, 185);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(204, 185);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // khadamat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lbl_tb_nam);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.lbl_tb_tedad);
            this.Controls.Add(this.tb_tedad);
            this.Controls.Add(this.lbl_tb_price);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.lbl_tb_darsad);
            this.Controls.Add(this.tb_darsad);
            this.Controls.Add(this.lbl_tb_yad);
            this.Controls.Add(this.tb_yad);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "khadamat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فروش خدمات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.khadamat_FormClosed);
            this.Load += new System.EventHandler(this.khadamat_Load);
            this.Shown += new System.EventHandler(this.khadamat_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.khadamat_KeyDown);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_price.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_price.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_darsad.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_darsad.Leave += new System.EventHandler(this.tb_Leave);
            this.tb_yad.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_yad.Leave += new System.EventHandler(this.tb_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_tb_nam;
        private System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label lbl_tb_tedad;
        private System.Windows.Forms.TextBox tb_tedad;
        private System.Windows.Forms.Label lbl_tb_price;
        private System.Windows.Forms.TextBox tb_price;
        private System.Windows.Forms.Label lbl_tb_darsad;
        private System.Windows.Forms.TextBox tb_darsad;
        private System.Windows.Forms.Label lbl_tb_yad;
        private System.Windows.Forms.TextBox tb_yad;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
