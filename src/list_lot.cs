/*
 * Shows the lot numbers for one record id in a read-only-style grid dialog. The constructor stores
 * the id, and the Load handler may restore saved grid settings before calling refresh_dg2.
 * refresh_dg2 runs the stored procedure lotnumber_sp with that id and binds its first result table
 * to the grid. The exit button and the Escape key close the form, and a right-click on the grid
 * opens a settings window for it.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class list_lot : orginal1
    {
        private int id;
        private GridEX dg_lotnumber_s2;
        private UIButton bt_exit;
        private UIButton btn_help;
        private IContainer components = null;

        public list_lot(int idt)
        {
            this.InitializeComponent();
            // Set after InitializeComponent but before the form is shown, so the Load handler's
            // refresh sees it.
            this.id = idt;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void dg_lotnumber_s2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Opens a new, non-modal settings window on each right-click.
                new frmgridxsetting(this.dg_lotnumber_s2).Show();
            }
        }

        private void list_lot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void list_lot_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
            {
                // Restores the saved layout before data is bound.
                this.dg_lotnumber_s2.LoadComponentSettings();
            }
            this.refresh_dg2();
        }

        private void list_lot_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void list_lot_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void refresh_dg2()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand selectCommand = new SqlCommand();
            DataSet dataSet = new DataSet();
            selectCommand.Connection = connection;
            try
            {
                selectCommand.CommandText = "lotnumber_sp";
                // 0x16e360 is 1,500,000 seconds.
                selectCommand.CommandTimeout = 0x16e360;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", 10);
                selectCommand.Parameters.AddWithValue("@id_bayprctmp", this.id);
                // Fill opens and closes the connection itself. If the procedure returns no result
                // set, Tables[0] throws, and only the general catch logs it.
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                this.dg_lotnumber_s2.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                // Only SQL errors reach the user. They are logged with "10", matching @st.
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "lotnumber_sp", exception.Message.setlenformsg(), "10");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp,refresh_dg2()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                connection.Close();
            }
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
        /// Builds the controls. The grid's column layout comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(list_lot));
            this.dg_lotnumber_s2 = new GridEX();
            this.bt_exit = new UIButton();
            this.btn_help = new UIButton();
            this.dg_lotnumber_s2.BeginInit();
            base.SuspendLayout();
            this.dg_lotnumber_s2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dg_lotnumber_s2.AutoEdit = true;
            this.dg_lotnumber_s2.AutomaticSort = false;
            this.dg_lotnumber_s2.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.dg_lotnumber_s2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لط" +
                "فا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            layout.LayoutString = resources.GetString("dg_lotnumber_s2_DesignTimeLayout.LayoutString");
            this.dg_lotnumber_s2.DesignTimeLayout = layout;
            this.dg_lotnumber_s2.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_lotnumber_s2.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_lotnumber_s2.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_lotnumber_s2.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_lotnumber_s2.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_lotnumber_s2.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidHeavy;
            this.dg_lotnumber_s2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_lotnumber_s2.FrozenColumns = 3;
            this.dg_lotnumber_s2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_lotnumber_s2.GroupByBoxVisible = false;
            this.dg_lotnumber_s2.GroupMode = Janus.Windows.GridEX.GroupMode.Disabled;
            this.dg_lotnumber_s2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_lotnumber_s2.Location = new Point(6, 3);
            this.dg_lotnumber_s2.Name = "dg_lotnumber_s2";
            this.dg_lotnumber_s2.RecordNavigator = true;
            this.dg_lotnumber_s2.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_lotnumber_s2.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_lotnumber_s2.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_lotnumber_s2.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_lotnumber_s2.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_lotnumber_s2.Size = new Size(0x155, 0x13f);
            this.dg_lotnumber_s2.TabIndex = 3;
            this.dg_lotnumber_s2.TabKeyBehavior = TabKeyBehavior.MoveToNextCell;
            this.dg_lotnumber_s2.TotalRowFormatStyle.BackColor = Color.Silver;
            this.dg_lotnumber_s2.TotalRowFormatStyle.BackColorGradient = Color.WhiteSmoke;
            this.dg_lotnumber_s2.TotalRowFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_lotnumber_s2.TotalRowFormatStyle.ForeColor = Color.Maroon;
            this.dg_lotnumber_s2.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.dg_lotnumber_s2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_lotnumber_s2.MouseClick += new MouseEventHandler(this.dg_lotnumber_s2_MouseClick);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.Location = new Point(0x121, 0x148);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(0x3a, 0x19);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(6, 0x148);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 0x19);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Windows7;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(350, 0x162);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.dg_lotnumber_s2);
            base.Name = "list_lot";
            this.Text = "لیست لات نامبرها";
            base.Load += new EventHandler(this.list_lot_Load);
            base.Resize += new EventHandler(this.list_lot_Resize);
            base.PreviewKeyDown += new PreviewKeyDownEventHandler(this.list_lot_PreviewKeyDown);
            base.KeyDown += new KeyEventHandler(this.list_lot_KeyDown);
            this.dg_lotnumber_s2.EndInit();
            base.ResumeLayout(false);
        }
    }
}
