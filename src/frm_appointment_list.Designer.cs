namespace CYVELIN
{
    partial class frm_appointment_list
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
            this.grbx_new = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_cast = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_dat = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_text = new System.Windows.Forms.TextBox();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.chk_notdone_only = new Janus.Windows.EditControls.UICheckBox();
            this.dg_appointment = new Janus.Windows.GridEX.GridEX();
            this.bt_done = new Janus.Windows.EditControls.UIButton();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_new)).BeginInit();
            this.grbx_new.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_appointment)).BeginInit();
            this.SuspendLayout();
            // 
            // grbx_new
            // 
            this.grbx_new.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_new.Controls.Add(this.label1);
            this.grbx_new.Controls.Add(this.cmb_cast);
            this.grbx_new.Controls.Add(this.label2);
            this.grbx_new.Controls.Add(this.txt_dat);
            this.grbx_new.Controls.Add(this.label3);
            this.grbx_new.Controls.Add(this.txt_text);
            this.grbx_new.Controls.Add(this.bt_add);
            this.grbx_new.Location = new System.Drawing.Point(12, 6);
            this.grbx_new.Name = "grbx_new";
            this.grbx_new.Size = new System.Drawing.Size(768, 100);
            this.grbx_new.TabIndex = 0;
            this.grbx_new.Text = "یادداشت جدید";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(680, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام مخاطب:";
            // 
            // cmb_cast
            // 
            this.cmb_cast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_cast.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_cast.Location = new System.Drawing.Point(430, 21);
            this.cmb_cast.Name = "cmb_cast";
            this.cmb_cast.Size = new System.Drawing.Size(245, 22);
            this.cmb_cast.TabIndex = 1;
            this.cmb_cast.Enter += new System.EventHandler(this.txt_Enter);
            this.cmb_cast.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(360, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // txt_dat
            // 
            this.txt_dat.Location = new System.Drawing.Point(260, 21);
            this.txt_dat.Name = "txt_dat";
            this.txt_dat.Size = new System.Drawing.Size(95, 22);
            this.txt_dat.TabIndex = 3;
            this.txt_dat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dat.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_dat.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(680, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "متن یادداشت:";
            // 
            // txt_text
            // 
            this.txt_text.Location = new System.Drawing.Point(100, 55);
            this.txt_text.MaxLength = 1000;
            this.txt_text.Name = "txt_text";
            this.txt_text.Size = new System.Drawing.Size(575, 22);
            this.txt_text.TabIndex = 5;
            this.txt_text.Enter += new System.EventHandler(this.txt_Enter);
            this.txt_text.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(10, 52);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(80, 28);
            this.bt_add.TabIndex = 6;
            this.bt_add.Text = "ثبت";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // chk_notdone_only
            // 
            this.chk_notdone_only.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_notdone_only.Location = new System.Drawing.Point(580, 112);
            this.chk_notdone_only.Name = "chk_notdone_only";
            this.chk_notdone_only.Size = new System.Drawing.Size(200, 23);
            this.chk_notdone_only.TabIndex = 1;
            this.chk_notdone_only.Text = "فقط یادداشتهای بررسی نشده";
            this.chk_notdone_only.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chk_notdone_only.CheckedChanged += new System.EventHandler(this.chk_notdone_only_CheckedChanged);
            // 
            // dg_appointment
            // 
            this.dg_appointment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_appointment.GroupByBoxVisible = false;
            this.dg_appointment.Location = new System.Drawing.Point(12, 140);
            this.dg_appointment.Name = "dg_appointment";
            this.dg_appointment.Size = new System.Drawing.Size(768, 305);
            this.dg_appointment.TabIndex = 2;
            this.dg_appointment.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_appointment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_appointment_MouseClick);
            // 
            // bt_done
            // 
            this.bt_done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_done.Location = new System.Drawing.Point(522, 451);
            this.bt_done.Name = "bt_done";
            this.bt_done.ShowFocusRectangle = false;
            this.bt_done.Size = new System.Drawing.Size(60, 60);
            this.bt_done.TabIndex = 3;
            this.bt_done.Text = "بررسی";
            this.bt_done.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_done.Click += new System.EventHandler(this.bt_done_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.Location = new System.Drawing.Point(588, 451);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.ShowFocusRectangle = false;
            this.bt_delete.Size = new System.Drawing.Size(60, 60);
            this.bt_delete.TabIndex = 4;
            this.bt_delete.Tag = "del";
            this.bt_delete.Text = "حذف";
            this.bt_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(654, 451);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.ShowFocusRectangle = false;
            this.bt_excel.Size = new System.Drawing.Size(60, 60);
            this.bt_excel.TabIndex = 5;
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
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_appointment_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 523);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_excel);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_done);
            this.Controls.Add(this.dg_appointment);
            this.Controls.Add(this.chk_notdone_only);
            this.Controls.Add(this.grbx_new);
            this.Name = "frm_appointment_list";
            this.Text = "لیست یادداشتها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_appointment_list_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_appointment_list_FormClosed);
            this.Load += new System.EventHandler(this.frm_appointment_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_appointment_list_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_new)).EndInit();
            this.grbx_new.ResumeLayout(false);
            this.grbx_new.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_appointment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox grbx_new;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_cast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_dat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_text;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UICheckBox chk_notdone_only;
        private Janus.Windows.GridEX.GridEX dg_appointment;
        private Janus.Windows.EditControls.UIButton bt_done;
        private Janus.Windows.EditControls.UIButton bt_delete;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
