namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frm_del_kala
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_del_kala));
            this.dg_prctmp_del = new GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_prctmp_del.BeginInit();
            this.SuspendLayout();
            this.dg_prctmp_del.AllowEdit = InheritableBoolean.False;
            this.dg_prctmp_del.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            layout.LayoutString = manager.GetString("dg_prctmp_del_DesignTimeLayout.LayoutString");
            this.dg_prctmp_del.DesignTimeLayout = layout;
            this.dg_prctmp_del.Dock = DockStyle.Top;
            this.dg_prctmp_del.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_prctmp_del.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prctmp_del.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prctmp_del.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_prctmp_del.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_prctmp_del.FocusStyle = FocusStyle.Dotted;
            this.dg_prctmp_del.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_prctmp_del.GridLineColor = SystemColors.ActiveCaption;
            this.dg_prctmp_del.GridLineStyle = GridLineStyle.Solid;
            this.dg_prctmp_del.GroupByBoxVisible = false;
            this.dg_prctmp_del.HideSelection = HideSelection.HighlightInactive;
            this.dg_prctmp_del.Location = new Point(0, 0);
            this.dg_prctmp_del.Name = "dg_prctmp_del";
            this.dg_prctmp_del.RecordNavigator = true;
            this.dg_prctmp_del.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prctmp_del.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prctmp_del.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_prctmp_del.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_prctmp_del.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_prctmp_del.Size = new Size(0x2f2, 0x18d);
            this.dg_prctmp_del.TabIndex = 3;
            this.dg_prctmp_del.VisualStyle = VisualStyle.Office2003;
            this.bt_exit.Location = new Point(0x29a, 0x193);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(0x58, 0x44);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x2f2, 0x1da);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.dg_prctmp_del);
            base.Name = "frm_del_kala";
            this.Text = "لیست حذف شدها";
            base.Load += new EventHandler(this.frm_del_kala_Load);
            base.KeyDown += new KeyEventHandler(this.frm_del_kala_KeyDown);
            this.dg_prctmp_del.EndInit();
            this.ResumeLayout(false);
        }
    }
}
