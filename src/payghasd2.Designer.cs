namespace CYVELIN
{
    partial class payghasd2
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
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_view = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = (Janus.Windows.GridEX.BorderStyle)0;
            this.tb_tadate.Location = new System.Drawing.Point(48, 68);
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(120, 20);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            // 
            // bt_view
            // 
            this.bt_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_view.Location = new System.Drawing.Point(134, 112);
            this.bt_view.Name = "bt_view";
            this.bt_view.ShowFocusRectangle = false;
            this.bt_view.Size = new System.Drawing.Size(90, 25);
            this.bt_view.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_view.TabIndex = 2;
            this.bt_view.Text = "تهیه لیست";
            this.bt_view.VisualStyle = (Janus.Windows.UI.VisualStyle)4;
            this.bt_view.Click += new System.EventHandler(this.bt_view_Click);
            this.bt_view.Enter += new System.EventHandler(this.bt_view_Enter);
            this.bt_view.Leave += new System.EventHandler(this.bt_view_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(42, 112);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 25);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)4;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // payghasd2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 142);
            this.Controls.Add(this.bt_view);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_tadate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "payghasd2";
            this.Text = "دوره زماني";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pivotdate1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.payghasd2_FormClosed);
            this.Load += new System.EventHandler(this.pivotdate1_Load);
            this.Enter += new System.EventHandler(this.pivotdate1_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pivotdate1_KeyDown);
            this.Leave += new System.EventHandler(this.pivotdate1_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tadate;
        private Janus.Windows.EditControls.UIButton bt_view;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
