/*
 * A Windows Forms dialog that manages panels kept in the database, all through the stored
 * procedure panels_sp, whose @st value (1 to 6) selects the call and its parameter set. On load,
 * one @st 1 call fills the panel combo and dg_panels from the first result table and dg_panel_s
 * from the second. On the first tab, choosing a panel in cmb_panels reloads dg_panel_d, and the <<
 * and >> buttons send row ids back with @st 3 and 4. On the second tab, a name plus an image
 * picked in listView1 is sent with @st 5, and a dg_panels row is deleted with @st 6. Each call
 * opens its own connection, catches and ignores every exception, closes in finally, and then
 * rebinds the affected grid.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form class deriving from orginal1; its controls are built in InitializeComponent, and data
    /// is loaded only when the Load event runs.
    /// </summary>
    public class set_panel : orginal1
    {
        private Button button2;
        private Button button3;
        private UIComboBox cb_MahAvalinGhest;
        /// <summary>
        /// Starts with twelve designer items valued 1 to 12, but set_panel_Load and refrh_dg_panels
        /// replace them by binding a result table, so SelectedValue then holds a panel id.
        /// </summary>
        private UIComboBox cmb_panels;
        private IContainer components = null;
        /// <summary>
        /// Shows the rows of the panel chosen in cmb_panels; only refresh_grid_d fills it.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_panel_d;
        private Janus.Windows.GridEX.GridEX dg_panel_s;
        private Janus.Windows.GridEX.GridEX dg_panels;
        private Label label1;
        private Label label2;
        private Label label7;
        private ListView listView1;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UIButton uiButton3;
        private UIButton bt_sabt;
        public Janus.Windows.GridEX.EditControls.EditBox tb_new_panel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        public set_panel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to bt_sabt, the exit button on the first tab.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.dg_panel_s.RowCount != 0)
            {
                // Both a grid row and a panel must be selected; otherwise the click does nothing.
                if ((this.dg_panel_s.Row >= 0) && (this.cmb_panels.SelectedIndex >= 0))
                {
                    int num = Convert.ToInt32(this.dg_panel_s.GetValue("id").ToString());
                    int num2 = Convert.ToInt32(this.cmb_panels.SelectedValue.ToString());
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    SqlCommand command = new SqlCommand();
                    DataSet dataSet = new DataSet();
                    try
                    {
                        command.Connection = connection;
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "panels_sp";
                        command.Parameters.AddWithValue("@st", 3);
                        command.Parameters.AddWithValue("@id_panel", num2);
                        command.Parameters.AddWithValue("@id_form", num);
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        connection.Close();
                    }
                    // Runs even when the command failed, so dg_panel_d always shows what the
                    // database currently returns.
                    this.refresh_grid_d();
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if ((this.dg_panel_d.RowCount != 0) && (this.dg_panel_d.Row >= 0))
            {
                int num = Convert.ToInt32(this.dg_panel_d.GetValue("id").ToString());
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                SqlCommand command = new SqlCommand();
                DataSet dataSet = new DataSet();
                try
                {
                    command.Connection = connection;
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "panels_sp";
                    command.Parameters.AddWithValue("@st", 4);
                    command.Parameters.AddWithValue("@id", num);
                    command.ExecuteNonQuery();
                }
                catch (SqlException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    connection.Close();
                }
                // The index is read before the refresh, because refresh_grid_d replaces the grid's
                // data source.
                int row = this.dg_panel_d.Row;
                this.refresh_grid_d();
                if (this.dg_panel_d.RowCount != 0)
                {
                    // Moves back one row when the old index is past the end. With 5 rows and index
                    // 4 removed, 4 rows remain, 4 < 5, so the cursor goes to index 3. With index 1
                    // removed it stays at 1, on the row that moved up.
                    if (this.dg_panel_d.RowCount < (row + 1))
                    {
                        row--;
                    }
                    this.dg_panel_d.Row = row;
                }
            }
        }

        /// <summary>
        /// Each selection change reloads dg_panel_d for the newly chosen panel.
        /// </summary>
        private void cmb_panels_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh_grid_d();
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
        /// Designer-generated setup; the grid layouts come from the form's resources, and the Load,
        /// Resize and button Click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(set_panel));
            Janus.Windows.GridEX.GridEXLayout layout2 = new Janus.Windows.GridEX.GridEXLayout();
            UIComboBoxItem item = new UIComboBoxItem();
            UIComboBoxItem item2 = new UIComboBoxItem();
            UIComboBoxItem item3 = new UIComboBoxItem();
            UIComboBoxItem item4 = new UIComboBoxItem();
            UIComboBoxItem item5 = new UIComboBoxItem();
            UIComboBoxItem item6 = new UIComboBoxItem();
            UIComboBoxItem item7 = new UIComboBoxItem();
            UIComboBoxItem item8 = new UIComboBoxItem();
            UIComboBoxItem item9 = new UIComboBoxItem();
            UIComboBoxItem item10 = new UIComboBoxItem();
            UIComboBoxItem item11 = new UIComboBoxItem();
            UIComboBoxItem item12 = new UIComboBoxItem();
            UIComboBoxItem item13 = new UIComboBoxItem();
            UIComboBoxItem item14 = new UIComboBoxItem();
            UIComboBoxItem item15 = new UIComboBoxItem();
            UIComboBoxItem item16 = new UIComboBoxItem();
            UIComboBoxItem item17 = new UIComboBoxItem();
            UIComboBoxItem item18 = new UIComboBoxItem();
            UIComboBoxItem item19 = new UIComboBoxItem();
            UIComboBoxItem item20 = new UIComboBoxItem();
            UIComboBoxItem item21 = new UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout layout3 = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_panel_s = new Janus.Windows.GridEX.GridEX();
            this.dg_panel_d = new Janus.Windows.GridEX.GridEX();
            this.cb_MahAvalinGhest = new UIComboBox();
            this.label7 = new Label();
            this.cmb_panels = new UIComboBox();
            this.label1 = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.bt_sabt = new UIButton();
            this.tabPage2 = new TabPage();
            this.listView1 = new ListView();
            this.uiButton3 = new UIButton();
            this.uiButton2 = new UIButton();
            this.uiButton1 = new UIButton();
            this.tb_new_panel = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new Label();
            this.dg_panels = new Janus.Windows.GridEX.GridEX();
            ((ISupportInitialize) this.dg_panel_s).BeginInit();
            ((ISupportInitialize) this.dg_panel_d).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize) this.dg_panels).BeginInit();
            base.SuspendLayout();
            this.dg_panel_s.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_panel_s.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_panel_s.AutomaticSort = false;
            this.dg_panel_s.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.dg_panel_s.ControlStyle.HoverBlendColor = SystemColors.ButtonShadow;
            layout.LayoutString = resources.GetString("dg_panel_s_DesignTimeLayout.LayoutString");
            this.dg_panel_s.DesignTimeLayout = layout;
            this.dg_panel_s.EnterKeyBehavior = EnterKeyBehavior.MoveToNextField;
            this.dg_panel_s.FlatBorderColor = SystemColors.InactiveCaption;
            this.dg_panel_s.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panel_s.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panel_s.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_panel_s.Font = new Font("Tahoma", 9.75f);
            this.dg_panel_s.GridLineColor = Color.Gray;
            this.dg_panel_s.GridLineStyle = GridLineStyle.Solid;
            this.dg_panel_s.GroupByBoxVisible = false;
            this.dg_panel_s.HasEditorsControlStyle = true;
            this.dg_panel_s.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panel_s.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panel_s.HideSelection = HideSelection.HighlightInactive;
            this.dg_panel_s.Location = new Point(13, 0x39);
            this.dg_panel_s.Name = "dg_panel_s";
            this.dg_panel_s.RecordNavigator = true;
            this.dg_panel_s.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panel_s.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panel_s.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_panel_s.SelectedInactiveFormatStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.dg_panel_s.SelectedInactiveFormatStyle.ForeColor = Color.Black;
            this.dg_panel_s.Size = new Size(0x14b, 450);
            this.dg_panel_s.TabIndex = 2;
            this.dg_panel_s.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_panel_s.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_panel_d.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_panel_d.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dg_panel_d.AutomaticSort = false;
            this.dg_panel_d.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.dg_panel_d.ControlStyle.HoverBlendColor = SystemColors.ButtonShadow;
            layout2.LayoutString = resources.GetString("dg_panel_d_DesignTimeLayout.LayoutString");
            this.dg_panel_d.DesignTimeLayout = layout2;
            this.dg_panel_d.EnterKeyBehavior = EnterKeyBehavior.MoveToNextField;
            this.dg_panel_d.FlatBorderColor = SystemColors.InactiveCaption;
            this.dg_panel_d.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panel_d.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panel_d.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_panel_d.Font = new Font("Tahoma", 9.75f);
            this.dg_panel_d.GridLineColor = Color.Gray;
            this.dg_panel_d.GridLineStyle = GridLineStyle.Solid;
            this.dg_panel_d.GroupByBoxVisible = false;
            this.dg_panel_d.HasEditorsControlStyle = true;
            this.dg_panel_d.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panel_d.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panel_d.HideSelection = HideSelection.HighlightInactive;
            this.dg_panel_d.Location = new Point(400, 0x39);
            this.dg_panel_d.Name = "dg_panel_d";
            this.dg_panel_d.RecordNavigator = true;
            this.dg_panel_d.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panel_d.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panel_d.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_panel_d.SelectedInactiveFormatStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.dg_panel_d.SelectedInactiveFormatStyle.ForeColor = Color.Black;
            this.dg_panel_d.Size = new Size(0x165, 0x17d);
            this.dg_panel_d.TabIndex = 3;
            this.dg_panel_d.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_panel_d.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.cb_MahAvalinGhest.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cb_MahAvalinGhest.ComboStyle = ComboStyle.DropDownList;
            this.cb_MahAvalinGhest.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            item.FormatStyle.Alpha = 0;
            item.IsSeparator = false;
            item.Text = "فروردین";
            item.Value = 1;
            item2.FormatStyle.Alpha = 0;
            item2.IsSeparator = false;
            item2.Text = "اردیبهشت";
            item2.Value = 2;
            item3.FormatStyle.Alpha = 0;
            item3.IsSeparator = false;
            item3.Text = "خرداد";
            item3.Value = 3;
            item4.FormatStyle.Alpha = 0;
            item4.IsSeparator = false;
            item4.Text = "تیر";
            item4.Value = 4;
            item5.FormatStyle.Alpha = 0;
            item5.IsSeparator = false;
            item5.Text = "مرداد";
            item5.Value = 5;
            item6.FormatStyle.Alpha = 0;
            item6.IsSeparator = false;
            item6.Text = "شهریور";
            item6.Value = 6;
            item7.FormatStyle.Alpha = 0;
            item7.IsSeparator = false;
            item7.Text = "مهر";
            item7.Value = 7;
            item8.FormatStyle.Alpha = 0;
            item8.IsSeparator = false;
            item8.Text = "آبان";
            item8.Value = 8;
            item9.FormatStyle.Alpha = 0;
            item9.IsSeparator = false;
            item9.Text = "آذر";
            item9.Value = 9;
            item10.FormatStyle.Alpha = 0;
            item10.IsSeparator = false;
            item10.Text = "دی";
            item10.Value = 10;
            item11.FormatStyle.Alpha = 0;
            item11.IsSeparator = false;
            item11.Text = "بهمن";
            item11.Value = 11;
            item12.FormatStyle.Alpha = 0;
            item12.IsSeparator = false;
            item12.Text = "اسفند";
            item12.Value = 12;
            this.cb_MahAvalinGhest.Items.AddRange(new UIComboBoxItem[] { item, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12 });
            this.cb_MahAvalinGhest.Location = new Point(0x27a, -54);
            this.cb_MahAvalinGhest.Name = "cb_MahAvalinGhest";
            this.cb_MahAvalinGhest.Size = new Size(0xa9, 0x16);
            this.cb_MahAvalinGhest.TabIndex = 0x49;
            this.cb_MahAvalinGhest.Tag = "label7,in";
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label7.Location = new Point(0x332, -49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x2d, 14);
            this.label7.TabIndex = 0x4a;
            this.label7.Text = "نام پنل:";
            this.cmb_panels.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_panels.ComboStyle = ComboStyle.DropDownList;
            this.cmb_panels.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            item13.FormatStyle.Alpha = 0;
            item13.IsSeparator = false;
            item13.Text = "فروردین";
            item13.Value = 1;
            item14.FormatStyle.Alpha = 0;
            item14.IsSeparator = false;
            item14.Text = "اردیبهشت";
            item14.Value = 2;
            item15.FormatStyle.Alpha = 0;
            item15.IsSeparator = false;
            item15.Text = "خرداد";
            item15.Value = 3;
            item16.FormatStyle.Alpha = 0;
            item16.IsSeparator = false;
            item16.Text = "تیر";
            item16.Value = 4;
            item17.FormatStyle.Alpha = 0;
            item17.IsSeparator = false;
            item17.Text = "مرداد";
            item17.Value = 5;
            item18.FormatStyle.Alpha = 0;
            item18.IsSeparator = false;
            item18.Text = "شهریور";
            item18.Value = 6;
            item19.FormatStyle.Alpha = 0;
            item19.IsSeparator = false;
            item19.Text = "مهر";
            item19.Value = 7;
            item20.FormatStyle.Alpha = 0;
            item20.IsSeparator = false;
            item20.Text = "آبان";
            item20.Value = 8;
            item21.FormatStyle.Alpha = 0;
            item21.IsSeparator = false;
            item21.Text = "آذر";
            item21.Value = 9;
            UIComboBoxItem item22 = new UIComboBoxItem();
            item22.FormatStyle.Alpha = 0;
            item22.IsSeparator = false;
            item22.Text = "دی";
            item22.Value = 10;
            UIComboBoxItem item23 = new UIComboBoxItem();
            item23.FormatStyle.Alpha = 0;
            item23.IsSeparator = false;
            item23.Text = "بهمن";
            item23.Value = 11;
            UIComboBoxItem item24 = new UIComboBoxItem();
            item24.FormatStyle.Alpha = 0;
            item24.IsSeparator = false;
            item24.Text = "اسفند";
            item24.Value = 12;
            this.cmb_panels.Items.AddRange(new UIComboBoxItem[] { item13, item14, item15, item16, item17, item18, item19, item20, item21, item22, item23, item24 });
            this.cmb_panels.Location = new Point(0x204, 0x10);
            this.cmb_panels.Name = "cmb_panels";
            this.cmb_panels.Size = new Size(190, 0x16);
            this.cmb_panels.TabIndex = 0x4b;
            this.cmb_panels.Tag = "label7,in";
            this.cmb_panels.SelectedIndexChanged += new EventHandler(this.cmb_panels_SelectedIndexChanged);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x2cb, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x2d, 14);
            this.label1.TabIndex = 0x4c;
            this.label1.Text = "نام پنل:";
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.Location = new Point(0x166, 0xb0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x24, 30);
            this.button2.TabIndex = 0x4e;
            this.button2.Tag = "ex";
            this.button2.Text = "<<";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button3.Location = new Point(0x166, 0xf4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x24, 30);
            this.button3.TabIndex = 0x4f;
            this.button3.Tag = "ex";
            this.button3.Text = ">>";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(784, 542);
            this.tabControl1.TabIndex = 80;
            this.tabPage1.Controls.Add(this.bt_sabt);
            this.tabPage1.Controls.Add(this.dg_panel_s);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.cmb_panels);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.dg_panel_d);
            this.tabPage1.Location = new Point(4, 0x17);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new Size(776, 0x203);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "تنظیمات پنل";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new Point(697, 0x1bc);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 80;
            this.bt_sabt.Tag = "ex";
            this.bt_sabt.Text = "خروج";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2007;
            this.bt_sabt.Click += new EventHandler(this.button1_Click);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Controls.Add(this.uiButton3);
            this.tabPage2.Controls.Add(this.uiButton2);
            this.tabPage2.Controls.Add(this.uiButton1);
            this.tabPage2.Controls.Add(this.tb_new_panel);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.dg_panels);
            this.tabPage2.Location = new Point(4, 0x17);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new Size(776, 0x203);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "پنلها";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.listView1.Location = new Point(8, 0x48);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(410, 0x16e);
            this.listView1.TabIndex = 0x54;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.uiButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton3.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = ImageVerticalAlignment.Top;
            this.uiButton3.Location = new Point(0x2c4, 0x1c4);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 0x53;
            this.uiButton3.Tag = "ex";
            this.uiButton3.Text = "خروج";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2007;
            this.uiButton3.Click += new EventHandler(this.uiButton3_Click);
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = ImageVerticalAlignment.Top;
            this.uiButton2.Location = new Point(0x282, 0x1c4);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 0x52;
            this.uiButton2.Tag = "de";
            this.uiButton2.Text = "حذف";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2007;
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.uiButton1.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = ImageVerticalAlignment.Top;
            this.uiButton1.Location = new Point(8, 6);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 0x51;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.OneNote2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.tb_new_panel.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_new_panel.ButtonFont = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_new_panel.ForeColor = Color.Red;
            this.tb_new_panel.Location = new Point(72, 0x17);
            this.tb_new_panel.Name = "tb_new_panel";
            this.tb_new_panel.Size = new Size(0x10c, 0x16);
            this.tb_new_panel.TabIndex = 5;
            this.tb_new_panel.TabStop = false;
            this.tb_new_panel.Tag = "label1,in";
            this.tb_new_panel.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_new_panel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(346, 0x17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x4a, 14);
            this.label2.TabIndex = 4;
            this.label2.Tag = "";
            this.label2.Text = "نام پنل جدید:";
            this.dg_panels.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_panels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_panels.AutomaticSort = false;
            this.dg_panels.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.dg_panels.ControlStyle.HoverBlendColor = SystemColors.ButtonShadow;
            layout3.LayoutString = resources.GetString("dg_panels_DesignTimeLayout.LayoutString");
            this.dg_panels.DesignTimeLayout = layout3;
            this.dg_panels.EnterKeyBehavior = EnterKeyBehavior.MoveToNextField;
            this.dg_panels.FlatBorderColor = SystemColors.InactiveCaption;
            this.dg_panels.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panels.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panels.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_panels.Font = new Font("Tahoma", 9.75f);
            this.dg_panels.GridLineColor = Color.Gray;
            this.dg_panels.GridLineStyle = GridLineStyle.Solid;
            this.dg_panels.GroupByBoxVisible = false;
            this.dg_panels.HasEditorsControlStyle = true;
            this.dg_panels.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panels.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_panels.HideSelection = HideSelection.HighlightInactive;
            this.dg_panels.Location = new Point(0x1b5, 0x17);
            this.dg_panels.Name = "dg_panels";
            this.dg_panels.RecordNavigator = true;
            this.dg_panels.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_panels.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_panels.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_panels.SelectedInactiveFormatStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.dg_panels.SelectedInactiveFormatStyle.ForeColor = Color.Black;
            this.dg_panels.Size = new Size(0x14b, 0x1a0);
            this.dg_panels.TabIndex = 3;
            this.dg_panels.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_panels.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 542);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.cb_MahAvalinGhest);
            base.Controls.Add(this.label7);
            base.Name = "set_panel";
            this.Text = "تنظیمات پنل";
            base.Load += new EventHandler(this.set_panel_Load);
            base.Resize += new EventHandler(this.set_panel_Resize);
            ((ISupportInitialize) this.dg_panel_s).EndInit();
            ((ISupportInitialize) this.dg_panel_d).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize) this.dg_panels).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void refresh_grid_d()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            DataSet dataSet = new DataSet();
            try
            {
                command.Connection = connection;
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "panels_sp";
                command.Parameters.AddWithValue("@st", 2);
                // With nothing selected, SelectedValue is null, and Convert.ToInt32(null) yields
                // 0, so panel id 0 is sent.
                command.Parameters.AddWithValue("@id_panel", Convert.ToInt32(this.cmb_panels.SelectedValue));
                new SqlDataAdapter(command).Fill(dataSet);
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                connection.Close();
            }
            // Relies on the fill having produced at least one table.
            this.dg_panel_d.DataSource = dataSet.Tables[0];
        }

        private void refrh_dg_panels()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            DataSet dataSet = new DataSet();
            try
            {
                command.Connection = connection;
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "panels_sp";
                command.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(command).Fill(dataSet);
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                connection.Close();
            }
            this.dg_panels.DataSource = dataSet.Tables[0];
            // The combo keeps the DisplayMember and ValueMember set in set_panel_Load, so it still
            // shows panelName and returns id.
            this.cmb_panels.DataSource = dataSet.Tables[0];
            // Clears the combo selection, so no panel is chosen until the user picks one again.
            this.cmb_panels.SelectedIndex = -1;
        }

        private void set_panel_Load(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            DataSet dataSet = new DataSet();
            try
            {
                command.Connection = connection;
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "panels_sp";
                command.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(command).Fill(dataSet);
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                connection.Close();
            }
            this.cmb_panels.DataSource = dataSet.Tables[0];
            // DisplayMember and ValueMember make SelectedValue return the "id" column, which
            // button2_Click and refresh_grid_d read.
            this.cmb_panels.DisplayMember = "panelName";
            this.cmb_panels.ValueMember = "id";
            this.cmb_panels.SelectedIndex = -1;
            this.dg_panel_s.DataSource = dataSet.Tables[1];
            this.dg_panels.DataSource = dataSet.Tables[0];
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // Restores saved settings for dg_panel_d and dg_panel_s only when grid_setting is on;
            // dg_panels keeps its designer layout.
            if (globalvarable.grid_setting)
            {
                this.dg_panel_d.LoadComponentSettings();
                this.dg_panel_s.LoadComponentSettings();
            }
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            // Every image is shown in a 64 by 64, 32-bit image list.
            list.ImageSize = new Size(0x40, 0x40);
            for (int i = 0; i < globalvarable.desktop_image.Count; i++)
            {
                Image image = globalvarable.desktop_image[i];
                image.Tag = globalvarable.desktop_image[i].Tag.ToString();
                list.Images.Add(image);
            }
            this.listView1.LargeImageList = list;
            // Item j uses ImageIndex j, which lines up with the order the first loop added the
            // images, so each item shows its own image with its tag as the text.
            for (int j = 0; j < globalvarable.desktop_image.Count; j++)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = j;
                item.Text = globalvarable.desktop_image[j].Tag.ToString();
                this.listView1.Items.Add(item);
            }
        }

        private void set_panel_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            base.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.tb_new_panel.Text = this.tb_new_panel.Text.Trim();
            // A name made only of spaces trims to empty and is rejected here.
            if (this.tb_new_panel.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا نام پنل را وارد کنید", "آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if ((this.listView1.SelectedItems.Count == 0) || (this.listView1.SelectedItems[0].Index < 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تصویر پنل را انتخاب  کنید", "آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                SqlCommand command = new SqlCommand();
                DataSet dataSet = new DataSet();
                try
                {
                    command.Connection = connection;
                    connection.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "panels_sp";
                    command.Parameters.AddWithValue("@st", 5);
                    command.Parameters.AddWithValue("@nam", this.tb_new_panel.Text);
                    command.Parameters.AddWithValue("@pic_name", this.listView1.SelectedItems[0].Text);
                    command.ExecuteNonQuery();
                }
                catch (SqlException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    connection.Close();
                }
                // Rebinds dg_panels and cmb_panels, then clears the name box; the confirmation
                // message appears even if the command threw, because that exception was caught
                // above.
                this.refrh_dg_panels();
                this.tb_new_panel.Text = "";
                System.Windows.Forms.MessageBox.Show("پنل جدید ثبت شد", "حسابداری آلفا");
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if ((this.dg_panels.RowCount != 0) && (this.dg_panels.Row != -1))
            {
                // No is the default button, and only an explicit No cancels the deletion.
                if (System.Windows.Forms.MessageBox.Show("آیا از حذف پنل انتخاب شده مطمئن هستید", "آلفا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.No)
                {
                    int num = Convert.ToInt32(this.dg_panels.GetValue("id").ToString());
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    SqlCommand command = new SqlCommand();
                    DataSet dataSet = new DataSet();
                    try
                    {
                        command.Connection = connection;
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "panels_sp";
                        command.Parameters.AddWithValue("@st", 6);
                        command.Parameters.AddWithValue("@id", num);
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        connection.Close();
                    }
                    this.refrh_dg_panels();
                    System.Windows.Forms.MessageBox.Show("پنل مورد نظر حذف شد", "حسابداری آلفا");
                }
            }
        }

        /// <summary>
        /// Exit button on the second tab.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
