/*
 * A form where the user first picks a source on the toolbar and then presses the second button to
 * pass the chosen HTML file to GetHtmlTableData. The two steps share state through bank_type and
 * bank_file, so the toolbar click must come first. Pressing the button while bank_type still holds
 * its starting value of -1 does nothing. Closing the form saves its settings through myclass.s,
 * and Shift+F11 opens a calculator through the same object.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class gardeshhesab : Form
    {
        /// <summary>
        /// Path returned by Open_Html_File. It stays null until a toolbar button with index 0 to 4
        /// is clicked, and it becomes null again if the dialog returns an empty name.
        /// </summary>
        private string bank_file;
        /// <summary>
        /// Position of the last clicked toolbar button, or -1 if none has been clicked. Only the
        /// values 0 to 4 lead to any work in bt_gardeshhesab_Click.
        /// </summary>
        private int bank_type = -1;
        private IContainer components = null;
        private UIButton bt_exit;
        private UIButton bt_gardeshhesab;
        private ImageList imageList1;
        /// <summary>
        /// A single dialog instance is created with the form and reused by every call to
        /// Open_Html_File.
        /// </summary>
        private OpenFileDialog openFileDialog = new OpenFileDialog();
        private UIGroupBox panel2;
        private ToolBar toolBar_banks;
        private ToolBarButton toolBarButton10;
        private ToolBarButton toolBarButton11;
        private ToolBarButton toolBarButton12;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton4;
        private ToolBarButton toolBarButton5;
        private ToolBarButton toolBarButton6;
        private ToolBarButton toolBarButton7;
        private ToolBarButton toolBarButton8;
        private ToolBarButton toolBarButton9;

        public gardeshhesab()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Builds a GetHtmlTableData from the selected type and hands it bank_file. For example,
        /// after the third toolbar button is clicked, bank_type is 2 and GetHtmlTableData(2) reads
        /// that file. Values -1 and 5 to 10 match no case, so the click is ignored.
        /// </summary>
        private void bt_gardeshhesab_Click(object sender, EventArgs e)
        {
            switch (this.bank_type)
            {
                case 0:
                {
                    GetHtmlTableData data4 = new GetHtmlTableData(0);
                    data4.GetTableData(this.bank_file);
                    return;
                }
                case 1:
                {
                    GetHtmlTableData data10 = new GetHtmlTableData(1);
                    data10.GetTableData(this.bank_file);
                    return;
                }
                case 2:
                {
                    GetHtmlTableData data = new GetHtmlTableData(2);
                    data.GetTableData(this.bank_file);
                    return;
                }
                case 3:
                {
                    GetHtmlTableData data9 = new GetHtmlTableData(3);
                    data9.GetTableData(this.bank_file);
                    return;
                }
                case 4:
                {
                    GetHtmlTableData data2 = new GetHtmlTableData(4);
                    data2.GetTableData(this.bank_file);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on every close, including a close started by bt_exit, so the form's settings are
        /// saved each time.
        /// </summary>
        private void gardeshhesab_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The check uses the Shift bit from the modifiers, so the calculator still opens if Ctrl
        /// or Alt is also held.
        /// </summary>
        private void gardeshhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                CYVELIN.myclass.s.showcalculator();
            }
        }

        private void gardeshhesab_Load(object sender, EventArgs e)
        {
        }

        private void gardeshhesab_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the buttons in AddRange sets the indexes that toolBar_banks_ButtonClick
        /// switches on. Indexes 5 to 10 are the buttons created with Enabled set to false. Their
        /// ImageIndex values are set one by one and do not follow the list order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(gardeshhesab));
            this.panel2 = new UIGroupBox();
            this.toolBar_banks = new ToolBar();
            this.toolBarButton4 = new ToolBarButton();
            this.toolBarButton9 = new ToolBarButton();
            this.toolBarButton11 = new ToolBarButton();
            this.toolBarButton12 = new ToolBarButton();
            this.toolBarButton8 = new ToolBarButton();
            this.toolBarButton3 = new ToolBarButton();
            this.toolBarButton5 = new ToolBarButton();
            this.toolBarButton6 = new ToolBarButton();
            this.toolBarButton7 = new ToolBarButton();
            this.toolBarButton2 = new ToolBarButton();
            this.toolBarButton10 = new ToolBarButton();
            this.imageList1 = new ImageList(this.components);
            this.bt_exit = new UIButton();
            this.bt_gardeshhesab = new UIButton();
            ((ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            base.ResumeLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.toolBar_banks);
            this.panel2.Location = new Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(497, 104);
            this.panel2.TabIndex = 1;
            this.panel2.Tag = "null,null,null,1,1,1,2,pn";
            // 
            // toolBar_banks
            // 
            this.toolBar_banks.Appearance = ToolBarAppearance.Flat;
            this.toolBar_banks.AutoSize = false;
            this.toolBar_banks.Buttons.AddRange(new ToolBarButton[] {
                this.toolBarButton4,
                this.toolBarButton9,
                this.toolBarButton11,
                this.toolBarButton12,
                this.toolBarButton8,
                this.toolBarButton3,
                this.toolBarButton5,
                this.toolBarButton6,
                this.toolBarButton7,
                this.toolBarButton2,
                this.toolBarButton10});
            this.toolBar_banks.Cursor = Cursors.Hand;
            this.toolBar_banks.Dock = DockStyle.None;
            this.toolBar_banks.DropDownArrows = true;
            this.toolBar_banks.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolBar_banks.ImageList = this.imageList1;
            this.toolBar_banks.Location = new Point(-2, 3);
            this.toolBar_banks.Name = "toolBar_banks";
            this.toolBar_banks.ShowToolTips = true;
            this.toolBar_banks.Size = new Size(502, 57);
            this.toolBar_banks.TabIndex = 4;
            this.toolBar_banks.Tag = "null,null,null,1,1,1,1,fr";
            this.toolBar_banks.ButtonClick += new ToolBarButtonClickEventHandler(this.toolBar_banks_ButtonClick);
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.ImageIndex = 2;
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Text = "مسكن";
            // 
            // toolBarButton9
            // 
            this.toolBarButton9.ImageIndex = 1;
            this.toolBarButton9.Name = "toolBarButton9";
            this.toolBarButton9.Text = "ملت";
            // 
            // toolBarButton11
            // 
            this.toolBarButton11.ImageIndex = 8;
            this.toolBarButton11.Name = "toolBarButton11";
            this.toolBarButton11.Text = "صادرات";
            // 
            // toolBarButton12
            // 
            this.toolBarButton12.ImageIndex = 3;
            this.toolBarButton12.Name = "toolBarButton12";
            this.toolBarButton12.Text = "ملي";
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.ImageIndex = 9;
            this.toolBarButton8.Name = "toolBarButton8";
            this.toolBarButton8.Text = "سامان";
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Enabled = false;
            this.toolBarButton3.ImageIndex = 4;
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Text = "اقتصاد نوين";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.Enabled = false;
            this.toolBarButton5.ImageIndex = 10;
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Text = "سپه";
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.Enabled = false;
            this.toolBarButton6.ImageIndex = 7;
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Text = "رفاه";
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.Enabled = false;
            this.toolBarButton7.ImageIndex = 11;
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Text = "تجارت";
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.Enabled = false;
            this.toolBarButton2.ImageIndex = 0;
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Text = "كشاورزي";
            // 
            // toolBarButton10
            // 
            this.toolBarButton10.Enabled = false;
            this.toolBarButton10.ImageIndex = 5;
            this.toolBarButton10.Name = "toolBarButton10";
            this.toolBarButton10.Text = "پارسيان";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arm_keshavarzi.jpg");
            this.imageList1.Images.SetKeyName(1, "arm_maskan.jpg");
            this.imageList1.Images.SetKeyName(2, "arm_mellat.jpg");
            this.imageList1.Images.SetKeyName(3, "arm_melli.jpg");
            this.imageList1.Images.SetKeyName(4, "arm_novin.jpg");
            this.imageList1.Images.SetKeyName(5, "arm_parsian.jpg");
            this.imageList1.Images.SetKeyName(6, "arm_pasargad.jpg");
            this.imageList1.Images.SetKeyName(7, "arm_refah.jpg");
            this.imageList1.Images.SetKeyName(8, "arm_saderat.jpg");
            this.imageList1.Images.SetKeyName(9, "arm_saman.jpg");
            this.imageList1.Images.SetKeyName(10, "arm_sepah.jpg");
            this.imageList1.Images.SetKeyName(11, "arm_tejarat.jpg");
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.bt_exit.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new Point(387, 122);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 16;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            // 
            // bt_gardeshhesab
            // 
            this.bt_gardeshhesab.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_gardeshhesab.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.bt_gardeshhesab.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.bt_gardeshhesab.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_gardeshhesab.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_gardeshhesab.Location = new Point(447, 122);
            this.bt_gardeshhesab.Name = "bt_gardeshhesab";
            this.bt_gardeshhesab.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_gardeshhesab.Office2007CustomColor = Color.SteelBlue;
            this.bt_gardeshhesab.ShowFocusRectangle = false;
            this.bt_gardeshhesab.Size = new Size(60, 60);
            this.bt_gardeshhesab.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_gardeshhesab.TabIndex = 15;
            this.bt_gardeshhesab.Tag = "sa";
            this.bt_gardeshhesab.Text = "ذخيره";
            this.bt_gardeshhesab.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_gardeshhesab.Click += new EventHandler(this.bt_gardeshhesab_Click);
            // 
            // gardeshhesab
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(521, 187);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_gardeshhesab);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "gardeshhesab";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دريافت اطلاعات از پايگاه";
            this.Load += new EventHandler(this.gardeshhesab_Load);
            this.FormClosing += new FormClosingEventHandler(this.gardeshhesab_FormClosing);
            this.Resize += new EventHandler(this.gardeshhesab_Resize);
            this.KeyDown += new KeyEventHandler(this.gardeshhesab_KeyDown);
            ((ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the dialog without checking its result and decides only from FileName. An empty
        /// name gives null, and any other name is returned as it is.
        /// </summary>
        public string Open_Html_File()
        {
            this.openFileDialog.Title = "Open File";
            this.openFileDialog.InitialDirectory = "DeskTop:";
            this.openFileDialog.Filter = "html files (*.html)|*.htm|All Files|*.*";
            this.openFileDialog.Multiselect = false;
            this.openFileDialog.ShowDialog();
            string fileName = this.openFileDialog.FileName;
            if (fileName != "")
            {
                return fileName;
            }
            return null;
        }

        /// <summary>
        /// Maps a button's position in the toolbar to bank_type. Only positions 0 to 4 also open a
        /// file, which replaces any earlier bank_file. Positions 5 to 10 change only the type and
        /// leave bank_file as it was.
        /// </summary>
        private void toolBar_banks_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (this.toolBar_banks.Buttons.IndexOf(e.Button))
            {
                case 0:
                    this.bank_type = 0;
                    this.bank_file = this.Open_Html_File();
                    return;

                case 1:
                    this.bank_type = 1;
                    this.bank_file = this.Open_Html_File();
                    return;

                case 2:
                    this.bank_type = 2;
                    this.bank_file = this.Open_Html_File();
                    return;

                case 3:
                    this.bank_type = 3;
                    this.bank_file = this.Open_Html_File();
                    return;

                case 4:
                    this.bank_type = 4;
                    this.bank_file = this.Open_Html_File();
                    return;

                case 5:
                    this.bank_type = 5;
                    return;

                case 6:
                    this.bank_type = 6;
                    return;

                case 7:
                    this.bank_type = 7;
                    return;

                case 8:
                    this.bank_type = 8;
                    return;

                case 9:
                    this.bank_type = 9;
                    return;

                case 10:
                    this.bank_type = 10;
                    return;
            }
        }
    }
}
