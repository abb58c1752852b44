namespace CYVELIN
{
    partial class frmOutput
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
            this.dg_output_factor = new Janus.Windows.GridEX.GridEX();
            this.dg_output = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_new = new Janus.Windows.EditControls.UIButton();
            this.bt_edit = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_numfact = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_add_factor = new Janus.Windows.EditControls.UIButton();
            this.bt_del_factor = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_output_factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_output_factor
            // 
            this.dg_output_factor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_output_factor.Size = new System.Drawing.Size(900, 230);
            this.dg_output_factor.TabIndex = 1;
            this.dg_output_factor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_output_factor.GroupByBoxVisible = false;
            this.dg_output_factor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_output_factor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_output_factor.Name = "dg_output_factor";
            this.dg_output_factor.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_output_factor.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_output_factor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_output_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_output_factor_KeyDown);
            // 
            // dg_output
            // 
            this.dg_output.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_output.Size = new System.Drawing.Size(900, 230);
            this.dg_output.TabIndex = 0;
            this.dg_output.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_output.GroupByBoxVisible = false;
            this.dg_output.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_output.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_output.Name = "dg_output";
            this.dg_output.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_output.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_output.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_output.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_output_KeyDown);
            this.dg_output.SelectionChanged += new System.EventHandler(this.dg_output_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_new);
            this.panel1.Controls.Add(this.bt_edit);
            this.panel1.Controls.Add(this.bt_del);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_numfact);
            this.panel1.Controls.Add(this.bt_add_factor);
            this.panel1.Controls.Add(this.bt_del_factor);
            this.panel1.Controls.Add(this.btn_send);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Size = new System.Drawing.Size(900, 56);
            this.panel1.Name = "panel1";
            // 
            // bt_new
            // 
            this.bt_new.Location = new System.Drawing.Point(800, 14);
            this.bt_new.Size = new System.Drawing.Size(90, 33);
            this.bt_new.Text = "خروجی جدید";
            this.bt_new.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_new.Name = "bt_new";
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.Location = new System.Drawing.Point(704, 14);
            this.bt_edit.Size = new System.Drawing.Size(90, 33);
            this.bt_edit.Text = "تغییر";
            this.bt_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(608, 14);
            this.bt_del.Size = new System.Drawing.Size(90, 33);
            this.bt_del.Text = "حذف خروجی";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Name = "bt_del";
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(520, 22);
            this.label1.Text = "شماره فاکتور:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // tb_numfact
            // 
            this.tb_numfact.Location = new System.Drawing.Point(420, 18);
            this.tb_numfact.Size = new System.Drawing.Size(94, 22);
            this.tb_numfact.Name = "tb_numfact";
            this.tb_numfact.Enter += new System.EventHandler(this.box_Enter);
            this.tb_numfact.Leave += new System.EventHandler(this.box_Leave);
            this.tb_numfact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numfact_KeyDown);
            // 
            // bt_add_factor
            // 
            this.bt_add_factor.Location = new System.Drawing.Point(324, 14);
            this.bt_add_factor.Size = new System.Drawing.Size(90, 33);
            this.bt_add_factor.Text = "اضافه";
            this.bt_add_factor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add_factor.Name = "bt_add_factor";
            this.bt_add_factor.Click += new System.EventHandler(this.bt_add_factor_Click);
            // 
            // bt_del_factor
            // 
            this.bt_del_factor.Location = new System.Drawing.Point(228, 14);
            this.bt_del_factor.Size = new System.Drawing.Size(90, 33);
            this.bt_del_factor.Text = "حذف فاکتور";
            this.bt_del_factor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del_factor.Name = "bt_del_factor";
            this.bt_del_factor.Click += new System.EventHandler(this.bt_del_factor_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(132, 14);
            this.btn_send.Size = new System.Drawing.Size(90, 33);
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Name = "btn_send";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(36, 14);
            this.bt_exit.Size = new System.Drawing.Size(90, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frmOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 516);
            this.Controls.Add(this.dg_output_factor);
            this.Controls.Add(this.dg_output);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmOutput";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تیم پخش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutput_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOutput_FormClosed);
            this.Load += new System.EventHandler(this.frmOutput_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutput_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_output_factor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_output_factor;
        private Janus.Windows.GridEX.GridEX dg_output;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_new;
        private Janus.Windows.EditControls.UIButton bt_edit;
        private Janus.Windows.EditControls.UIButton bt_del;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numfact;
        private Janus.Windows.EditControls.UIButton bt_add_factor;
        private Janus.Windows.EditControls.UIButton bt_del_factor;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
