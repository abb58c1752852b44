namespace CYVELIN
{
    partial class opencast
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
            Janus.Windows.GridEX.GridEXLayout dg_listOpencast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(opencast));
            this.dg_listOpencast = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listOpencast)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listOpencast
            // 
            this.dg_listOpencast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_listOpencast_DesignTimeLayout.LayoutString = resources.GetString("dg_listOpencast_DesignTimeLayout.LayoutString");
            this.dg_listOpencast.DesignTimeLayout = dg_listOpencast_DesignTimeLayout;
            this.dg_listOpencast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_listOpencast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listOpencast.FilterRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dg_listOpencast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listOpencast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listOpencast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listOpencast.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.dg_listOpencast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listOpencast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listOpencast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listOpencast.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_listOpencast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listOpencast.GroupByBoxVisible = false;
            this.dg_listOpencast.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dg_listOpencast.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listOpencast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listOpencast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listOpencast.Location = new System.Drawing.Point(0, 0);
            this.dg_listOpencast.Name = "dg_listOpencast";
            this.dg_listOpencast.PreviewRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listOpencast.PreviewRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.dg_listOpencast.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Navy;
            this.dg_listOpencast.RecordNavigator = true;
            this.dg_listOpencast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listOpencast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listOpencast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listOpencast.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.dg_listOpencast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listOpencast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightYellow;
            this.dg_listOpencast.Size = new System.Drawing.Size(498, 390);
            this.dg_listOpencast.TabIndex = 0;
            this.dg_listOpencast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_listOpencast.DoubleClick += new System.EventHandler(this.dg_listOpencast_DoubleClick);
            this.dg_listOpencast.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listOpencast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listOpencast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listOpencast_KeyPress);
            this.dg_listOpencast.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listOpencast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // opencast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 390);
            this.Controls.Add(this.dg_listOpencast);
            this.Name = "opencast";
            this.Text = "ليست حسابهاي باز";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.opencast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.opencast_FormClosed);
            this.Load += new System.EventHandler(this.opencast_Load);
            this.Shown += new System.EventHandler(this.opencast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.opencast_KeyDown);
            this.Leave += new System.EventHandler(this.opencast_Leave);
            this.Resize += new System.EventHandler(this.opencast_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listOpencast)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_listOpencast;
    }
}
