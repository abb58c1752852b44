namespace CYVELIN
{
    partial class frm_appointment_rep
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
            this.txt_date_from = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_date_to = new System.Windows.Forms.TextBox();
            this.chk_NotDone = new Janus.Windows.EditControls.UICheckBox();
            this.chk_done = new Janus.Windows.EditControls.UICheckBox();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.dg_appointment = new Janus.Windows.GridEX.GridEX();
            this.lbl_count = new System.Windows.Forms.Label();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_appointment)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(730, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ:";
            // 
            // txt_date_from
            // 
            this.txt_date_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_from.Location = new System.Drawing.Point(630, 12);
            this.txt_date_from.Name = "txt_date_from";
            this.txt_date_from.Size = new System.Drawing.Size(95, 22);
            this.txt_date_from.TabIndex = 1;
            this.txt_date_from.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_date_from.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_date_from.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_date_KeyDown);
            this.txt_date_from.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(575, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ:";
            // 
            // txt_date_to
            // 
            this.txt_date_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_to.Location = new System.Drawing.Point(475, 12);
            this.txt_date_to.Name = "txt_date_to";
            this.txt_date_to.Size = new System.Drawing.Size(95, 22);
            this.txt_date_to.TabIndex = 3;
            this.txt_date_to.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_date_to.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_date_to.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_date_KeyDown);
            this.txt_date_to.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // chk_NotDone
            // 
            this.chk_NotDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_NotDone.Checked = true;
            this.chk_NotDone.Location = new System.Drawing.Point(365, 12);
            this.chk_NotDone.Name = "chk_NotDone";
            this.chk_NotDone.Size = new System.Drawing.Size(100, 23);
            this.chk_NotDone.TabIndex = 4;
            this.chk_NotDone.Text = "بررسی نشده";
            this.chk_NotDone.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chk_done
            // 
            this.chk_done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_done.Location = new System.Drawing.Point(260, 12);
            this.chk_done.Name = "chk_done";
            this.chk_done.Size = new System.Drawing.Size(100, 23);
            this.chk_done.TabIndex = 5;
            this.chk_done.Text = "بررسی شده";
            this.chk_done.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(175, 9);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(80, 28);
            this.bt_show.TabIndex = 6;
            this.bt_show.Text = "نمایش";
            this.bt_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // dg_appointment
            // 
            this.dg_appointment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_appointment.GroupByBoxVisible = false;
            this.dg_appointment.Location = new System.Drawing.Point(12, 45);
            this.dg_appointment.Name = "dg_appointment";
            this.dg_appointment.Size = new System.Drawing.Size(768, 400);
            this.dg_appointment.TabIndex = 7;
            this.dg_appointment.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_appointment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_appointment_MouseClick);
            // 
            // lbl_count
            // 
            this.lbl_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_count.Location = new System.Drawing.Point(12, 470);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(200, 23);
            this.lbl_count.TabIndex = 8;
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(654, 451);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.ShowFocusRectangle = false;
            this.bt_excel.Size = new System.Drawing.Size(60, 60);
            this.bt_excel.TabIndex = 9;
            this.bt_excel.Tag = "sn.ex";
            this.bt_excel.Text = "اکسل";
            this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(720, 451);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_appointment_rep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 523);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_excel);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.dg_appointment);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.chk_done);
            this.Controls.Add(this.chk_NotDone);
            this.Controls.Add(this.txt_date_to);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_date_from);
            this.Controls.Add(this.label1);
            this.Name = "frm_appointment_rep";
            this.Text = "گزارش یادداشتها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_appointment_rep_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_appointment_rep_FormClosed);
            this.Load += new System.EventHandler(this.frm_appointment_rep_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_appointment_rep_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_appointment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_date_from;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_date_to;
        private Janus.Windows.EditControls.UICheckBox chk_NotDone;
        private Janus.Windows.EditControls.UICheckBox chk_done;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.GridEX.GridEX dg_appointment;
        private System.Windows.Forms.Label lbl_count;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
