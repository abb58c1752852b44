namespace CYVELIN
{
    partial class frm_cod_naghsh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_cod_naghsh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_cod_naghsh));
            this.lbl_nam = new System.Windows.Forms.Label();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grid_cod_naghsh = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_cod_posti = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cod_naghsh)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_nam
            // 
            this.lbl_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));            
            this.lbl_nam.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbl_nam.Location = new System.Drawing.Point(0, 16);
            this.lbl_nam.Name = "lbl_nam";
            this.lbl_nam.Size = new System.Drawing.Size(489, 28);
            this.lbl_nam.TabIndex = 6;
            this.lbl_nam.Text = "-------------";
            this.lbl_nam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));            
            this.bt_sabt.Location = new System.Drawing.Point(197, 49);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(64, 26);
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));            
            this.bt_exit.Location = new System.Drawing.Point(365, 349);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(426, 349);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.TabIndex = 4;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "کد نقش جدید";
            // 
            // tb_cod
            // 
            this.tb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod.Location = new System.Drawing.Point(267, 51);
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.Size = new System.Drawing.Size(136, 22);
            this.tb_cod.TabIndex = 0;
            this.tb_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_cod_KeyDown);
            // 
            // grid_cod_naghsh
            // 
            this.grid_cod_naghsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            grid_cod_naghsh_DesignTimeLayout.LayoutString = resources.GetString("grid_cod_naghsh_DesignTimeLayout.LayoutString");
            this.grid_cod_naghsh.DesignTimeLayout = grid_cod_naghsh_DesignTimeLayout;
            this.grid_cod_naghsh.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFocus;
            this.grid_cod_naghsh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Light;
            this.grid_cod_naghsh.GroupByBoxVisible = false;
            this.grid_cod_naghsh.Location = new System.Drawing.Point(12, 127);
            this.grid_cod_naghsh.Name = "grid_cod_naghsh";
            this.grid_cod_naghsh.Size = new System.Drawing.Size(475, 216);
            this.grid_cod_naghsh.TabIndex = 3;
            this.grid_cod_naghsh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(409, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "کد پستی انبار";
            // 
            // tb_cod_posti
            // 
            this.tb_cod_posti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_posti.Location = new System.Drawing.Point(267, 81);
            this.tb_cod_posti.Name = "tb_cod_posti";
            this.tb_cod_posti.Size = new System.Drawing.Size(136, 22);
            this.tb_cod_posti.TabIndex = 1;
            this.tb_cod_posti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_cod_posti_KeyDown);           
            // 
            // frm_cod_naghsh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 429);            
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_cod_posti);           
            this.Controls.Add(this.lbl_nam);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_cod);
            this.Controls.Add(this.grid_cod_naghsh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_cod_naghsh";
            this.Text = "کدهای نقش مشتری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_cod_naghsh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_cod_naghsh_FormClosed);
            this.Load += new System.EventHandler(this.frm_cod_naghsh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_cod_naghsh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.GridEX grid_cod_naghsh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label lbl_nam;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_cod_posti;
    
    }
}
