namespace CYVELIN
{
    partial class frm_report_maser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_list_repmasir_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_maser));
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.dg_list_repmasir = new Janus.Windows.GridEX.GridEX();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.treeview_area2 = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_repmasir)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(490, 426);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(76, 66);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(653, 426);
            this.bt_print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(74, 66);
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // dg_list_repmasir
            // 
            this.dg_list_repmasir.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_repmasir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_repmasir_DesignTimeLayout.LayoutString = resources.GetString("dg_list_repmasir_DesignTimeLayout.LayoutString");
            this.dg_list_repmasir.DesignTimeLayout = dg_list_repmasir_DesignTimeLayout;
            this.dg_list_repmasir.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_repmasir.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_repmasir.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_repmasir.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_repmasir.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_repmasir.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_repmasir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_repmasir.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_repmasir.GroupByBoxVisible = false;
            this.dg_list_repmasir.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_repmasir.Location = new System.Drawing.Point(3, 11);
            this.dg_list_repmasir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg_list_repmasir.Name = "dg_list_repmasir";
            this.dg_list_repmasir.RecordNavigator = true;
            this.dg_list_repmasir.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_repmasir.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_repmasir.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_repmasir.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_repmasir.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_repmasir.Size = new System.Drawing.Size(459, 410);
            this.dg_list_repmasir.TabIndex = 2;
            this.dg_list_repmasir.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_repmasir.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_repmasir.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_repmasir.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_repmasir.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_repmasir_FormattingRow);
            this.dg_list_repmasir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_repmasir_MouseClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(566, 426);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 66);
            this.button1.TabIndex = 4;
            this.button1.Tag = "sn.ex";
            this.button1.Text = "اکسل";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // treeview_area2
            // 
            this.treeview_area2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeview_area2.BackColor = System.Drawing.SystemColors.Window;
            this.treeview_area2.CheckBoxes = true;
            this.treeview_area2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.treeview_area2.HideSelection = false;
            this.treeview_area2.Location = new System.Drawing.Point(480, 11);
            this.treeview_area2.Name = "treeview_area2";
            this.treeview_area2.RightToLeftLayout = true;
            this.treeview_area2.Size = new System.Drawing.Size(248, 410);
            this.treeview_area2.TabIndex = 6;
            this.treeview_area2.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeview_area_AfterCheck);
            this.treeview_area2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeview_area2_KeyDown);
            this.treeview_area2.ParentChanged += new System.EventHandler(this.treeview_area2_ParentChanged);
            // 
            // frm_report_maser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(731, 503);
            this.Controls.Add(this.treeview_area2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dg_list_repmasir);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frm_report_maser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش مشتريها و مسير";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_report_maser_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_report_maser_FormClosed);
            this.Load += new System.EventHandler(this.frm_report_maser_Load);
            this.Shown += new System.EventHandler(this.frm_report_maser_Shown);
            this.Resize += new System.EventHandler(this.frm_report_maser_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_repmasir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.GridEX.GridEX dg_list_repmasir;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.TreeView treeview_area2;
    }
}
