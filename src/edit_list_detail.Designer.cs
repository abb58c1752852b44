namespace CYVELIN
{
    partial class edit_list_detail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_edit_ld_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_list_detail));
            Janus.Windows.GridEX.GridEXLayout grid_send_excel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_edit_ld = new Janus.Windows.GridEX.GridEX();
            this.ntb_mand = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.cmb_month = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_sandogh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_send_excel = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_dattmp = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_edit_ld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_send_excel)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_edit_ld
            // 
            this.dg_edit_ld.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_edit_ld.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_edit_ld_DesignTimeLayout.LayoutString = resources.GetString("dg_edit_ld_DesignTimeLayout.LayoutString");
            this.dg_edit_ld.DesignTimeLayout = dg_edit_ld_DesignTimeLayout;
            this.dg_edit_ld.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCellOrAddRow;
            this.dg_edit_ld.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_edit_ld.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_edit_ld.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_edit_ld.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_edit_ld.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_edit_ld.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_edit_ld.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_edit_ld.GroupByBoxVisible = false;
            this.dg_edit_ld.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_edit_ld.Location = new System.Drawing.Point(0, 22);
            this.dg_edit_ld.Name = "dg_edit_ld";
            this.dg_edit_ld.RecordNavigator = true;
            this.dg_edit_ld.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_edit_ld.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_edit_ld.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_edit_ld.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_edit_ld.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_edit_ld.Size = new System.Drawing.Size(790, 230);
            this.dg_edit_ld.TabIndex = 0;
            this.dg_edit_ld.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_edit_ld.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            this.dg_edit_ld.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_edit_ld_CellValueChanged);
            this.dg_edit_ld.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_edit_ld_FormattingRow);
            this.dg_edit_ld.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_edit_ld_CellEdited);
            this.dg_edit_ld.SelectionChanged += new System.EventHandler(this.dg_edit_ld_SelectionChanged);
            this.dg_edit_ld.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_edit_ld.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listtotcast_KeyDown);
            this.dg_edit_ld.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_edit_ld_KeyPress);
            this.dg_edit_ld.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_edit_ld.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // ntb_mand
            // 
            this.ntb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mand.AutoSize = true;
            this.ntb_mand.Location = new System.Drawing.Point(747, 481);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.Size = new System.Drawing.Size(33, 14);
            this.ntb_mand.TabIndex = 7;
            this.ntb_mand.Text = "جمع:";
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(698, 508);
            this.bt_print.Name = "bt_print";
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(90, 44);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 5;
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(12, 508);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 44);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // ntb_mande
            // 
            this.ntb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mande.BackColor = System.Drawing.Color.White;
            this.ntb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mande.ForeColor = System.Drawing.Color.Black;
            this.ntb_mande.Location = new System.Drawing.Point(538, 477);
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Size = new System.Drawing.Size(203, 22);
            this.ntb_mande.TabIndex = 2;
            this.ntb_mande.TabStop = false;
            this.ntb_mande.Text = "0";
            this.ntb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_mande.Value = ((long)(0));
            this.ntb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.Decimal;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.Location = new System.Drawing.Point(554, 508);
            this.btn_send.Name = "btn_send";
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(146, 44);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 6;
            this.btn_send.Text = "ارسال به اکسل بالا";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.Location = new System.Drawing.Point(303, 508);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(105, 44);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Text = "اعمال در حساب";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.Location = new System.Drawing.Point(102, 508);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(105, 44);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton2.TabIndex = 9;
            this.uiButton2.Text = "حذف لیست";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // cmb_month
            // 
            this.cmb_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_month.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_month.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_month.FormattingEnabled = true;
            this.cmb_month.Location = new System.Drawing.Point(293, 477);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(128, 22);
            this.cmb_month.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 481);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "کسر از حقوق ماه:";
            // 
            // cmb_sandogh
            // 
            this.cmb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_sandogh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_sandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sandogh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_sandogh.FormattingEnabled = true;
            this.cmb_sandogh.Location = new System.Drawing.Point(12, 477);
            this.cmb_sandogh.Name = "cmb_sandogh";
            this.cmb_sandogh.Size = new System.Drawing.Size(128, 22);
            this.cmb_sandogh.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 481);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "صندوق دریافت کننده وجه:";
            // 
            // grid_send_excel
            // 
            this.grid_send_excel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grid_send_excel_DesignTimeLayout.LayoutString = resources.GetString("grid_send_excel_DesignTimeLayout.LayoutString");
            this.grid_send_excel.DesignTimeLayout = grid_send_excel_DesignTimeLayout;
            this.grid_send_excel.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.SolidFocusCell;
            this.grid_send_excel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_send_excel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_send_excel.GroupByBoxVisible = false;
            this.grid_send_excel.Location = new System.Drawing.Point(0, 271);
            this.grid_send_excel.Name = "grid_send_excel";
            this.grid_send_excel.Size = new System.Drawing.Size(790, 200);
            this.grid_send_excel.TabIndex = 1;
            this.grid_send_excel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(705, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "لیست خلاصه";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(705, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "لیست جزئیات";
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.Location = new System.Drawing.Point(408, 508);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(146, 44);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton3.TabIndex = 7;
            this.uiButton3.Text = "ارسال به اکسل پایین";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 508);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "تاریخ سند:";
            // 
            // tb_dattmp
            // 
            this.tb_dattmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dattmp.Location = new System.Drawing.Point(213, 525);
            this.tb_dattmp.Name = "tb_dattmp";
            this.tb_dattmp.Size = new System.Drawing.Size(84, 22);
            this.tb_dattmp.TabIndex = 16;
            this.tb_dattmp.Leave += new System.EventHandler(this.tb_dattmp_Leave);
            // 
            // edit_list_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.tb_dattmp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grid_send_excel);
            this.Controls.Add(this.cmb_sandogh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_month);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.ntb_mande);
            this.Controls.Add(this.ntb_mand);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_edit_ld);
            this.Name = "edit_list_detail";
            this.Text = "ارسال لیست مانده ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.totcast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.totcast_FormClosed);
            this.Load += new System.EventHandler(this.totcast_Load);
            this.Shown += new System.EventHandler(this.totcast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totcast_KeyDown);
            this.Leave += new System.EventHandler(this.totcast_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.dg_edit_ld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_send_excel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
