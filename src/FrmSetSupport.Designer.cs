namespace CYVELIN
{
    partial class FrmSetSupport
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
            this.label1 = new System.Windows.Forms.Label();
            this.tb_rtyp = new System.Windows.Forms.TextBox();
            this.bt_browse = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_flashp = new System.Windows.Forms.ComboBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "مسير نسخه پشتيبان:";
            // 
            // tb_rtyp
            // 
            this.tb_rtyp.Location = new System.Drawing.Point(50, 20);
            this.tb_rtyp.Name = "tb_rtyp";
            this.tb_rtyp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rtyp.Size = new System.Drawing.Size(275, 22);
            this.tb_rtyp.TabIndex = 1;
            this.tb_rtyp.Enter += new System.EventHandler(this.tb_Enter);
            this.tb_rtyp.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // bt_browse
            // 
            this.bt_browse.Location = new System.Drawing.Point(12, 19);
            this.bt_browse.Name = "bt_browse";
            this.bt_browse.Size = new System.Drawing.Size(32, 24);
            this.bt_browse.TabIndex = 2;
            this.bt_browse.Text = "...";
            this.bt_browse.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_browse.Click += new System.EventHandler(this.bt_browse_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "درايو فلش مموري:";
            // 
            // cmb_flashp
            // 
            this.cmb_flashp.Location = new System.Drawing.Point(205, 60);
            this.cmb_flashp.Name = "cmb_flashp";
            this.cmb_flashp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_flashp.Size = new System.Drawing.Size(120, 22);
            this.cmb_flashp.TabIndex = 4;
            this.cmb_flashp.Enter += new System.EventHandler(this.tb_Enter);
            this.cmb_flashp.Leave += new System.EventHandler(this.tb_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(354, 105);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sn";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(420, 105);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // FrmSetSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 177);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.cmb_flashp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_browse);
            this.Controls.Add(this.tb_rtyp);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmSetSupport";
            this.Text = "تنظيم مسير نسخه پشتيبان";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetSupport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSetSupport_FormClosed);
            this.Load += new System.EventHandler(this.FrmSetSupport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetSupport_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_rtyp;
        private Janus.Windows.EditControls.UIButton bt_browse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_flashp;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
