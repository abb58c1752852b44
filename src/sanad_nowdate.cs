/*
 * Shows a date-range screen whose grid is filled with records from the database helper, and lets
 * the user print or export what the grid holds. The view button converts the two typed dates with
 * mainclass.ToSmalMiladiDate into two hidden text boxes and passes those values to
 * db.Select_sanad_nowdate. Once the grid has rows, the user can print through a Stimulsoft
 * template, print the grid itself with a centred two-line header, or send it to Excel. Keyboard
 * handlers chain the focus. Holding Shift on a print button sets flags so the next print shows a
 * dialog instead of printing straight away. Form and grid settings are restored on Load and saved
 * on closing through the shared myclass.s helper.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Design;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class sanad_nowdate : Form
    {
        /// <summary>
        /// Database helper, used only by the view button to fill the grid for the chosen range.
        /// </summary>
        private AccessToDB db = new AccessToDB();
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.EditControls.UIButton Prn_List;
        /// <summary>
        /// One print document shared by every list-print click; each click sets its printer
        /// settings, grid and page handler again before printing.
        /// </summary>
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private Janus.Windows.GridEX.GridEX grid_sanad_nowdate;
        private Label label1;
        private Label label2;
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        /// <summary>
        /// Read by Prn_List_Click to choose the maximized preview over a direct print, and cleared
        /// only after that preview closes.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Read by Prn_Click, where a value of 1 opens frm_PrintDialog. Shift on either print
        /// button sets both flags together, but each flag is reset only by its own print path.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Header lines drawn by the grid page handler, filled from the first row of
        /// RptClass.Get_title; if that call returns no rows, they keep their earlier values.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Hidden boxes that carry the converted start and end dates from the view button to the
        /// database query.
        /// </summary>
        private TextBox textBox1;
        private TextBox textBox2;
        private GroupBox groupBox1;
        private Janus.Windows.EditControls.UIButton btn_view;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public sanad_nowdate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enter moves to the end date, and suppressing the key keeps the Enter press itself from
        /// reaching the box.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Date_To.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// After the shared leave handling, the typed start date is rewritten through
        /// main.machdate, so later steps read the normalized text.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            this.Date_From.Text = main.machdate(this.Date_From.Text);
        }
        
        private void Date_To_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter from the end date moves on to the grid, completing the start date, end date, grid
        /// order.
        /// </summary>
        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grid_sanad_nowdate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The end date gets the same main.machdate rewrite as the start date when focus leaves it.
        /// </summary>
        private void Date_To_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            this.Date_To.Text = main.machdate(this.Date_To.Text);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Left arrow cycles focus through the bottom buttons: Prn, Prn_List, Send_to_exell,
        /// Exit, then back to Prn. IsInputKey lets the button handle the arrow instead of the
        /// form's default navigation.
        /// </summary>
        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.Prn.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Draws the two title lines near the top of each grid page, centred across the paper. In
        /// landscape the paper height is the printed width. For example, a paper width of 850 gives
        /// a centre of 425, so a title measuring 200 starts at x = 325. The lines sit at y = 25 and
        /// y = 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int width = 0;
            if (this.gridexprintdoc.DefaultPageSettings.Landscape)
            {
                width = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                width = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            }
            Pen pen = new Pen(Color.Black, 2f);
            Rectangle rectangle = new Rectangle(0x23, 0, width - (35 + 30), 90);
            Font font = new Font("Tahoma", 10f, FontStyle.Bold);
            e.Graphics.DrawString(this.title1, font, Brushes.Black, width / 2 - (e.Graphics.MeasureString(this.title1, font).Width / 2f), 25f);
            e.Graphics.DrawString(this.title2, font, Brushes.Black, width / 2 - (e.Graphics.MeasureString(this.title2, font).Width / 2f), 55f);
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
        /// Creates the controls, loads the grid layout string from the form's resources, and wires
        /// every event handler used below.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_sanad_nowdate_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sanad_nowdate));
            this.grid_sanad_nowdate = new Janus.Windows.GridEX.GridEX();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_view = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_sanad_nowdate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid_sanad_nowdate
            // 
            this.grid_sanad_nowdate.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_sanad_nowdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_sanad_nowdate.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
                " فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData" +
                ">";
            grid_sanad_nowdate_DesignTimeLayout.LayoutString = resources.GetString("grid_sanad_nowdate_DesignTimeLayout.LayoutString");
            this.grid_sanad_nowdate.DesignTimeLayout = grid_sanad_nowdate_DesignTimeLayout;
            this.grid_sanad_nowdate.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewRecord;
            this.grid_sanad_nowdate.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_sanad_nowdate.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_sanad_nowdate.FocusCellFormatStyle.BackColor = System.Drawing.Color.White;
            this.grid_sanad_nowdate.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grid_sanad_nowdate.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sanad_nowdate.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_sanad_nowdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_sanad_nowdate.FrozenColumns = 1;
            this.grid_sanad_nowdate.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_sanad_nowdate.GroupByBoxVisible = false;
            this.grid_sanad_nowdate.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_sanad_nowdate.Location = new System.Drawing.Point(11, 77);
            this.grid_sanad_nowdate.Name = "grid_sanad_nowdate";
            this.grid_sanad_nowdate.RecordNavigator = true;
            this.grid_sanad_nowdate.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_sanad_nowdate.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sanad_nowdate.Size = new System.Drawing.Size(770, 409);
            this.grid_sanad_nowdate.TabIndex = 2;
            this.grid_sanad_nowdate.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.MoveFromFirstCellOfGrid;
            this.grid_sanad_nowdate.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BelowTable;
            this.grid_sanad_nowdate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_sanad_nowdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_sanad_nowdate_KeyDown);
            this.grid_sanad_nowdate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_sanad_nowdate_MouseClick);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(30, 5);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(11, 21);
            this.textBox2.TabIndex = 198;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(7, 5);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(17, 21);
            this.textBox1.TabIndex = 197;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.Date_To.Location = new System.Drawing.Point(152, 28);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(100, 21);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.Date_From.Location = new System.Drawing.Point(325, 28);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(100, 21);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(427, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 195;
            this.label1.Text = "از تاريخ:";
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Send_to_exell.Location = new System.Drawing.Point(575, 497);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 5;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Exit.Location = new System.Drawing.Point(515, 497);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 6;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn_List.Location = new System.Drawing.Point(635, 497);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(86, 60);
            this.Prn_List.TabIndex = 4;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn.Location = new System.Drawing.Point(721, 497);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 3;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Date_To);
            this.groupBox1.Controls.Add(this.Date_From);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(310, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاریخ ثبت(تاریخی که ثبت موقت در آن تاریخ ثبت شده است- این تاریخ با تاریخ ثبت موقت" +
                " فرق دارد)";
            // 
            // btn_view
            // 
            this.btn_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_view.Location = new System.Drawing.Point(64, 8);
            this.btn_view.Name = "btn_view";
            this.btn_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_view.ShowFocusRectangle = false;
            this.btn_view.Size = new System.Drawing.Size(60, 60);
            this.btn_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_view.TabIndex = 1;
            this.btn_view.Tag = "sh";
            this.btn_view.Text = "مشاهده";
            this.btn_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(11, 497);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // sanad_nowdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grid_sanad_nowdate);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sanad_nowdate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ليست ثبتهای  خارج از تاريخ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sanad_nowdate_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sanad_nowdate_FormClosed);
            this.Load += new System.EventHandler(this.sanad_nowdate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sanad_nowdate_KeyDown);
            this.Resize += new System.EventHandler(this.sanad_nowdate_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_sanad_nowdate)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Prints through the Report_sanad_nowdate.mrt template, using a table built from the grid
        /// by main.get_data_with_sort. If that table is empty, nothing happens. Any exception shows
        /// a printer-settings message and is logged.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (this.grid_sanad_nowdate.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                try
                {
                    DataTable table = new DataTable();
                    table = main.get_data_with_sort(this.grid_sanad_nowdate);
                    if (table.Rows.Count > 0)
                    {
                        RptClass class2 = new RptClass();
                        DataTable table2 = class2.Get_title();
                        string strFromDate = this.Date_From.Text;
                        string strToDate = this.Date_To.Text;
                        string strRptTitle1 = "";
                        string strRptTitle2 = "";
                        // Titles stay empty strings when Get_title returns no rows, so the report
                        // still prints, just without them.
                        if (table2.Rows.Count > 0)
                        {
                            strRptTitle1 = table2.Rows[0]["title1"].ToString();
                            strRptTitle2 = table2.Rows[0]["title2"].ToString();
                        }

                        // Stops before any report object is created when the template file cannot
                        // be found.
                        if (!objstimal.isReportExists("Report_sanad_nowdate.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست Report_sanad_nowdate.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string strReportName = main.getStimulReportsPath() + @"Report_sanad_nowdate.mrt";
                        StiReport report = new StiReport();
                        report.Load(strReportName);
                        // Only components named txt_title1, txt_title2, txt_azdat and txt_tadat
                        // receive text; the cast assumes each of those is a StiText.
                        foreach (StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((StiText)component).Text = (StiExpression)strRptTitle1;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((StiText)component).Text = (StiExpression)strRptTitle2;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((StiText)component).Text = (StiExpression)strFromDate;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((StiText)component).Text = (StiExpression)strToDate;
                            }
                        }
                        // Registers the grid data after the text fields are set, then applies the
                        // shared printer options before printing.
                        report.RegData(table);
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        // When Shift was held, the flag is consumed and the user picks printer
                        // options in frm_PrintDialog.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            frm_PrintDialog fpd = new frm_PrintDialog(report);
                            CYVELIN.myclass.s.showf(fpd);
                        }
                        else
                        {
                            // A direct print happens only when printer_Option.IPC() is positive;
                            // otherwise the click ends with no output and no message.
                            if (printer_Option.IPC() > 0)
                                {
                                    report.PrinterSettings.ShowDialog = false;
                                    report.Print();
                                }
                        }
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exception.Message), "");
                }
            }
        }

        /// <summary>
        /// Prints the grid itself through the shared GridEX print document, using the titles loaded
        /// just before.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (this.grid_sanad_nowdate.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass class2 = new RptClass();
                DataTable table = new DataTable();
                table = class2.Get_title();
                if (table.Rows.Count > 0)
                {
                    this.title1 = table.Rows[0]["title1"].ToString();
                    this.title2 = table.Rows[0]["title2"].ToString();
                }
                this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                this.gridexprintdoc.GridEX = this.grid_sanad_nowdate;
                this.gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                this.prntprewdialog.Document = this.gridexprintdoc;
                this.gridexprintdoc.ExpandFarColumn = false;
                this.prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    // With Shift held, a maximized preview is shown and the flag is cleared after
                    // it closes; otherwise the grid prints directly with the list printer
                    // settings.
                    if (this.shiftState)
                    {
                        this.prntprewdialog.ShowDialog();
                        this.shiftState = false;
                    }
                    else
                    {
                        this.gridexprintdoc.Print();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(exception.Message), "0");
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Shift pressed while this button has focus arms both print flags, so the dialog path
        /// applies to the next print from either button.
        /// </summary>
        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.Send_to_exell.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same Shift handling as the list button, so either print button can arm the dialog path.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.Prn_List.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Exports the grid's current contents to Excel through the shared helper, only when the
        /// grid has rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (this.grid_sanad_nowdate.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                CYVELIN.myclass.s.sendToExcell(this.grid_sanad_nowdate);
            }
        }

        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.Exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Hands the closed form to the shared helper's frm_close.
        /// </summary>
        private void sanad_nowdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Escape closes the form from any control, because KeyPreview is on and the form sees keys
        /// first.
        /// </summary>
        private void sanad_nowdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Restores user and grid settings when grid_setting is on, then fills in both dates. The
        /// start date is today's Shamsi date passed through main.machdate, while the end date gets
        /// today's date unchanged.
        /// </summary>
        private void sanad_nowdate_Load(object sender, EventArgs e)
        {
            CYVELIN.rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.grid_sanad_nowdate.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            this.Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            this.Date_To.Text = mainclass.ShamsiDateNow();

        }

        /// <summary>
        /// Saves the form's settings before it closes, while the controls still exist.
        /// </summary>
        private void sanad_nowdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void Date_From_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// A right click opens a grid settings window that is not modal and works on this grid.
        /// </summary>
        private void grid_sanad_nowdate_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frgd = new frmgridxsetting(this.grid_sanad_nowdate);
                frgd.Show();
            }
        }

        /// <summary>
        /// The Pause key clears every sort applied to the grid.
        /// </summary>
        private void grid_sanad_nowdate_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.grid_sanad_nowdate);
            }
        }

        /// <summary>
        /// An empty start date stops with a message. If the start date passes chk_date_janus, both
        /// dates must be non-empty, and both are converted into the hidden boxes. The query itself
        /// runs only in the branch where the end date is filled in and passes chk_date_janus.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(this.Date_From.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Date_From.Focus();
                textBox1.Text = "";
            }
            else
            {
                
                if (mainclass.chk_date_janus(Date_From))
                {
                    if (this.Date_From.Text.Trim().Length == 0 | this.Date_To.Text.Trim().Length == 0)
                    {
                        return;
                    }
                    this.textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_From.Text.Trim()).ToString();
                    this.textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_To.Text.Trim()).ToString();
                }
                // With no end date, textBox2 gets today's converted date, but no query runs on
                // this click.
                if (string.IsNullOrEmpty(this.Date_To.Text.Trim()))
                {
                    this.textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                }
                else
                {
                    if (mainclass.chk_date_janus(Date_To))
                    {
                        if (this.Date_From.Text.Trim().Length == 0 | this.Date_To.Text.Trim().Length == 0)
                        {
                            return;
                        }
                        this.textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                        this.textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

                        // The converted dates from the hidden boxes bound the rows loaded into the
                        // grid.
                        db.Select_sanad_nowdate(this.grid_sanad_nowdate, textBox1.Text.Trim(), textBox2.Text.Trim());
                    }
                }

            }
        }

        /// <summary>
        /// Opens help for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void sanad_nowdate_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
