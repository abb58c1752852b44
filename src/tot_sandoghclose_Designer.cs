/*
 * Builds the form's controls: a group box holding the date box and the three-item grouping combo,
 * whose item order matches select_dg's index mapping, plus print, exit and help buttons and a
 * read-only grid with a fixed bottom total row. It also wires their events to the handlers in the
 * other partial class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;

using Janus.Windows.EditControls;
using System.Drawing;
using System.Data.SqlClient;
namespace CYVELIN
{
    partial class tot_sandoghclose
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
            // Disposes designer components only when called from Dispose(), not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region برای عدم کاهش حجم لایوت
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_tot_sandoghclose_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tot_sandoghclose));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_grouptype = new Janus.Windows.EditControls.UIComboBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_tot_sandoghclose = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tot_sandoghclose)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label17);
            this.uiGroupBox1.Controls.Add(this.cmb_grouptype);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(779, 56);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(559, 21);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(154, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(720, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 14);
            this.label4.TabIndex = 234;
            this.label4.Text = "  تاريخ:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(371, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 13);
            this.label17.TabIndex = 232;
            this.label17.Text = "نوع جمع بندی :";
            // 
            // cmb_grouptype
            // 
            this.cmb_grouptype.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            // 
            // uiComboBoxItem1
            // 
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "کامپیوتر";
            // 
            // uiComboBoxItem2
            // 
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "کاربر";
            // 
            // uiComboBoxItem3
            // 
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "کامپیوتر و کاربر";
            this.cmb_grouptype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_grouptype.Location = new System.Drawing.Point(158, 21);
            this.cmb_grouptype.Name = "cmb_grouptype";
            this.cmb_grouptype.Size = new System.Drawing.Size(209, 21);
            this.cmb_grouptype.TabIndex = 1;
            this.cmb_grouptype.Tag = "label17,se";
            this.cmb_grouptype.Enter += new System.EventHandler(this.cmb_grouptype_Enter);
            this.cmb_grouptype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_grouptype_KeyDown);
            this.cmb_grouptype.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(725, 510);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(665, 510);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_tot_sandoghclose
            // 
            this.dg_tot_sandoghclose.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tot_sandoghclose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tot_sandoghclose.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_tot_sandoghclose_DesignTimeLayout.LayoutString = resources.GetString("dg_tot_sandoghclose_DesignTimeLayout.LayoutString");
            this.dg_tot_sandoghclose.DesignTimeLayout = dg_tot_sandoghclose_DesignTimeLayout;
            this.dg_tot_sandoghclose.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.AfterEditIsComplete;
            this.dg_tot_sandoghclose.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tot_sandoghclose.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tot_sandoghclose.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Backward;
            this.dg_tot_sandoghclose.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tot_sandoghclose.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_tot_sandoghclose.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tot_sandoghclose.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_tot_sandoghclose.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_tot_sandoghclose.GroupByBoxVisible = false;
            this.dg_tot_sandoghclose.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_tot_sandoghclose.Location = new System.Drawing.Point(7, 64);
            this.dg_tot_sandoghclose.Name = "dg_tot_sandoghclose";
            this.dg_tot_sandoghclose.RecordNavigator = true;
            this.dg_tot_sandoghclose.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tot_sandoghclose.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tot_sandoghclose.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Backward;
            this.dg_tot_sandoghclose.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tot_sandoghclose.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_tot_sandoghclose.Size = new System.Drawing.Size(779, 440);
            this.dg_tot_sandoghclose.TabIndex = 1;
            this.dg_tot_sandoghclose.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tot_sandoghclose.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.dg_tot_sandoghclose.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_tot_sandoghclose.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.dg_tot_sandoghclose.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_tot_sandoghclose.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_tot_sandoghclose.FormattingRow += new RowLoadEventHandler(dg_tot_sandoghclose_FormattingRow);
            this.dg_tot_sandoghclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tot_sandogh_KeyDown);
            this.dg_tot_sandoghclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tot_sandogh_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(7, 510);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tot_sandoghclose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_tot_sandoghclose);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimizeBox = false;
            this.Name = "tot_sandoghclose";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کلی فروش در روزهای قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tot_sandoghclose_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclose_sandogh_FormClosed);
            this.Load += new System.EventHandler(this.frmclose_sandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmclose_sandogh_KeyDown);
            this.Resize += new System.EventHandler(this.tot_sandoghclose_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tot_sandoghclose)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
