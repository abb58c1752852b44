namespace CYVELIN
{
    partial class cast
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
            this.dg_listcast = new Janus.Windows.GridEX.GridEX();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listcast)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_listcast
            // 
            this.dg_listcast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listcast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_listcast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listcast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listcast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listcast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listcast.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_listcast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listcast.GroupByBoxVisible = false;
            this.dg_listcast.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listcast.Location = new System.Drawing.Point(0, 0);
            this.dg_listcast.Name = "dg_listcast";
            this.dg_listcast.RecordNavigator = true;
            this.dg_listcast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listcast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listcast.Size = new System.Drawing.Size(584, 330);
            this.dg_listcast.TabIndex = 0;
            this.dg_listcast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listcast.DoubleClick += new System.EventHandler(this.dg_listcast_DoubleClick);
            this.dg_listcast.Enter += new System.EventHandler(this.dg_listcast_Enter);
            this.dg_listcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listcast_KeyDown);
            this.dg_listcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listcast_KeyPress);
            this.dg_listcast.Leave += new System.EventHandler(this.dg_listcast_Leave);
            this.dg_listcast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listcast_MouseClick);
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.ForeColor = System.Drawing.Color.SeaGreen;
            this.tb_search.Location = new System.Drawing.Point(0, 330);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(584, 26);
            this.tb_search.TabIndex = 2;
            this.tb_search.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 356);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 45);
            this.panel1.TabIndex = 1;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(476, 6);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Text = "انتخاب";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(370, 6);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // cast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 401);
            this.Controls.Add(this.dg_listcast);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "cast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cast_FormClosed);
            this.Load += new System.EventHandler(this.cast_Load);
            this.Shown += new System.EventHandler(this.cast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cast_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listcast)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_listcast;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
