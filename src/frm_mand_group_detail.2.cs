/*
 * A read-only report form that shows the detail rows for the group id passed to its constructor.
 * On Load it applies shared form setup and calls refresh_grid, which runs a stored procedure and
 * fills the grid and the group name box. The buttons preview a print of the grid with a title
 * header, open another form for the selected row's id, export the grid, show help, or close.
 * Closing the form saves its settings.
 */
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class frm_mand_group_detail : orginal1
    {
        /// <summary>
        /// Group id from the constructor; it is read only in Load, so changing it later has no
        /// effect unless refresh_grid runs again.
        /// </summary>
        private int idg;
        private GridEX dg_mand_groups_detail;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button3;
        private TextBox tb_nam;
        private Label label1;
        private GridEXPrintDocument gridEXPrintDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Janus.Windows.EditControls.UIButton button4;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;

        public frm_mand_group_detail(int id)
        {
            this.InitializeComponent();
            this.idg = id;
        }

        private void frm_mand_group_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            this.refresh_grid(this.idg);
        }

        /// <summary>
        /// The procedure must return at least two result sets, with a row in the second. If not,
        /// reading the name throws after the grid is already bound, and the error is shown as a
        /// message. The connection is closed in finally even when Open fails.
        /// </summary>
        private void refresh_grid(int id)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = connection
            };
            DataSet dataSet = new DataSet();
            try
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "group_mand_sp";
                command.Parameters.AddWithValue("@st", 3);
                command.Parameters.AddWithValue("@id", id);
                new SqlDataAdapter(command).Fill(dataSet);
                this.dg_mand_groups_detail.DataSource = dataSet.Tables[0];
                // The name box gets the first column of the second result set's first row.
                this.tb_nam.Text = dataSet.Tables[1].Rows[0][0].ToString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg());
            }
            finally
            {
                connection.Close();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dg_mand_groups_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a modeless settings form bound to this grid.
                new frmgridxsetting(this.dg_mand_groups_detail).Show();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The OK/Cancel prompt appears only when papersize returns 5, thanks to short-circuit
            // evaluation; Cancel aborts the print, and any other paper size skips the prompt.
            if ((run_sp.papersize() == 5) && (MessageBox.Show("!. نیاز دارد  a4  این گزارش جهت چاپ به کاغذ \n. را فشار دهید ok لطفا پس از جایگذاری، کلید", "نرم افزار حسابداری صبا", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Cancel))
            {
                return;
            }
            RptClass @class = new RptClass();
            DataTable table = @class.Get_title();
            string str = "";
            string str2 = "";
            // With an empty title table both lines stay empty, so the page header is just a
            // newline.
            if (table.Rows.Count > 0)
            {
                str = table.Rows[0]["title1"].ToString();
                str2 = table.Rows[0]["title2"].ToString();
            }
            Font font = new Font("Tahoma", 12f);
            // Margins are in hundredths of an inch.
            System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(15, 15, 15, 15);
            this.gridEXPrintDocument1.DefaultPageSettings.Margins = margins;
            this.gridEXPrintDocument1.DefaultPageSettings.Landscape = false;
            // These settings replace the designer's header distance of 15 and the 9.75 pt header
            // font, and they stay on the shared print document for later previews.
            this.gridEXPrintDocument1.HeaderDistance = 50;
            this.gridEXPrintDocument1.PageHeaderCenter = str + Environment.NewLine + str2;
            this.gridEXPrintDocument1.PageHeaderFormatStyle.Font = font;
            // The preview uses gridEXPrintDocument1, which InitializeComponent binds to the grid,
            // so the settings above take effect here.
            this.printPreviewDialog1.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty or no row is current.
            if ((this.dg_mand_groups_detail.RowCount != 0) && (this.dg_mand_groups_detail.Row >= 0))
            {
                // The current row's "id" cell is converted to an int and written as text into the
                // new form's box before it is shown.
                int num = Convert.ToInt32(this.dg_mand_groups_detail.GetRow().Cells["id"].Value);
                view_all all = new view_all();
                all.tb_idcast_viewall.Text = num.ToString();
                myclass.s.showf(all);
            }
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frm_mand_group_detail_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_mand_group_detail_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_mand_groups_detail);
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
        /// Layout changes run between BeginInit/EndInit and SuspendLayout/ResumeLayout. The grid's
        /// column layout is loaded from the form's resources, and the print document and preview
        /// dialog are chained to the grid here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_mand_group_detail));
            this.dg_mand_groups_detail = new GridEX();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button3 = new Janus.Windows.EditControls.UIButton();
            this.tb_nam = new TextBox();
            this.label1 = new Label();
            this.gridEXPrintDocument1 = new GridEXPrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.button4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_mand_groups_detail.BeginInit();
            base.SuspendLayout();
            this.dg_mand_groups_detail.AllowEdit = InheritableBoolean.False;
            this.dg_mand_groups_detail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_mand_groups_detail.AutomaticSort = false;
            layout.LayoutString = manager.GetString("dg_mand_groups_detail_DesignTimeLayout.LayoutString");
            this.dg_mand_groups_detail.DesignTimeLayout = layout;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Horizontal;
            this.dg_mand_groups_detail.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_mand_groups_detail.FocusStyle = FocusStyle.Cell;
            this.dg_mand_groups_detail.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_mand_groups_detail.GridLineStyle = GridLineStyle.Dotted;
            this.dg_mand_groups_detail.GroupByBoxVisible = false;
            this.dg_mand_groups_detail.HideSelection = HideSelection.HighlightInactive;
            this.dg_mand_groups_detail.Location = new Point(2, 0x21);
            this.dg_mand_groups_detail.Margin = new Padding(3, 4, 3, 4);
            this.dg_mand_groups_detail.Name = "dg_mand_groups_detail";
            this.dg_mand_groups_detail.RecordNavigator = true;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Horizontal;
            this.dg_mand_groups_detail.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_mand_groups_detail.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_mand_groups_detail.Size = new Size(0x313, 0x1c5);
            this.dg_mand_groups_detail.TabIndex = 0;
            this.dg_mand_groups_detail.TotalRow = InheritableBoolean.True;
            this.dg_mand_groups_detail.TotalRowPosition = TotalRowPosition.TopFixed;
            this.dg_mand_groups_detail.VisualStyle = VisualStyle.Office2007;
            this.dg_mand_groups_detail.MouseClick += new MouseEventHandler(this.dg_mand_groups_MouseClick);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new Point(0x2cf, 0x1f1);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = Color.SteelBlue;
            this.button1.Size = new Size(60, 60);
            this.button1.TabIndex = 1;
            this.button1.Tag = "pr";
            this.button1.Text = "چاپ";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button3.Location = new Point(0x1eb, 0x1f1);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = Color.SteelBlue;
            this.button3.Size = new Size(60, 60);
            this.button3.TabIndex = 4;
            this.button3.Tag = "ex";
            this.button3.Text = "خروج";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.tb_nam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new Point(0x22c, 4);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new Size(0xab, 0x16);
            this.tb_nam.TabIndex = 3;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.Enter += new EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new EventHandler(this.tb_nam_Leave);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2e9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام گروه";
            this.gridEXPrintDocument1.ExpandFarColumn = false;
            this.gridEXPrintDocument1.FitColumns = Janus.Windows.GridEX.FitColumnsMode.SizingColumns;
            this.gridEXPrintDocument1.FooterDistance = 15;
            this.gridEXPrintDocument1.GridEX = this.dg_mand_groups_detail;
            this.gridEXPrintDocument1.HeaderDistance = 15;
            this.gridEXPrintDocument1.OriginAtMargins = true;
            this.gridEXPrintDocument1.PageHeaderFormatStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.gridEXPrintDocument1.PrintCollapsedRows = false;
            this.gridEXPrintDocument1.RepeatHeaders = false;
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = (Icon) manager.GetObject("printPreviewDialog1.Icon");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button4.Location = new Point(0x27b, 0x1f1);
            this.button4.Name = "button4";
            this.button4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button4.Office2007CustomColor = Color.SteelBlue;
            this.button4.Size = new Size(0x54, 60);
            this.button4.TabIndex = 2;
            this.button4.Tag = "sh";
            this.button4.Text = "گردش حساب";
            this.button4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(12, 0x1f1);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new Point(0x227, 0x1f1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.Size = new Size(0x54, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(790, 0x238);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.tb_nam);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dg_mand_groups_detail);
            base.Name = "frm_mand_group_detail";
            this.Text = "گزارش مانده گروه ";
            base.FormClosing += new FormClosingEventHandler(this.frm_mand_group_detail_FormClosing);
            base.Load += new EventHandler(this.frm_mand_group_Load);
            base.Resize += new EventHandler(this.frm_mand_group_detail_Resize);
            this.dg_mand_groups_detail.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
