namespace CYVELIN
{
    partial class frmTadilMojoodi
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
            this.dg_tadil = new Janus.Windows.GridEX.GridEX();
            this.dg_kala = new Janus.Windows.GridEX.GridEX();
            this.grp_numb = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_kala = new System.Windows.Forms.Label();
            this.ntb_numb = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_idsanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_sharh = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tadil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_numb)).BeginInit();
            this.grp_numb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_tadil
            // 
            this.dg_tadil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_tadil.Size = new System.Drawing.Size(500, 380);
            this.dg_tadil.TabIndex = 4;
            this.dg_tadil.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tadil.GroupByBoxVisible = false;
            this.dg_tadil.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tadil.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_tadil.Name = "dg_tadil";
            this.dg_tadil.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_tadil.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_tadil.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_tadil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tadil_KeyDown);
            // 
            // dg_kala
            // 
            this.dg_kala.Dock = System.Windows.Forms.DockStyle.Right;
            this.dg_kala.Size = new System.Drawing.Size(440, 380);
            this.dg_kala.TabIndex = 3;
            this.dg_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala.GroupByBoxVisible = false;
            this.dg_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kala.Name = "dg_kala";
            this.dg_kala.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_kala.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_kala_KeyPress);
            this.dg_kala.DoubleClick += new System.EventHandler(this.dg_kala_DoubleClick);
            // 
            // grp_numb
            // 
            this.grp_numb.Controls.Add(this.lbl_kala);
            this.grp_numb.Controls.Add(this.ntb_numb);
            this.grp_numb.Controls.Add(this.bt_add);
            this.grp_numb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_numb.Size = new System.Drawing.Size(940, 50);
            this.grp_numb.Text = "موجودی شمارش شده";
            this.grp_numb.Enabled = false;
            this.grp_numb.Name = "grp_numb";
            // 
            // lbl_kala
            // 
            this.lbl_kala.Location = new System.Drawing.Point(560, 20);
            this.lbl_kala.AutoSize = false;
            this.lbl_kala.Size = new System.Drawing.Size(370, 18);
            this.lbl_kala.ForeColor = System.Drawing.Color.Navy;
            this.lbl_kala.BackColor = System.Drawing.Color.Transparent;
            this.lbl_kala.Name = "lbl_kala";
            // 
            // ntb_numb
            // 
            this.ntb_numb.Location = new System.Drawing.Point(440, 17);
            this.ntb_numb.Size = new System.Drawing.Size(110, 22);
            this.ntb_numb.Name = "ntb_numb";
            this.ntb_numb.Enter += new System.EventHandler(this.box_Enter);
            this.ntb_numb.Leave += new System.EventHandler(this.box_Leave);
            this.ntb_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_numb_KeyDown);
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(340, 14);
            this.bt_add.Size = new System.Drawing.Size(90, 28);
            this.bt_add.Text = "اضافه";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add.Name = "bt_add";
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Controls.Add(this.bt_exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(940, 56);
            this.panel2.Name = "panel2";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(826, 14);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(720, 14);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_idsanad);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_sharh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(940, 52);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(860, 20);
            this.label1.Text = "شماره سند:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // tb_idsanad
            // 
            this.tb_idsanad.Location = new System.Drawing.Point(770, 16);
            this.tb_idsanad.Size = new System.Drawing.Size(84, 22);
            this.tb_idsanad.ReadOnly = true;
            this.tb_idsanad.TabStop = false;
            this.tb_idsanad.Text = "0";
            this.tb_idsanad.Name = "tb_idsanad";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(700, 20);
            this.label2.Text = "تاریخ:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // tb_date
            // 
            this.tb_date.Location = new System.Drawing.Point(600, 16);
            this.tb_date.Size = new System.Drawing.Size(94, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Name = "tb_date";
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(540, 20);
            this.label3.Text = "شرح:";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Location = new System.Drawing.Point(20, 16);
            this.tb_sharh.Size = new System.Drawing.Size(510, 22);
            this.tb_sharh.TabIndex = 1;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Enter += new System.EventHandler(this.box_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.box_Leave);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // frmTadilMojoodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 538);
            this.Controls.Add(this.dg_tadil);
            this.Controls.Add(this.dg_kala);
            this.Controls.Add(this.grp_numb);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmTadilMojoodi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعدیل موجودی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTadilMojoodi_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTadilMojoodi_FormClosed);
            this.Load += new System.EventHandler(this.frmTadilMojoodi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTadilMojoodi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tadil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_numb)).EndInit();
            this.grp_numb.ResumeLayout(false);
            this.grp_numb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_tadil;
        private Janus.Windows.GridEX.GridEX dg_kala;
        private Janus.Windows.EditControls.UIGroupBox grp_numb;
        private System.Windows.Forms.Label lbl_kala;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_numb;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idsanad;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh;
    }
}
