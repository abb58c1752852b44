/*
 * Manages a two-grid selection screen backed by the stored procedure kala_site2_sp, where the
 * integer @st picks the operation: 1 and 2 load the source grid dg_prc_site2 and the selected grid
 * dg_list_site2, 3 and 4 add one or all rows, and 5 and 6 remove one or all. Each grid keeps its
 * own type-ahead filter string, sstr for the source and sstr2 for the list. Key presses extend the
 * filter, Left arrow clears it, and it is sent wrapped in % signs. Each button handler runs one
 * write call, then reloads or locally trims the grids so they follow the database. Every call
 * opens its own connection and closes it in finally.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using CYVELIN.myclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class prc_site2 : orginal1
    {
        public GridEX dg_prc_site2;
        public GridEX dg_list_site2;
        private UIButton btn_add_one;
        private UIButton btn_add_all;
        private UIButton btn_del_one;
        private UIButton btn_del_all;
        private UIButton bt_enseraf;
        private string sstr = "";
        private string sstr2 = "";
        private IContainer components = null;

        public prc_site2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Mode 4 acts on every source row matching the current source filter sstr, not on a
        /// selection, so what is filtered in dg_prc_site2 decides what gets added. Failures are
        /// caught here, so callers carry on and refresh regardless.
        /// </summary>
        private void add_all()
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            // 0x249f0 is 150000 seconds; every call in this form uses the same timeout.
            command.CommandTimeout = 0x249f0;
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 4);
                command.Parameters.AddWithValue("@sstr", "%" + this.sstr + "%");
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                // SQL errors are shown to the user and logged with code 3; the next catch logs any
                // other exception without telling the user.
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_select", extention.setlenformsg(exception.Message), "3");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
        }

        /// <summary>
        /// Mode 3 adds the single row identified by mainid; no filter parameter is sent.
        /// </summary>
        private void add_one(int mainid)
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            command.CommandTimeout = 0x249f0;
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 3);
                command.Parameters.AddWithValue("@mainid", mainid);
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_select", extention.setlenformsg(exception.Message), "3");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The current source row is only a guard and is not read, since add_all works from the
        /// filter. Both grids are reloaded because the rows in each have changed.
        /// </summary>
        private void btn_add_all_Click(object sender, EventArgs e)
        {
            if (this.dg_prc_site2.Row >= 0)
            {
                this.add_all();
                this.refresh_grid_list();
                this.refresh_grid_prc();
            }
        }

        private void btn_add_one_Click(object sender, EventArgs e)
        {
            if (this.dg_prc_site2.Row >= 0)
            {
                // mainid is read through its string form, so a null cell value throws
                // NullReferenceException and a non-numeric one FormatException, both before any
                // database call.
                int mainid = Convert.ToInt32(this.dg_prc_site2.GetRow().Cells["mainid"].Value.ToString());
                this.add_one(mainid);
                this.refresh_grid_list();
                // The added row is dropped from the source grid locally instead of reloading that
                // grid, so no second query is run for it.
                this.dg_prc_site2.GetRow().Delete();
            }
        }

        private void btn_del_all_Click(object sender, EventArgs e)
        {
            if (this.dg_list_site2.Row >= 0)
            {
                // del_all already reloads the list itself; the source grid is reloaded here so it
                // reflects the removed rows.
                this.del_all();
                this.refresh_grid_prc();
                this.refresh_grid_list();
            }
        }

        private void btn_del_one_Click(object sender, EventArgs e)
        {
            if (this.dg_list_site2.Row >= 0)
            {
                int mainid = Convert.ToInt32(this.dg_list_site2.GetRow().Cells["mainid"].Value.ToString());
                // del_one updates both grids itself, so nothing is refreshed here.
                this.del_one(mainid);
            }
        }

        /// <summary>
        /// Mode 6 removes every list row matching the list filter sstr2, then reloads
        /// dg_list_site2.
        /// </summary>
        private void del_all()
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            command.CommandTimeout = 0x249f0;
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 6);
                command.Parameters.AddWithValue("@sstr", "%" + this.sstr2 + "%");
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_select", extention.setlenformsg(exception.Message), "3");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
            this.refresh_grid_list();
        }

        /// <summary>
        /// Mode 5 removes the row with this mainid and also passes the source filter sstr.
        /// </summary>
        private void del_one(int mainid)
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            command.CommandTimeout = 0x249f0;
            try
            {
                selectConnection.Open();
                command.Parameters.AddWithValue("@st", 5);
                command.Parameters.AddWithValue("@mainid", mainid);
                command.Parameters.AddWithValue("@sstr", "%" + this.sstr + "%");
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_select", extention.setlenformsg(exception.Message), "3");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list2_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
            // The current list row is removed locally and only the source grid, filtered by sstr,
            // is reloaded.
            this.dg_list_site2.GetRow().Delete();
            this.refresh_grid_prc();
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
        /// Type-ahead for the list grid, where flag marks a key to ignore. Latin letters and
        /// characters from U+0080 to U+00FE or U+05EB to U+06CC are kept. Otherwise only '('
        /// through '9' except '/' are kept, that is ( ) * + , - . and digits. For example typing
        /// 'a' then '5' makes sstr2 "a5", sent as "%a5%", while a space (below the apostrophe) is
        /// ignored. Each kept key reloads the grid at once.
        /// </summary>
        private void dg_list_site_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag;
            if ((((e.KeyChar < 'A') || (e.KeyChar > 'Z')) && ((e.KeyChar < 'a') || (e.KeyChar > 'z'))) && (((e.KeyChar <= '\x007f') || (e.KeyChar >= 'ÿ')) && ((e.KeyChar <= '\x05ea') || (e.KeyChar >= '\x06cd'))))
            {
                flag = ((e.KeyChar <= '\'') || (e.KeyChar >= ':')) || (e.KeyChar == '/');
            }
            else
            {
                flag = false;
            }
            if (!flag)
            {
                this.sstr2 = this.sstr2 + e.KeyChar;
                this.refresh_grid_list();
            }
        }

        private void dg_list_site_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Left arrow resets the source filter and reloads the source grid; backspace is below the
        /// apostrophe and so ignored by the key-press handler, which leaves this as the only way to
        /// shorten sstr.
        /// </summary>
        private void dg_prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.sstr = "";
                this.refresh_grid_prc();
            }
        }

        /// <summary>
        /// Same key rule as dg_list_site_KeyPress, but it extends sstr and reloads the source grid
        /// instead.
        /// </summary>
        private void dg_prc_site_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag;
            if ((((e.KeyChar < 'A') || (e.KeyChar > 'Z')) && ((e.KeyChar < 'a') || (e.KeyChar > 'z'))) && (((e.KeyChar <= '\x007f') || (e.KeyChar >= 'ÿ')) && ((e.KeyChar <= '\x05ea') || (e.KeyChar >= '\x06cd'))))
            {
                flag = ((e.KeyChar <= '\'') || (e.KeyChar >= ':')) || (e.KeyChar == '/');
            }
            else
            {
                flag = false;
            }
            if (!flag)
            {
                this.sstr = this.sstr + e.KeyChar;
                this.refresh_grid_prc();
            }
        }

        /// <summary>
        /// Grid column layouts come from the form's resources. The buttons "&lt;", "&lt;&lt;",
        /// "&gt;" and "&gt;&gt;" map to add one, add all, remove one and remove all. The key
        /// handlers that drive both filters, and the form's Load, FormClosed and KeyDown handlers,
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(prc_site2));
            GridEXLayout layout2 = new GridEXLayout();
            this.dg_prc_site2 = new GridEX();
            this.dg_list_site2 = new GridEX();
            this.btn_add_one = new UIButton();
            this.btn_add_all = new UIButton();
            this.btn_del_one = new UIButton();
            this.btn_del_all = new UIButton();
            this.bt_enseraf = new UIButton();
            this.dg_prc_site2.BeginInit();
            this.dg_list_site2.BeginInit();
            base.SuspendLayout();
            this.dg_prc_site2.Anchor = (AnchorStyles.Right | (AnchorStyles.Top | (AnchorStyles.Bottom | AnchorStyles.Left)));
            layout.LayoutString = manager.GetString("dg_prc_site2_DesignTimeLayout.LayoutString");
            this.dg_prc_site2.DesignTimeLayout = layout;
            this.dg_prc_site2.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_prc_site2.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prc_site2.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prc_site2.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_prc_site2.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_prc_site2.Font = new Font("Tahoma", 9.75f);
            this.dg_prc_site2.GridLineColor = Color.RosyBrown;
            this.dg_prc_site2.GridLineStyle = GridLineStyle.Dotted;
            this.dg_prc_site2.GroupByBoxVisible = false;
            this.dg_prc_site2.HideSelection = HideSelection.HighlightInactive;
            this.dg_prc_site2.IncrementalSearchMode = IncrementalSearchMode.None;
            this.dg_prc_site2.Location = new Point(5, 0x2e);
            this.dg_prc_site2.Name = "dg_prc_site2";
            this.dg_prc_site2.RecordNavigator = true;
            this.dg_prc_site2.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_prc_site2.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_prc_site2.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_prc_site2.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_prc_site2.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_prc_site2.Size = new Size(0x1a7, 0x1bc);
            this.dg_prc_site2.TabIndex = 1;
            this.dg_prc_site2.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_prc_site2.VisualStyle = VisualStyle.Office2007;
            this.dg_prc_site2.KeyPress += new KeyPressEventHandler(this.dg_prc_site_KeyPress);
            this.dg_prc_site2.KeyDown += new KeyEventHandler(this.dg_prc_site_KeyDown);
            this.dg_list_site2.Anchor = (AnchorStyles.Right | (AnchorStyles.Top | AnchorStyles.Bottom));
            layout2.LayoutString = manager.GetString("dg_list_site2_DesignTimeLayout.LayoutString");
            this.dg_list_site2.DesignTimeLayout = layout2;
            this.dg_list_site2.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_list_site2.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_site2.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_site2.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_list_site2.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_site2.Font = new Font("Tahoma", 9.75f);
            this.dg_list_site2.GridLineColor = Color.RosyBrown;
            this.dg_list_site2.GridLineStyle = GridLineStyle.Dotted;
            this.dg_list_site2.GroupByBoxVisible = false;
            this.dg_list_site2.HideSelection = HideSelection.HighlightInactive;
            this.dg_list_site2.IncrementalSearchMode = IncrementalSearchMode.None;
            this.dg_list_site2.Location = new Point(0x205, 0x2e);
            this.dg_list_site2.Name = "dg_list_site2";
            this.dg_list_site2.RecordNavigator = true;
            this.dg_list_site2.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_list_site2.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_list_site2.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_list_site2.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_list_site2.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_list_site2.Size = new Size(0x107, 0x1bc);
            this.dg_list_site2.TabIndex = 2;
            this.dg_list_site2.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_list_site2.VisualStyle = VisualStyle.Office2007;
            this.dg_list_site2.KeyPress += new KeyPressEventHandler(this.dg_list_site_KeyPress);
            this.dg_list_site2.KeyUp += new KeyEventHandler(this.dg_list_site_KeyUp);
            this.btn_add_one.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btn_add_one.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_add_one.ImageVerticalAlignment = ImageVerticalAlignment.Center;
            this.btn_add_one.Location = new Point(0x1bb, 0xbc);
            this.btn_add_one.Name = "btn_add_one";
            this.btn_add_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_one.Office2007CustomColor = Color.SteelBlue;
            this.btn_add_one.ShowFocusRectangle = false;
            this.btn_add_one.Size = new Size(0x3b, 0x23);
            this.btn_add_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_one.TabIndex = 5;
            this.btn_add_one.Tag = "";
            this.btn_add_one.Text = "<";
            this.btn_add_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_add_one.Click += new EventHandler(this.btn_add_one_Click);
            this.btn_add_all.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btn_add_all.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_add_all.ImageVerticalAlignment = ImageVerticalAlignment.Center;
            this.btn_add_all.Location = new Point(0x1bb, 0xe2);
            this.btn_add_all.Name = "btn_add_all";
            this.btn_add_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_all.Office2007CustomColor = Color.SteelBlue;
            this.btn_add_all.ShowFocusRectangle = false;
            this.btn_add_all.Size = new Size(0x3b, 0x23);
            this.btn_add_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_all.TabIndex = 6;
            this.btn_add_all.Tag = "";
            this.btn_add_all.Text = "<<";
            this.btn_add_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_add_all.Click += new EventHandler(this.btn_add_all_Click);
            this.btn_del_one.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btn_del_one.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_del_one.ImageVerticalAlignment = ImageVerticalAlignment.Center;
            this.btn_del_one.Location = new Point(0x1bb, 0x13d);
            this.btn_del_one.Name = "btn_del_one";
            this.btn_del_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_one.Office2007CustomColor = Color.SteelBlue;
            this.btn_del_one.ShowFocusRectangle = false;
            this.btn_del_one.Size = new Size(0x3b, 0x23);
            this.btn_del_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_one.TabIndex = 7;
            this.btn_del_one.Tag = "";
            this.btn_del_one.Text = ">";
            this.btn_del_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_one.Click += new EventHandler(this.btn_del_one_Click);
            this.btn_del_all.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btn_del_all.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_del_all.ImageVerticalAlignment = ImageVerticalAlignment.Center;
            this.btn_del_all.Location = new Point(0x1bb, 0x163);
            this.btn_del_all.Name = "btn_del_all";
            this.btn_del_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_all.Office2007CustomColor = Color.SteelBlue;
            this.btn_del_all.ShowFocusRectangle = false;
            this.btn_del_all.Size = new Size(0x3b, 0x23);
            this.btn_del_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_all.TabIndex = 8;
            this.btn_del_all.Tag = "";
            this.btn_del_all.Text = ">>";
            this.btn_del_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_all.Click += new EventHandler(this.btn_del_all_Click);
            this.bt_enseraf.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.bt_enseraf.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = ImageVerticalAlignment.Center;
            this.bt_enseraf.Location = new Point(0x2bd, 0x1f0);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new Size(0x4f, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 9;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new EventHandler(this.bt_enseraf_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x232);
            base.Controls.Add(this.bt_enseraf);
            base.Controls.Add(this.btn_del_all);
            base.Controls.Add(this.btn_del_one);
            base.Controls.Add(this.btn_add_all);
            base.Controls.Add(this.btn_add_one);
            base.Controls.Add(this.dg_list_site2);
            base.Controls.Add(this.dg_prc_site2);
            base.Name = "prc_site2";
            this.Text = "کالای جشنواره";
            base.FormClosed += new FormClosedEventHandler(this.prc_site2_FormClosed);
            base.Load += new EventHandler(this.prc_site_Load);
            base.KeyDown += new KeyEventHandler(this.prc_site_KeyDown);
            this.dg_prc_site2.EndInit();
            this.dg_list_site2.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Form-level Left arrow clears the list filter sstr2 and reloads dg_list_site2.
        /// </summary>
        private void prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.sstr2 = "";
                this.refresh_grid_list();
            }
        }

        /// <summary>
        /// Saved grid settings are applied only when globalvarable.grid_setting is set, and before
        /// both grids are first filled using the initial filters.
        /// </summary>
        private void prc_site_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_prc_site2.LoadComponentSettings();
                this.dg_list_site2.LoadComponentSettings();
            }
            s.frm_load(this);
            this.refresh_grid_list();
            this.refresh_grid_prc();
        }

        private void prc_site2_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        /// <summary>
        /// Mode 2 fills dg_list_site2 with rows matching sstr2. The connection is not opened here:
        /// SqlDataAdapter.Fill opens a closed connection and closes it again, so the Close in
        /// finally finds it already closed. A fresh table replaces the grid's data source on each
        /// call, which also discards rows deleted locally.
        /// </summary>
        private void refresh_grid_list()
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            command.CommandTimeout = 0x249f0;
            try
            {
                command.Parameters.AddWithValue("@st", 2);
                command.Parameters.AddWithValue("@sstr", "%" + this.sstr2 + "%");
                new SqlDataAdapter(command).Fill(dataSet);
                this.dg_list_site2.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_select", extention.setlenformsg(exception.Message), "2");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
        }

        /// <summary>
        /// Mode 1 fills dg_prc_site2 the same way using sstr; its SQL errors are logged with code
        /// 1.
        /// </summary>
        private void refresh_grid_prc()
        {
            DataSet dataSet = new DataSet();
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand {
                Connection = selectConnection,
                CommandType = CommandType.StoredProcedure
            };
            command.CommandText = "kala_site2_sp";
            command.CommandTimeout = 0x249f0;
            try
            {
                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@sstr", "%" + this.sstr + "%");
                new SqlDataAdapter(command).Fill(dataSet);
                this.dg_prc_site2.DataSource = dataSet.Tables[0];
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                run_sp.set_exception_log(this.Name, "kala_site2_sp", extention.setlenformsg(exception.Message), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,kala_site2()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
        }
    }
}
