namespace CYVELIN
{
    partial class report
    {
        /// <summary>
        /// Creates the reports window: the report group and the list of its reports on the right,
        /// the filter groups (dates, person, document numbers, bank, amount, goods) that each
        /// report shows for itself, the description box and the preview and exit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_group = new Janus.Windows.EditControls.UIComboBox();
            this.lb_list = new System.Windows.Forms.ListBox();
            this.p1 = new Janus.Windows.EditControls.UIGroupBox();
            this.gb_az_date = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_az_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb_ta_date = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_ta_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb_customer = new Janus.Windows.EditControls.UIGroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_customer = new Janus.Windows.EditControls.UIComboBox();
            this.gb_az_sanad = new Janus.Windows.EditControls.UIGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_az_sanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb_ta_sanad = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_ta_sanad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb_bank = new Janus.Windows.EditControls.UIGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.gb_mab = new Janus.Windows.EditControls.UIGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_mab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb_kala = new Janus.Windows.EditControls.UIGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_kala = new Janus.Windows.EditControls.UIComboBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.p1.SuspendLayout();
            this.gb_az_date.SuspendLayout();
            this.gb_ta_date.SuspendLayout();
            this.gb_customer.SuspendLayout();
            this.gb_az_sanad.SuspendLayout();
            this.gb_ta_sanad.SuspendLayout();
            this.gb_bank.SuspendLayout();
            this.gb_mab.SuspendLayout();
            this.gb_kala.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(610, 15);
            this.label1.Name = "label1";
            this.label1.Text = "گروه گزارش:";
            // 
            // cb_group
            // 
            this.cb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_group.Location = new System.Drawing.Point(400, 12);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(200, 23);
            this.cb_group.TabIndex = 0;
            this.cb_group.Enter += new System.EventHandler(this.cb_group_Enter);
            this.cb_group.Leave += new System.EventHandler(this.cb_group_Leave);
            this.cb_group.TextChanged += new System.EventHandler(this.cb_group_TextChanged);
            // 
            // lb_list
            // 
            this.lb_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_list.IntegralHeight = false;
            this.lb_list.Location = new System.Drawing.Point(400, 45);
            this.lb_list.Name = "lb_list";
            this.lb_list.Size = new System.Drawing.Size(290, 330);
            this.lb_list.TabIndex = 1;
            this.lb_list.SelectedIndexChanged += new System.EventHandler(this.lb_list_SelectedIndexChanged);
            // 
            // p1
            // 
            this.p1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.p1.Controls.Add(this.gb_az_date);
            this.p1.Controls.Add(this.gb_ta_date);
            this.p1.Controls.Add(this.gb_customer);
            this.p1.Controls.Add(this.gb_az_sanad);
            this.p1.Controls.Add(this.gb_ta_sanad);
            this.p1.Controls.Add(this.gb_bank);
            this.p1.Controls.Add(this.gb_mab);
            this.p1.Controls.Add(this.gb_kala);
            this.p1.Location = new System.Drawing.Point(12, 12);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(380, 280);
            this.p1.TabIndex = 2;
            // 
            // gb_az_date
            // 
            this.gb_az_date.Controls.Add(this.tb_az_date);
            this.gb_az_date.Controls.Add(this.label2);
            this.gb_az_date.Location = new System.Drawing.Point(190, 15);
            this.gb_az_date.Name = "gb_az_date";
            this.gb_az_date.Size = new System.Drawing.Size(185, 60);
            this.gb_az_date.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 25);
            this.label2.Name = "label2";
            this.label2.Text = "از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Location = new System.Drawing.Point(8, 22);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(105, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // gb_ta_date
            // 
            this.gb_ta_date.Controls.Add(this.tb_ta_date);
            this.gb_ta_date.Controls.Add(this.label3);
            this.gb_ta_date.Location = new System.Drawing.Point(5, 15);
            this.gb_ta_date.Name = "gb_ta_date";
            this.gb_ta_date.Size = new System.Drawing.Size(185, 60);
            this.gb_ta_date.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(115, 25);
            this.label3.Name = "label3";
            this.label3.Text = "تا تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Location = new System.Drawing.Point(8, 22);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(105, 23);
            this.tb_ta_date.TabIndex = 0;
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // gb_customer
            // 
            this.gb_customer.Controls.Add(this.cb_customer);
            this.gb_customer.Controls.Add(this.label4);
            this.gb_customer.Location = new System.Drawing.Point(190, 80);
            this.gb_customer.Name = "gb_customer";
            this.gb_customer.Size = new System.Drawing.Size(185, 60);
            this.gb_customer.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(115, 25);
            this.label4.Name = "label4";
            this.label4.Text = "شخص:";
            // 
            // cb_customer
            // 
            this.cb_customer.Location = new System.Drawing.Point(8, 22);
            this.cb_customer.Name = "cb_customer";
            this.cb_customer.Size = new System.Drawing.Size(105, 23);
            this.cb_customer.TabIndex = 0;
            this.cb_customer.Enter += new System.EventHandler(this.cb_customer_Enter);
            this.cb_customer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_customer_KeyDown);
            this.cb_customer.Leave += new System.EventHandler(this.cb_customer_Leave);
            // 
            // gb_az_sanad
            // 
            this.gb_az_sanad.Controls.Add(this.tb_az_sanad);
            this.gb_az_sanad.Controls.Add(this.label5);
            this.gb_az_sanad.Location = new System.Drawing.Point(5, 80);
            this.gb_az_sanad.Name = "gb_az_sanad";
            this.gb_az_sanad.Size = new System.Drawing.Size(185, 60);
            this.gb_az_sanad.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(115, 25);
            this.label5.Name = "label5";
            this.label5.Text = "از شماره:";
            // 
            // tb_az_sanad
            // 
            this.tb_az_sanad.Location = new System.Drawing.Point(8, 22);
            this.tb_az_sanad.Name = "tb_az_sanad";
            this.tb_az_sanad.Size = new System.Drawing.Size(105, 23);
            this.tb_az_sanad.TabIndex = 0;
            this.tb_az_sanad.Enter += new System.EventHandler(this.tb_az_sanad_Enter);
            this.tb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sanad_KeyDown);
            this.tb_az_sanad.Leave += new System.EventHandler(this.tb_az_sanad_Leave);
            // 
            // gb_ta_sanad
            // 
            this.gb_ta_sanad.Controls.Add(this.tb_ta_sanad);
            this.gb_ta_sanad.Controls.Add(this.label6);
            this.gb_ta_sanad.Location = new System.Drawing.Point(190, 145);
            this.gb_ta_sanad.Name = "gb_ta_sanad";
            this.gb_ta_sanad.Size = new System.Drawing.Size(185, 60);
            this.gb_ta_sanad.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 25);
            this.label6.Name = "label6";
            this.label6.Text = "تا شماره:";
            // 
            // tb_ta_sanad
            // 
            this.tb_ta_sanad.Location = new System.Drawing.Point(8, 22);
            this.tb_ta_sanad.Name = "tb_ta_sanad";
            this.tb_ta_sanad.Size = new System.Drawing.Size(105, 23);
            this.tb_ta_sanad.TabIndex = 0;
            this.tb_ta_sanad.Enter += new System.EventHandler(this.tb_ta_sanad_Enter);
            this.tb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_sanad_KeyDown);
            this.tb_ta_sanad.Leave += new System.EventHandler(this.tb_ta_sanad_Leave);
            // 
            // gb_bank
            // 
            this.gb_bank.Controls.Add(this.cb_bank);
            this.gb_bank.Controls.Add(this.label7);
            this.gb_bank.Location = new System.Drawing.Point(5, 145);
            this.gb_bank.Name = "gb_bank";
            this.gb_bank.Size = new System.Drawing.Size(185, 60);
            this.gb_bank.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(115, 25);
            this.label7.Name = "label7";
            this.label7.Text = "بانک:";
            // 
            // cb_bank
            // 
            this.cb_bank.Location = new System.Drawing.Point(8, 22);
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.Size = new System.Drawing.Size(105, 23);
            this.cb_bank.TabIndex = 0;
            this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
            this.cb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bank_KeyDown);
            this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
            // 
            // gb_mab
            // 
            this.gb_mab.Controls.Add(this.tb_mab);
            this.gb_mab.Controls.Add(this.label8);
            this.gb_mab.Location = new System.Drawing.Point(190, 210);
            this.gb_mab.Name = "gb_mab";
            this.gb_mab.Size = new System.Drawing.Size(185, 60);
            this.gb_mab.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(115, 25);
            this.label8.Name = "label8";
            this.label8.Text = "مبلغ:";
            // 
            // tb_mab
            // 
            this.tb_mab.Location = new System.Drawing.Point(8, 22);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(105, 23);
            this.tb_mab.TabIndex = 0;
            this.tb_mab.Enter += new System.EventHandler(this.tb_mab_Enter);
            this.tb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_KeyDown);
            this.tb_mab.Leave += new System.EventHandler(this.tb_mab_Leave);
            // 
            // gb_kala
            // 
            this.gb_kala.Controls.Add(this.cb_kala);
            this.gb_kala.Controls.Add(this.label9);
            this.gb_kala.Location = new System.Drawing.Point(5, 210);
            this.gb_kala.Name = "gb_kala";
            this.gb_kala.Size = new System.Drawing.Size(185, 60);
            this.gb_kala.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(115, 25);
            this.label9.Name = "label9";
            this.label9.Text = "کالا:";
            // 
            // cb_kala
            // 
            this.cb_kala.Location = new System.Drawing.Point(8, 22);
            this.cb_kala.Name = "cb_kala";
            this.cb_kala.Size = new System.Drawing.Size(105, 23);
            this.cb_kala.TabIndex = 0;
            this.cb_kala.Enter += new System.EventHandler(this.cb_kala_Enter);
            this.cb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kala_KeyDown);
            this.cb_kala.Leave += new System.EventHandler(this.cb_kala_Leave);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.Location = new System.Drawing.Point(12, 300);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(380, 75);
            this.txtInfo.TabIndex = 3;
            this.txtInfo.Enter += new System.EventHandler(this.txtInfo_Enter);
            this.txtInfo.Leave += new System.EventHandler(this.txtInfo_Leave);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Location = new System.Drawing.Point(620, 385);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Size = new System.Drawing.Size(70, 30);
            this.bt_preview.TabIndex = 4;
            this.bt_preview.Text = "پيش نمايش";
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.LocationChanged += new System.EventHandler(this.bt_preview_LocationChanged);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit.Location = new System.Drawing.Point(12, 385);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(70, 30);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 425);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.lb_list);
            this.Controls.Add(this.cb_group);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_FormClosed);
            this.Load += new System.EventHandler(this.report_Load);
            this.Shown += new System.EventHandler(this.report_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_KeyDown);
            this.Leave += new System.EventHandler(this.report_Leave);
            this.Resize += new System.EventHandler(this.report_Resize);
            this.gb_az_date.ResumeLayout(false);
            this.gb_az_date.PerformLayout();
            this.gb_ta_date.ResumeLayout(false);
            this.gb_ta_date.PerformLayout();
            this.gb_customer.ResumeLayout(false);
            this.gb_customer.PerformLayout();
            this.gb_az_sanad.ResumeLayout(false);
            this.gb_az_sanad.PerformLayout();
            this.gb_ta_sanad.ResumeLayout(false);
            this.gb_ta_sanad.PerformLayout();
            this.gb_bank.ResumeLayout(false);
            this.gb_bank.PerformLayout();
            this.gb_mab.ResumeLayout(false);
            this.gb_mab.PerformLayout();
            this.gb_kala.ResumeLayout(false);
            this.gb_kala.PerformLayout();
            this.p1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
