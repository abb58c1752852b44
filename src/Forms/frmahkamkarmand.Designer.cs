namespace CYVELIN.Forms
{
    partial class frmahkamkarmand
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
            this.lbl_karmand = new System.Windows.Forms.Label();
            this.lbl_karmand_v = new System.Windows.Forms.Label();
            this.lbl_idhokm = new System.Windows.Forms.Label();
            this.lbl_idhokm_v = new System.Windows.Forms.Label();
            this.lbl_typehokm = new System.Windows.Forms.Label();
            this.lbl_typehokm_v = new System.Windows.Forms.Label();
            this.lbl_shakhe = new System.Windows.Forms.Label();
            this.lbl_shakhe_v = new System.Windows.Forms.Label();
            this.lbl_onvan = new System.Windows.Forms.Label();
            this.lbl_onvan_v = new System.Windows.Forms.Label();
            this.lbl_tarikhshoro = new System.Windows.Forms.Label();
            this.txt_tarikhshoro = new System.Windows.Forms.TextBox();
            this.lbl_tarikhpayan = new System.Windows.Forms.Label();
            this.txt_tarikhpayan = new System.Windows.Forms.TextBox();
            this.chk_isazmayeshi = new Janus.Windows.EditControls.UICheckBox();
            this.lbl_sharh = new System.Windows.Forms.Label();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.grd_amounts = new Janus.Windows.GridEX.GridEX();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_delete = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd_amounts)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_karmand
            // 
            this.lbl_karmand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_karmand.Location = new System.Drawing.Point(690, 12);
            this.lbl_karmand.Name = "lbl_karmand";
            this.lbl_karmand.Size = new System.Drawing.Size(80, 23);
            this.lbl_karmand.Text = "کارمند:";
            // 
            // lbl_karmand_v
            // 
            this.lbl_karmand_v.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_karmand_v.ForeColor = System.Drawing.Color.Navy;
            this.lbl_karmand_v.Location = new System.Drawing.Point(420, 12);
            this.lbl_karmand_v.Name = "lbl_karmand_v";
            this.lbl_karmand_v.Size = new System.Drawing.Size(265, 23);
            // 
            // lbl_idhokm
            // 
            this.lbl_idhokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_idhokm.Location = new System.Drawing.Point(330, 12);
            this.lbl_idhokm.Name = "lbl_idhokm";
            this.lbl_idhokm.Size = new System.Drawing.Size(80, 23);
            this.lbl_idhokm.Text = "شماره حکم:";
            // 
            // lbl_idhokm_v
            // 
            this.lbl_idhokm_v.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_idhokm_v.ForeColor = System.Drawing.Color.Navy;
            this.lbl_idhokm_v.Location = new System.Drawing.Point(60, 12);
            this.lbl_idhokm_v.Name = "lbl_idhokm_v";
            this.lbl_idhokm_v.Size = new System.Drawing.Size(265, 23);
            // 
            // lbl_typehokm
            // 
            this.lbl_typehokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_typehokm.Location = new System.Drawing.Point(690, 40);
            this.lbl_typehokm.Name = "lbl_typehokm";
            this.lbl_typehokm.Size = new System.Drawing.Size(80, 23);
            this.lbl_typehokm.Text = "نوع حکم:";
            // 
            // lbl_typehokm_v
            // 
            this.lbl_typehokm_v.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_typehokm_v.ForeColor = System.Drawing.Color.Navy;
            this.lbl_typehokm_v.Location = new System.Drawing.Point(420, 40);
            this.lbl_typehokm_v.Name = "lbl_typehokm_v";
            this.lbl_typehokm_v.Size = new System.Drawing.Size(265, 23);
            // 
            // lbl_shakhe
            // 
            this.lbl_shakhe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_shakhe.Location = new System.Drawing.Point(330, 40);
            this.lbl_shakhe.Name = "lbl_shakhe";
            this.lbl_shakhe.Size = new System.Drawing.Size(80, 23);
            this.lbl_shakhe.Text = "بخش:";
            // 
            // lbl_shakhe_v
            // 
            this.lbl_shakhe_v.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_shakhe_v.ForeColor = System.Drawing.Color.Navy;
            this.lbl_shakhe_v.Location = new System.Drawing.Point(60, 40);
            this.lbl_shakhe_v.Name = "lbl_shakhe_v";
            this.lbl_shakhe_v.Size = new System.Drawing.Size(265, 23);
            // 
            // lbl_onvan
            // 
            this.lbl_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_onvan.Location = new System.Drawing.Point(690, 68);
            this.lbl_onvan.Name = "lbl_onvan";
            this.lbl_onvan.Size = new System.Drawing.Size(80, 23);
            this.lbl_onvan.Text = "عنوان شغل:";
            // 
            // lbl_onvan_v
            // 
            this.lbl_onvan_v.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_onvan_v.ForeColor = System.Drawing.Color.Navy;
            this.lbl_onvan_v.Location = new System.Drawing.Point(420, 68);
            this.lbl_onvan_v.Name = "lbl_onvan_v";
            this.lbl_onvan_v.Size = new System.Drawing.Size(265, 23);
            // 
            // lbl_tarikhshoro
            // 
            this.lbl_tarikhshoro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tarikhshoro.Location = new System.Drawing.Point(690, 96);
            this.lbl_tarikhshoro.Name = "lbl_tarikhshoro";
            this.lbl_tarikhshoro.Size = new System.Drawing.Size(80, 23);
            this.lbl_tarikhshoro.Text = "تاریخ شروع:";
            // 
            // txt_tarikhshoro
            // 
            this.txt_tarikhshoro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tarikhshoro.Location = new System.Drawing.Point(590, 93);
            this.txt_tarikhshoro.Name = "txt_tarikhshoro";
            this.txt_tarikhshoro.Size = new System.Drawing.Size(95, 22);
            this.txt_tarikhshoro.TabIndex = 0;
            this.txt_tarikhshoro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tarikhshoro.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_tarikhshoro.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // lbl_tarikhpayan
            // 
            this.lbl_tarikhpayan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tarikhpayan.Location = new System.Drawing.Point(500, 96);
            this.lbl_tarikhpayan.Name = "lbl_tarikhpayan";
            this.lbl_tarikhpayan.Size = new System.Drawing.Size(80, 23);
            this.lbl_tarikhpayan.Text = "تاریخ پایان:";
            // 
            // txt_tarikhpayan
            // 
            this.txt_tarikhpayan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tarikhpayan.Location = new System.Drawing.Point(400, 93);
            this.txt_tarikhpayan.Name = "txt_tarikhpayan";
            this.txt_tarikhpayan.Size = new System.Drawing.Size(95, 22);
            this.txt_tarikhpayan.TabIndex = 1;
            this.txt_tarikhpayan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_tarikhpayan.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_tarikhpayan.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // chk_isazmayeshi
            // 
            this.chk_isazmayeshi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_isazmayeshi.Location = new System.Drawing.Point(250, 93);
            this.chk_isazmayeshi.Name = "chk_isazmayeshi";
            this.chk_isazmayeshi.Size = new System.Drawing.Size(140, 23);
            this.chk_isazmayeshi.TabIndex = 2;
            this.chk_isazmayeshi.Text = "حکم آزمایشی";
            this.chk_isazmayeshi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // lbl_sharh
            // 
            this.lbl_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sharh.Location = new System.Drawing.Point(690, 124);
            this.lbl_sharh.Name = "lbl_sharh";
            this.lbl_sharh.Size = new System.Drawing.Size(80, 23);
            this.lbl_sharh.Text = "شرح:";
            // 
            // txt_sharh
            // 
            this.txt_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sharh.Location = new System.Drawing.Point(12, 121);
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(673, 22);
            this.txt_sharh.TabIndex = 3;
            this.txt_sharh.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_sharh.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // grd_amounts
            // 
            this.grd_amounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_amounts.GroupByBoxVisible = false;
            this.grd_amounts.Location = new System.Drawing.Point(12, 152);
            this.grd_amounts.Name = "grd_amounts";
            this.grd_amounts.Size = new System.Drawing.Size(758, 330);
            this.grd_amounts.TabIndex = 4;
            this.grd_amounts.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(578, 488);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 5;
            this.btn_sabt.Tag = "sn";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete.Location = new System.Drawing.Point(644, 488);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.ShowFocusRectangle = false;
            this.btn_delete.Size = new System.Drawing.Size(60, 60);
            this.btn_delete.TabIndex = 6;
            this.btn_delete.Tag = "del";
            this.btn_delete.Text = "حذف";
            this.btn_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Location = new System.Drawing.Point(710, 488);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 7;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmahkamkarmand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 560);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.grd_amounts);
            this.Controls.Add(this.txt_sharh);
            this.Controls.Add(this.lbl_sharh);
            this.Controls.Add(this.chk_isazmayeshi);
            this.Controls.Add(this.txt_tarikhpayan);
            this.Controls.Add(this.lbl_tarikhpayan);
            this.Controls.Add(this.txt_tarikhshoro);
            this.Controls.Add(this.lbl_tarikhshoro);
            this.Controls.Add(this.lbl_karmand_v);
            this.Controls.Add(this.lbl_karmand);
            this.Controls.Add(this.lbl_idhokm_v);
            this.Controls.Add(this.lbl_idhokm);
            this.Controls.Add(this.lbl_typehokm_v);
            this.Controls.Add(this.lbl_typehokm);
            this.Controls.Add(this.lbl_shakhe_v);
            this.Controls.Add(this.lbl_shakhe);
            this.Controls.Add(this.lbl_onvan_v);
            this.Controls.Add(this.lbl_onvan);
            this.Name = "frmahkamkarmand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حکم کارمند";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmahkamkarmand_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmahkamkarmand_FormClosed);
            this.Load += new System.EventHandler(this.frmahkamkarmand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmahkamkarmand_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grd_amounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_karmand;
        private System.Windows.Forms.Label lbl_karmand_v;
        private System.Windows.Forms.Label lbl_idhokm;
        private System.Windows.Forms.Label lbl_idhokm_v;
        private System.Windows.Forms.Label lbl_typehokm;
        private System.Windows.Forms.Label lbl_typehokm_v;
        private System.Windows.Forms.Label lbl_shakhe;
        private System.Windows.Forms.Label lbl_shakhe_v;
        private System.Windows.Forms.Label lbl_onvan;
        private System.Windows.Forms.Label lbl_onvan_v;
        private System.Windows.Forms.Label lbl_tarikhshoro;
        private System.Windows.Forms.TextBox txt_tarikhshoro;
        private System.Windows.Forms.Label lbl_tarikhpayan;
        private System.Windows.Forms.TextBox txt_tarikhpayan;
        private Janus.Windows.EditControls.UICheckBox chk_isazmayeshi;
        private System.Windows.Forms.Label lbl_sharh;
        private System.Windows.Forms.TextBox txt_sharh;
        private Janus.Windows.GridEX.GridEX grd_amounts;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_delete;
        private Janus.Windows.EditControls.UIButton btn_exit;
    }
}
