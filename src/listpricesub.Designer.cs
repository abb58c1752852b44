namespace CYVELIN
{
    partial class listpricesub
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
            this.label1 = new System.Windows.Forms.Label();
            this.tb_onvan = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_yad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 20);
            this.label1.Text = "عنوان ليست:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // tb_onvan
            // 
            this.tb_onvan.Location = new System.Drawing.Point(20, 16);
            this.tb_onvan.Size = new System.Drawing.Size(300, 22);
            this.tb_onvan.TabIndex = 0;
            this.tb_onvan.Name = "tb_onvan";
            this.tb_onvan.Enter += new System.EventHandler(this.box_Enter);
            this.tb_onvan.Leave += new System.EventHandler(this.box_Leave);
            this.tb_onvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 52);
            this.label2.Text = "گروه کالا:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Location = new System.Drawing.Point(20, 48);
            this.cmb_kalagroup.Size = new System.Drawing.Size(300, 22);
            this.cmb_kalagroup.TabIndex = 1;
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Enter += new System.EventHandler(this.box_Enter);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.box_Leave);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 84);
            this.label3.Text = "توضیحات:";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // tb_yad
            // 
            this.tb_yad.Location = new System.Drawing.Point(20, 80);
            this.tb_yad.Size = new System.Drawing.Size(300, 22);
            this.tb_yad.TabIndex = 2;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Enter += new System.EventHandler(this.box_Enter);
            this.tb_yad.Leave += new System.EventHandler(this.box_Leave);
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(220, 116);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(114, 116);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.TabIndex = 4;
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // listpricesub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 162);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_onvan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_kalagroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_yad);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "listpricesub";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ليست جديد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.listpricesub_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.listpricesub_FormClosed);
            this.Load += new System.EventHandler(this.listpricesub_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listpricesub_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_onvan;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yad;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
