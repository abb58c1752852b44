namespace CYVELIN
{
    partial class frm_zaribNofuzVisitor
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
            Janus.Windows.GridEX.GridEXLayout dg_zaribNofuzV_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_zaribNofuzVisitor));
            this.dg_zaribNofuzV = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.txt_azDat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txt_taDat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_azDat = new System.Windows.Forms.Label();
            this.lbl_taDat = new System.Windows.Forms.Label();
            this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_visitor = new System.Windows.Forms.Label();
            this.lbl_masir = new System.Windows.Forms.Label();
            this.cmb_masir = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_area = new System.Windows.Forms.Label();
            this.cmb_area = new Janus.Windows.EditControls.UIComboBox();
            this.btn_filter = new Janus.Windows.EditControls.UIButton();
            this.tbtt = new System.Windows.Forms.TextBox();
            this.tbat = new System.Windows.Forms.TextBox();
            this.st = new System.Windows.Forms.TextBox();
            this.lbl_noRep = new System.Windows.Forms.Label();
            this.cmb_noRep = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_tolid = new System.Windows.Forms.Label();
            this.lbl_kalagroup = new System.Windows.Forms.Label();
            this.chk_tolid = new System.Windows.Forms.CheckBox();
            this.chk_kalagroup = new System.Windows.Forms.CheckBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_zaribNofuzV)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_zaribNofuzV
            // 
            this.dg_zaribNofuzV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_zaribNofuzV.AutomaticSort = false;
            dg_zaribNofuzV_DesignTimeLayout.LayoutString = resources.GetString("dg_zaribNofuzV_DesignTimeLayout.LayoutString");
            this.dg_zaribNofuzV.DesignTimeLayout = dg_zaribNofuzV_DesignTimeLayout;
            this.dg_zaribNofuzV.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_zaribNofuzV.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_zaribNofuzV.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_zaribNofuzV.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_zaribNofuzV.GroupByBoxVisible = false;
            this.dg_zaribNofuzV.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_zaribNofuzV.Location = new System.Drawing.Point(12, 79);
            this.dg_zaribNofuzV.Name = "dg_zaribNofuzV";
            this.dg_zaribNofuzV.RecordNavigator = true;
            this.dg_zaribNofuzV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_zaribNofuzV.Size = new System.Drawing.Size(760, 415);
            this.dg_zaribNofuzV.TabIndex = 9;
            this.dg_zaribNofuzV.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_zaribNofuzV.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_zaribNofuzV.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_search_all_FormattingRow);
            this.dg_zaribNofuzV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_zaribNofuzV_KeyDown);
            this.dg_zaribNofuzV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_zaribNofuzV_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.Location = new System.Drawing.Point(712, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // txt_azDat
            // 
            this.txt_azDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_azDat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_azDat.Location = new System.Drawing.Point(624, 12);
            this.txt_azDat.Name = "txt_azDat";
            this.txt_azDat.Size = new System.Drawing.Size(100, 22);
            this.txt_azDat.TabIndex = 0;
            this.txt_azDat.TextChanged += new System.EventHandler(this.txt_azDat_TextChanged);
            this.txt_azDat.Enter += new System.EventHandler(this.txt_azDat_Enter);
            this.txt_azDat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_azDat_KeyDown);
            this.txt_azDat.Leave += new System.EventHandler(this.txt_azDat_Leave);
            // 
            // txt_taDat
            // 
            this.txt_taDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_taDat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_taDat.Location = new System.Drawing.Point(624, 51);
            this.txt_taDat.Name = "txt_taDat";
            this.txt_taDat.Size = new System.Drawing.Size(100, 22);
            this.txt_taDat.TabIndex = 1;
            this.txt_taDat.TextChanged += new System.EventHandler(this.txt_taDat_TextChanged);
            this.txt_taDat.Enter += new System.EventHandler(this.txt_taDat_Enter);
            this.txt_taDat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_taDat_KeyDown);
            this.txt_taDat.Leave += new System.EventHandler(this.txt_taDat_Leave);
            // 
            // lbl_azDat
            // 
            this.lbl_azDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_azDat.AutoSize = true;
            this.lbl_azDat.Location = new System.Drawing.Point(730, 16);
            this.lbl_azDat.Name = "lbl_azDat";
            this.lbl_azDat.Size = new System.Drawing.Size(40, 14);
            this.lbl_azDat.TabIndex = 8;
            this.lbl_azDat.Text = "از تاریخ";
            // 
            // lbl_taDat
            // 
            this.lbl_taDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_taDat.AutoSize = true;
            this.lbl_taDat.Location = new System.Drawing.Point(730, 55);
            this.lbl_taDat.Name = "lbl_taDat";
            this.lbl_taDat.Size = new System.Drawing.Size(40, 14);
            this.lbl_taDat.TabIndex = 9;
            this.lbl_taDat.Text = "تا تاریخ";
            // 
            // cmb_visitor
            // 
            this.cmb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_visitor.Location = new System.Drawing.Point(421, 12);
            this.cmb_visitor.Name = "cmb_visitor";
            this.cmb_visitor.Size = new System.Drawing.Size(130, 22);
            this.cmb_visitor.TabIndex = 2;
            this.cmb_visitor.SelectedIndexChanged += new System.EventHandler(this.cmb_visitor_SelectedIndexChanged);
            this.cmb_visitor.TextChanged += new System.EventHandler(this.cmb_visitor_TextChanged);
            this.cmb_visitor.Enter += new System.EventHandler(this.cmb_visitor_Enter);
            this.cmb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_visitor.Leave += new System.EventHandler(this.cmb_visitor_Leave);
            // 
            // lbl_visitor
            // 
            this.lbl_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visitor.AutoSize = true;
            this.lbl_visitor.Location = new System.Drawing.Point(557, 17);
            this.lbl_visitor.Name = "lbl_visitor";
            this.lbl_visitor.Size = new System.Drawing.Size(36, 14);
            this.lbl_visitor.TabIndex = 11;
            this.lbl_visitor.Text = "ویزیتور";
            // 
            // lbl_masir
            // 
            this.lbl_masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_masir.AutoSize = true;
            this.lbl_masir.Location = new System.Drawing.Point(351, 15);
            this.lbl_masir.Name = "lbl_masir";
            this.lbl_masir.Size = new System.Drawing.Size(35, 14);
            this.lbl_masir.TabIndex = 13;
            this.lbl_masir.Text = "مسیر";
            // 
            // cmb_masir
            // 
            this.cmb_masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_masir.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_masir.Location = new System.Drawing.Point(195, 10);
            this.cmb_masir.Name = "cmb_masir";
            this.cmb_masir.Size = new System.Drawing.Size(126, 22);
            this.cmb_masir.TabIndex = 4;
            this.cmb_masir.TextChanged += new System.EventHandler(this.cmb_masir_TextChanged);
            this.cmb_masir.Enter += new System.EventHandler(this.cmb_masir_Enter);
            this.cmb_masir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_masir_KeyDown);
            this.cmb_masir.Leave += new System.EventHandler(this.cmb_masir_Leave);
            // 
            // lbl_area
            // 
            this.lbl_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_area.AutoSize = true;
            this.lbl_area.Location = new System.Drawing.Point(557, 53);
            this.lbl_area.Name = "lbl_area";
            this.lbl_area.Size = new System.Drawing.Size(38, 14);
            this.lbl_area.TabIndex = 15;
            this.lbl_area.Text = "منطقه";
            // 
            // cmb_area
            // 
            this.cmb_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_area.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_area.Location = new System.Drawing.Point(421, 47);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(130, 22);
            this.cmb_area.TabIndex = 3;
            this.cmb_area.TextChanged += new System.EventHandler(this.cmb_area_TextChanged);
            this.cmb_area.Enter += new System.EventHandler(this.cmb_area_Enter);
            this.cmb_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_area_KeyDown);
            this.cmb_area.Leave += new System.EventHandler(this.cmb_area_Leave);
            // 
            // btn_filter
            // 
            this.btn_filter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_filter.Location = new System.Drawing.Point(12, 11);
            this.btn_filter.Name = "btn_filter";
            this.btn_filter.ShowFocusRectangle = false;
            this.btn_filter.Size = new System.Drawing.Size(74, 62);
            this.btn_filter.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_filter.TabIndex = 8;
            this.btn_filter.Tag = "sh";
            this.btn_filter.Text = "نمایش";
            this.btn_filter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_filter.Click += new System.EventHandler(this.btn_filter_Click);
            // 
            // tbtt
            // 
            this.tbtt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbtt.Location = new System.Drawing.Point(233, 500);
            this.tbtt.Name = "tbtt";
            this.tbtt.Size = new System.Drawing.Size(18, 22);
            this.tbtt.TabIndex = 18;
            this.tbtt.Visible = false;
            // 
            // tbat
            // 
            this.tbat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbat.Location = new System.Drawing.Point(195, 500);
            this.tbat.Name = "tbat";
            this.tbat.Size = new System.Drawing.Size(14, 22);
            this.tbat.TabIndex = 17;
            this.tbat.Visible = false;
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(12, 528);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 19;
            this.st.TabStop = false;
            this.st.Visible = false;
            // 
            // lbl_noRep
            // 
            this.lbl_noRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_noRep.AutoSize = true;
            this.lbl_noRep.Location = new System.Drawing.Point(327, 52);
            this.lbl_noRep.Name = "lbl_noRep";
            this.lbl_noRep.Size = new System.Drawing.Size(59, 14);
            this.lbl_noRep.TabIndex = 21;
            this.lbl_noRep.Text = "نوع گزارش";
            // 
            // cmb_noRep
            // 
            this.cmb_noRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_noRep.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_noRep.Location = new System.Drawing.Point(195, 47);
            this.cmb_noRep.Name = "cmb_noRep";
            this.cmb_noRep.Size = new System.Drawing.Size(126, 22);
            this.cmb_noRep.TabIndex = 5;
            this.cmb_noRep.TextChanged += new System.EventHandler(this.cmb_noRep_TextChanged);
            this.cmb_noRep.Enter += new System.EventHandler(this.cmb_noRep_Enter);
            this.cmb_noRep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_noRep_KeyDown);
            this.cmb_noRep.Leave += new System.EventHandler(this.cmb_noRep_Leave);
            // 
            // lbl_tolid
            // 
            this.lbl_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tolid.AutoSize = true;
            this.lbl_tolid.Location = new System.Drawing.Point(113, 15);
            this.lbl_tolid.Name = "lbl_tolid";
            this.lbl_tolid.Size = new System.Drawing.Size(60, 14);
            this.lbl_tolid.TabIndex = 22;
            this.lbl_tolid.Text = "تولید کننده";
            // 
            // lbl_kalagroup
            // 
            this.lbl_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kalagroup.AutoSize = true;
            this.lbl_kalagroup.Location = new System.Drawing.Point(123, 52);
            this.lbl_kalagroup.Name = "lbl_kalagroup";
            this.lbl_kalagroup.Size = new System.Drawing.Size(50, 14);
            this.lbl_kalagroup.TabIndex = 23;
            this.lbl_kalagroup.Text = "گروه کالا";
            // 
            // chk_tolid
            // 
            this.chk_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_tolid.AutoSize = true;
            this.chk_tolid.Location = new System.Drawing.Point(92, 15);
            this.chk_tolid.Name = "chk_tolid";
            this.chk_tolid.Size = new System.Drawing.Size(15, 14);
            this.chk_tolid.TabIndex = 6;
            this.chk_tolid.UseVisualStyleBackColor = true;
            this.chk_tolid.Enter += new System.EventHandler(this.chk_tolid_Enter);
            this.chk_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_tolid_KeyDown);
            this.chk_tolid.Leave += new System.EventHandler(this.chk_tolid_Leave);
            // 
            // chk_kalagroup
            // 
            this.chk_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_kalagroup.AutoSize = true;
            this.chk_kalagroup.Location = new System.Drawing.Point(92, 51);
            this.chk_kalagroup.Name = "chk_kalagroup";
            this.chk_kalagroup.Size = new System.Drawing.Size(15, 14);
            this.chk_kalagroup.TabIndex = 7;
            this.chk_kalagroup.UseVisualStyleBackColor = true;
            this.chk_kalagroup.Enter += new System.EventHandler(this.chk_kalagroup_Enter);
            this.chk_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_kalagroup_KeyDown);
            this.chk_kalagroup.Leave += new System.EventHandler(this.chk_kalagroup_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.Location = new System.Drawing.Point(651, 496);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 11;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frm_zaribNofuzVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.chk_kalagroup);
            this.Controls.Add(this.chk_tolid);
            this.Controls.Add(this.lbl_kalagroup);
            this.Controls.Add(this.lbl_tolid);
            this.Controls.Add(this.lbl_noRep);
            this.Controls.Add(this.cmb_noRep);
            this.Controls.Add(this.st);
            this.Controls.Add(this.tbtt);
            this.Controls.Add(this.tbat);
            this.Controls.Add(this.btn_filter);
            this.Controls.Add(this.lbl_area);
            this.Controls.Add(this.cmb_area);
            this.Controls.Add(this.lbl_masir);
            this.Controls.Add(this.cmb_masir);
            this.Controls.Add(this.lbl_visitor);
            this.Controls.Add(this.cmb_visitor);
            this.Controls.Add(this.lbl_taDat);
            this.Controls.Add(this.lbl_azDat);
            this.Controls.Add(this.txt_taDat);
            this.Controls.Add(this.txt_azDat);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_zaribNofuzV);
            this.Name = "frm_zaribNofuzVisitor";
            this.Text = "ضریب نفوذ ویزیتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_zaribNofuzVisitor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_zaribNofuzVisitor_FormClosed);
            this.Load += new System.EventHandler(this.frm_zaribNofuzVisitor_Load);
            this.Resize += new System.EventHandler(this.frm_zaribNofuzVisitor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_zaribNofuzV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_zaribNofuzV;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.EditBox txt_azDat;
        private Janus.Windows.GridEX.EditControls.EditBox txt_taDat;
        private System.Windows.Forms.Label lbl_azDat;
        private System.Windows.Forms.Label lbl_taDat;
        private Janus.Windows.EditControls.UIComboBox cmb_visitor;
        private System.Windows.Forms.Label lbl_visitor;
        private System.Windows.Forms.Label lbl_masir;
        private Janus.Windows.EditControls.UIComboBox cmb_masir;
        private System.Windows.Forms.Label lbl_area;
        private Janus.Windows.EditControls.UIComboBox cmb_area;
        private Janus.Windows.EditControls.UIButton btn_filter;
        private System.Windows.Forms.TextBox tbtt;
        private System.Windows.Forms.TextBox tbat;
        private System.Windows.Forms.TextBox st;
        private System.Windows.Forms.Label lbl_noRep;
        private Janus.Windows.EditControls.UIComboBox cmb_noRep;
        private System.Windows.Forms.Label lbl_tolid;
        private System.Windows.Forms.Label lbl_kalagroup;
        private System.Windows.Forms.CheckBox chk_tolid;
        private System.Windows.Forms.CheckBox chk_kalagroup;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
