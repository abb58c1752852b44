namespace CYVELIN
{
    partial class get_exel_data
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_bed_bes = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_sharh = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_bes = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_bed = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_sh_sanad = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_date = new Janus.Windows.EditControls.UIComboBox();
            this.lb_sh_sanad = new System.Windows.Forms.Label();
            this.sharh = new System.Windows.Forms.Label();
            this.lb_bes = new System.Windows.Forms.Label();
            this.lb_bed = new System.Windows.Forms.Label();
            this.lb_date = new System.Windows.Forms.Label();
            this.lb_bed_bes = new System.Windows.Forms.Label();
            this.dg_exel_data = new Janus.Windows.GridEX.GridEX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_insert = new Janus.Windows.EditControls.UIButton();
            this.bt_openfile = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).BeginInit();
            this.ResumeLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmb_bed_bes);
            this.panel1.Controls.Add(this.cmb_sharh);
            this.panel1.Controls.Add(this.cmb_bes);
            this.panel1.Controls.Add(this.cmb_bed);
            this.panel1.Controls.Add(this.cmb_sh_sanad);
            this.panel1.Controls.Add(this.cmb_date);
            this.panel1.Controls.Add(this.lb_sh_sanad);
            this.panel1.Controls.Add(this.sharh);
            this.panel1.Controls.Add(this.lb_bes);
            this.panel1.Controls.Add(this.lb_bed);
            this.panel1.Controls.Add(this.lb_date);
            this.panel1.Controls.Add(this.lb_bed_bes);
            this.panel1.Location = new System.Drawing.Point(12, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 101);
            this.panel1.TabIndex = 0;
            this.panel1.Tag = "null,null,null,1,1,1,3,pn";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(295, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "نوع بدهكار-بستانكار:";
            // 
            // cmb_bed_bes
            // 
            this.cmb_bed_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bed_bes.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مشترك";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "دو فيلد جدا";
            this.cmb_bed_bes.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_bed_bes.Location = new System.Drawing.Point(111, 15);
            this.cmb_bed_bes.Name = "cmb_bed_bes";
            this.cmb_bed_bes.Size = new System.Drawing.Size(178, 21);
            this.cmb_bed_bes.TabIndex = 10;
            this.cmb_bed_bes.Tag = "label1,se";
            this.cmb_bed_bes.Leave += new System.EventHandler(this.cmb_bed_bes_Leave);
            this.cmb_bed_bes.Enter += new System.EventHandler(this.cmb_bed_bes_Enter);
            this.cmb_bed_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bed_bes_KeyDown);
            // 
            // cmb_sharh
            // 
            this.cmb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sharh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_sharh.Location = new System.Drawing.Point(497, 69);
            this.cmb_sharh.Name = "cmb_sharh";
            this.cmb_sharh.Size = new System.Drawing.Size(178, 21);
            this.cmb_sharh.TabIndex = 9;
            this.cmb_sharh.Tag = "sharh,se";
            this.cmb_sharh.Leave += new System.EventHandler(this.cmb_sharh_Leave);
            this.cmb_sharh.Enter += new System.EventHandler(this.cmb_sharh_Enter);
            this.cmb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sharh_KeyDown);
            // 
            // cmb_bes
            // 
            this.cmb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bes.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_bes.Location = new System.Drawing.Point(111, 69);
            this.cmb_bes.Name = "cmb_bes";
            this.cmb_bes.Size = new System.Drawing.Size(178, 21);
            this.cmb_bes.TabIndex = 8;
            this.cmb_bes.Tag = "lb_bes,se";
            this.cmb_bes.Leave += new System.EventHandler(this.cmb_bes_Leave);
            this.cmb_bes.Enter += new System.EventHandler(this.cmb_bes_Enter);
            this.cmb_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bes_KeyDown);
            // 
            // cmb_bed
            // 
            this.cmb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bed.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_bed.Location = new System.Drawing.Point(111, 42);
            this.cmb_bed.Name = "cmb_bed";
            this.cmb_bed.Size = new System.Drawing.Size(178, 21);
            this.cmb_bed.TabIndex = 7;
            this.cmb_bed.Tag = "lb_bed_bes,se";
            this.cmb_bed.Leave += new System.EventHandler(this.cmb_bed_Leave);
            this.cmb_bed.Enter += new System.EventHandler(this.cmb_bed_Enter);
            this.cmb_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bed_KeyDown);
            // 
            // cmb_sh_sanad
            // 
            this.cmb_sh_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sh_sanad.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_sh_sanad.Location = new System.Drawing.Point(497, 42);
            this.cmb_sh_sanad.Name = "cmb_sh_sanad";
            this.cmb_sh_sanad.Size = new System.Drawing.Size(178, 21);
            this.cmb_sh_sanad.TabIndex = 6;
            this.cmb_sh_sanad.Tag = "lb_sh_sanad,se";
            this.cmb_sh_sanad.Leave += new System.EventHandler(this.cmb_sh_sanad_Leave);
            this.cmb_sh_sanad.Enter += new System.EventHandler(this.cmb_sh_sanad_Enter);
            this.cmb_sh_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sh_sanad_KeyDown);
            // 
            // cmb_date
            // 
            this.cmb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_date.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_date.Location = new System.Drawing.Point(497, 15);
            this.cmb_date.Name = "cmb_date";
            this.cmb_date.Size = new System.Drawing.Size(178, 21);
            this.cmb_date.TabIndex = 5;
            this.cmb_date.Tag = "lb_date,se";
            this.cmb_date.Leave += new System.EventHandler(this.cmb_date_Leave);
            this.cmb_date.Enter += new System.EventHandler(this.cmb_date_Enter);
            this.cmb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_date_KeyDown);
            // 
            // lb_sh_sanad
            // 
            this.lb_sh_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sh_sanad.AutoSize = true;
            this.lb_sh_sanad.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lb_sh_sanad.Location = new System.Drawing.Point(690, 45);
            this.lb_sh_sanad.Name = "lb_sh_sanad";
            this.lb_sh_sanad.Size = new System.Drawing.Size(66, 13);
            this.lb_sh_sanad.TabIndex = 4;
            this.lb_sh_sanad.Text = "شماره ثبت:";
            // 
            // sharh
            // 
            this.sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sharh.AutoSize = true;
            this.sharh.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sharh.Location = new System.Drawing.Point(723, 72);
            this.sharh.Name = "sharh";
            this.sharh.Size = new System.Drawing.Size(36, 13);
            this.sharh.TabIndex = 3;
            this.sharh.Text = "شرح:";
            // 
            // lb_bes
            // 
            this.lb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_bes.AutoSize = true;
            this.lb_bes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lb_bes.Location = new System.Drawing.Point(331, 72);
            this.lb_bes.Name = "lb_bes";
            this.lb_bes.Size = new System.Drawing.Size(80, 13);
            this.lb_bes.TabIndex = 2;
            this.lb_bes.Text = "مبلغ بستانكار:";
            // 
            // lb_bed
            // 
            this.lb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_bed.AutoSize = true;
            this.lb_bed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lb_bed.Location = new System.Drawing.Point(343, 46);
            this.lb_bed.Name = "lb_bed";
            this.lb_bed.Size = new System.Drawing.Size(70, 13);
            this.lb_bed.TabIndex = 1;
            this.lb_bed.Text = "مبلغ بدهكار:";
            this.lb_bed.Click += new System.EventHandler(this.lb_bed_Click);
            // 
            // lb_date
            // 
            this.lb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_date.AutoSize = true;
            this.lb_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lb_date.Location = new System.Drawing.Point(723, 18);
            this.lb_date.Name = "lb_date";
            this.lb_date.Size = new System.Drawing.Size(36, 13);
            this.lb_date.TabIndex = 0;
            this.lb_date.Text = "تاريخ:";
            // 
            // lb_bed_bes
            // 
            this.lb_bed_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_bed_bes.AutoSize = true;
            this.lb_bed_bes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lb_bed_bes.Location = new System.Drawing.Point(291, 46);
            this.lb_bed_bes.Name = "lb_bed_bes";
            this.lb_bed_bes.Size = new System.Drawing.Size(120, 13);
            this.lb_bed_bes.TabIndex = 12;
            this.lb_bed_bes.Text = "مبلغ بدهكار-بستانكار:";
            this.lb_bed_bes.Visible = false;
            // 
            // dg_exel_data
            // 
            this.dg_exel_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_exel_data.DataMember = "banks_chk_info";
            this.dg_exel_data.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_exel_data.GroupByBoxVisible = false;
            this.dg_exel_data.Location = new System.Drawing.Point(12, 109);
            this.dg_exel_data.Name = "dg_exel_data";
            this.dg_exel_data.RecordNavigator = true;
            this.dg_exel_data.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Size = new System.Drawing.Size(769, 382);
            this.dg_exel_data.TabIndex = 3;
            this.dg_exel_data.Tag = "null,panel1,null,1,1,2,3,dg";
            this.dg_exel_data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_exel_data_KeyDown);
            this.dg_exel_data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_exel_data_MouseDown);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "excel file(*.xls)|*.xls|excel file(*.xlsx)|*.xlsx";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(547, 497);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(99, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 14;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "ارسال به اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(487, 497);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 15;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_insert
            // 
            this.bt_insert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_insert.Enabled = false;
            this.bt_insert.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_insert.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_insert.Location = new System.Drawing.Point(646, 497);
            this.bt_insert.Name = "bt_insert";
            this.bt_insert.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_insert.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_insert.ShowFocusRectangle = false;
            this.bt_insert.Size = new System.Drawing.Size(60, 60);
            this.bt_insert.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_insert.TabIndex = 13;
            this.bt_insert.Tag = "sa";
            this.bt_insert.Text = "ذخيره";
            this.bt_insert.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_insert.Click += new System.EventHandler(this.bt_insert_Click);
            // 
            // bt_openfile
            // 
            this.bt_openfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_openfile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_openfile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_openfile.Location = new System.Drawing.Point(706, 497);
            this.bt_openfile.Name = "bt_openfile";
            this.bt_openfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_openfile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_openfile.ShowFocusRectangle = false;
            this.bt_openfile.Size = new System.Drawing.Size(74, 60);
            this.bt_openfile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_openfile.TabIndex = 12;
            this.bt_openfile.Tag = "da.da";
            this.bt_openfile.Text = "بازكردن فايل";
            this.bt_openfile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_openfile.Click += new System.EventHandler(this.bt_openfile_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(12, 497);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 60;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // get_exel_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_insert);
            this.Controls.Add(this.bt_openfile);
            this.Controls.Add(this.dg_exel_data);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "get_exel_data";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دريافت اطلاعات از فايل excel";
            this.Load += new System.EventHandler(this.get_exel_data_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.get_exel_data_FormClosing);
            this.Resize += new System.EventHandler(this.get_exel_data_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.get_exel_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label lb_bed;
        private System.Windows.Forms.Label lb_date;
        private Janus.Windows.EditControls.UIComboBox cmb_date;
        private System.Windows.Forms.Label lb_sh_sanad;
        private System.Windows.Forms.Label sharh;
        private System.Windows.Forms.Label lb_bes;
        private Janus.Windows.EditControls.UIComboBox cmb_sh_sanad;
        private Janus.Windows.EditControls.UIComboBox cmb_sharh;
        private Janus.Windows.EditControls.UIComboBox cmb_bes;
        private Janus.Windows.EditControls.UIComboBox cmb_bed;
        private Janus.Windows.GridEX.GridEX dg_exel_data;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Janus.Windows.EditControls.UIComboBox cmb_bed_bes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_bed_bes;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_insert;
        private Janus.Windows.EditControls.UIButton bt_openfile;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
