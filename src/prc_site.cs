/*
 * Lets the user move items between two grids. dg_prc_site holds the candidates and dg_list_site
 * holds the chosen list. Every read and write goes through the stored procedure kala_site_sp,
 * whose @st argument picks the action: 1 and 2 fill the grids, and 3 to 6 add or remove one item
 * or all items. Typing in a grid appends characters to that grid's filter string and re-queries
 * it, and the Left arrow clears the filter. The four arrow buttons call the write methods and then
 * refresh or locally delete rows so both grids match the database. Each call builds its own
 * connection and closes it in finally; SQL errors are shown and logged, and other errors are only
 * logged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CYVELIN;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    /// <summary>
    /// Form on the orginal1 base whose two grids share no state beyond the database; the only
    /// in-memory state is the two filter strings below.
    /// </summary>
    public class prc_site : orginal1
    {
        string sstr = "";
        string sstr2 = "";
        public Janus.Windows.GridEX.GridEX dg_prc_site;
        public Janus.Windows.GridEX.GridEX dg_list_site;
        private Janus.Windows.EditControls.UIButton btn_add_one;
        private Janus.Windows.EditControls.UIButton btn_add_all;
        private Janus.Windows.EditControls.UIButton btn_del_one;
        private Janus.Windows.EditControls.UIButton btn_del_all;
        private TableLayoutPanel tlp_main;
        private TableLayoutPanel tlp_button;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private TableLayoutPanel tlp_grids;
        private Panel panel1;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private System.ComponentModel.IContainer components = null;
        
        public prc_site()
        {
            InitializeComponent();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void refresh_grid_prc()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // If the procedure returns no result set, Tables[0] throws and only the general
                // catch logs it, so the user sees no message.
                dg_prc_site.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and logged with step code "1"; any other
                // exception is only logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_site_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,kala_site()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void refresh_grid_list()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr2 + "%");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_list_site.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_select", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void dg_prc_site_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Accepts A–Z (65–90), a–z (97–122), codes 128–254 and 1515–1740, and '(' through '9'
            // except '/', which covers digits and ( ) * + , - . characters. Space and Backspace
            // are rejected, so the filter can only be cleared, not shortened. Example: with sstr
            // "ab", pressing 'c' makes it "abc" and the grid is re-queried with "%abc%". Every
            // accepted key costs one database round trip.
            if (((e.KeyChar > 64) && (e.KeyChar < 91))
                || ((e.KeyChar > 96) && (e.KeyChar < 123))
                || ((e.KeyChar > 127) && (e.KeyChar < 255))
                || ((e.KeyChar > 1514) && (e.KeyChar < 1741))
                || ((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47)))
            {
                sstr = sstr + e.KeyChar;
                refresh_grid_prc();
            }
        }

        /// <summary>
        /// Left arrow empties sstr and reloads dg_prc_site with only the % wildcards as its
        /// pattern.
        /// </summary>
        private void dg_prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_grid_prc();
            }
        }

        private void dg_list_site_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as dg_prc_site_KeyPress, but it feeds sstr2 and dg_list_site.
            if (((e.KeyChar > 64) && (e.KeyChar < 91))
                || ((e.KeyChar > 96) && (e.KeyChar < 123))
                || ((e.KeyChar > 127) && (e.KeyChar < 255))
                || ((e.KeyChar > 1514) && (e.KeyChar < 1741))
                || ((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47)))
            {
                sstr2 = sstr2 + e.KeyChar;
                refresh_grid_list();
            }
        }

        /// <summary>
        /// Wired to dg_list_site.KeyUp, but it has no body.
        /// </summary>
        private void dg_list_site_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btn_add_one_Click(object sender, EventArgs e)
        {
            // A Row below zero means there is no current row (for example, an empty grid), so
            // there is no mainid to read.
            if (dg_prc_site.Row < 0)
            {
                return;
            }
            // Goes through ToString and Convert.ToInt32, so a null cell or non-numeric text throws
            // here, outside any try block.
            int mainid = Convert.ToInt32(dg_prc_site.GetRow().Cells["mainid"].Value.ToString());
            add_one(mainid);
            refresh_grid_list();
            // Removes the moved row from dg_prc_site locally instead of re-querying. GetRow still
            // returns the same row because nothing since the read has touched this grid.
            dg_prc_site.GetRow().Delete();
        }

        private void add_one(int mainid)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void add_all()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void del_one(int mainid)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // Placed after the finally block, so it runs once the database call has returned or
            // its error has been handled; the current row is still the one whose mainid was
            // passed.
            dg_list_site.GetRow().Delete();
            refresh_grid_prc();
        }

        private void del_all()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr2 + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name.ToString(), "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name.ToString(), "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            refresh_grid_list(); 
        }

        private void btn_del_one_Click(object sender, EventArgs e)
        {
            // Same guard and mainid read as btn_add_one_Click; del_one then handles the grid
            // updates.
            if (dg_list_site.Row < 0)
            {
                return;
            }
            int mainid = Convert.ToInt32(dg_list_site.GetRow().Cells["mainid"].Value.ToString());
            del_one(mainid);
        }

        private void btn_add_all_Click(object sender, EventArgs e)
        {
            // Needs a current row in dg_prc_site, so an empty candidate grid does nothing. After
            // add_all it reloads the list first and then the candidates.
            if (dg_prc_site.Row < 0)
            {
                return;
            }
            add_all();
            refresh_grid_list();
            refresh_grid_prc();
        }

        private void btn_del_all_Click(object sender, EventArgs e)
        {
            // del_all already reloads dg_list_site; this handler then reloads dg_prc_site and
            // reloads the list once more.
            if (dg_list_site.Row < 0)
            {
                return;
            }
            del_all();
            refresh_grid_prc();
            refresh_grid_list();
        }

        private void prc_site_Load(object sender, EventArgs e)
        {
            // Restores saved grid layouts only when globalvarable.grid_setting is set. It then
            // calls frm_load and fills both grids while sstr and sstr2 are still empty.
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_prc_site.LoadComponentSettings();
                dg_list_site.LoadComponentSettings();
            }            
            myclass.s.frm_load(this);
            refresh_grid_list();
            refresh_grid_prc();
        }

        private void prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            // Clears sstr2 and reloads dg_list_site; dg_list_site has no KeyDown handler of its
            // own, so this is the only place sstr2 is reset.
            if (e.KeyCode == Keys.Left)
            {
                sstr2 = "";
                refresh_grid_list();
            }
        }

        private void prc_site_FormClosed(object sender, FormClosedEventArgs e)
        {
             // Pairs with the frm_load call in prc_site_Load.
             myclass.s.frm_close(this);
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            // Exports dg_list_site only, not the candidate grid.
            myclass.s.sendToExcell(dg_list_site);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tlp_main stacks tlp_grids above a 70-pixel button row. tlp_grids
        /// places dg_list_site in the left 50% column, the 60-pixel panel of four arrow buttons in
        /// the middle, and dg_prc_site on the right. It also wires every handler above, including
        /// the form KeyDown and the empty dg_list_site KeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prc_site_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prc_site));
            Janus.Windows.GridEX.GridEXLayout dg_list_site_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_prc_site = new Janus.Windows.GridEX.GridEX();
            this.dg_list_site = new Janus.Windows.GridEX.GridEX();
            this.btn_add_one = new Janus.Windows.EditControls.UIButton();
            this.btn_add_all = new Janus.Windows.EditControls.UIButton();
            this.btn_del_one = new Janus.Windows.EditControls.UIButton();
            this.btn_del_all = new Janus.Windows.EditControls.UIButton();
            this.tlp_main = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_button = new System.Windows.Forms.TableLayoutPanel();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.tlp_grids = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_site)).BeginInit();
            this.tlp_main.SuspendLayout();
            this.tlp_button.SuspendLayout();
            this.tlp_grids.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_prc_site
            // 
            this.dg_prc_site.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_site_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_site_DesignTimeLayout.LayoutString");
            this.dg_prc_site.DesignTimeLayout = dg_prc_site_DesignTimeLayout;
            this.dg_prc_site.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_site.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_prc_site.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prc_site.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_site.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_prc_site.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_prc_site.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_site.GroupByBoxVisible = false;
            this.dg_prc_site.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_prc_site.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_prc_site.Location = new System.Drawing.Point(3, 3);
            this.dg_prc_site.Name = "dg_prc_site";
            this.dg_prc_site.RecordNavigator = true;
            this.dg_prc_site.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_prc_site.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prc_site.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_site.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prc_site.Size = new System.Drawing.Size(356, 486);
            this.dg_prc_site.TabIndex = 1;
            this.dg_prc_site.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_site.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_site.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_site_KeyDown);
            this.dg_prc_site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_site_KeyPress);
            // 
            // dg_list_site
            // 
            this.dg_list_site.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_site_DesignTimeLayout.LayoutString = resources.GetString("dg_list_site_DesignTimeLayout.LayoutString");
            this.dg_list_site.DesignTimeLayout = dg_list_site_DesignTimeLayout;
            this.dg_list_site.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_site.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_list_site.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_site.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_site.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_site.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_list_site.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_site.GroupByBoxVisible = false;
            this.dg_list_site.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_site.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_list_site.Location = new System.Drawing.Point(425, 3);
            this.dg_list_site.Name = "dg_list_site";
            this.dg_list_site.RecordNavigator = true;
            this.dg_list_site.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_list_site.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_site.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_site.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_site.Size = new System.Drawing.Size(356, 486);
            this.dg_list_site.TabIndex = 2;
            this.dg_list_site.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_site.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_site_KeyPress);
            this.dg_list_site.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_list_site_KeyUp);
            // 
            // btn_add_one
            // 
            this.btn_add_one.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_one.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_add_one.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_add_one.Location = new System.Drawing.Point(-5, 105);
            this.btn_add_one.Name = "btn_add_one";
            this.btn_add_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_one.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add_one.ShowFocusRectangle = false;
            this.btn_add_one.Size = new System.Drawing.Size(59, 35);
            this.btn_add_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_one.TabIndex = 5;
            this.btn_add_one.Tag = "";
            this.btn_add_one.Text = "<";
            this.btn_add_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_add_one.Click += new System.EventHandler(this.btn_add_one_Click);
            // 
            // btn_add_all
            // 
            this.btn_add_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_add_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_add_all.Location = new System.Drawing.Point(-5, 143);
            this.btn_add_all.Name = "btn_add_all";
            this.btn_add_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add_all.ShowFocusRectangle = false;
            this.btn_add_all.Size = new System.Drawing.Size(59, 35);
            this.btn_add_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_all.TabIndex = 6;
            this.btn_add_all.Tag = "";
            this.btn_add_all.Text = "<<";
            this.btn_add_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_add_all.Click += new System.EventHandler(this.btn_add_all_Click);
            // 
            // btn_del_one
            // 
            this.btn_del_one.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_one.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_del_one.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_del_one.Location = new System.Drawing.Point(-5, 234);
            this.btn_del_one.Name = "btn_del_one";
            this.btn_del_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_one.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_one.ShowFocusRectangle = false;
            this.btn_del_one.Size = new System.Drawing.Size(59, 35);
            this.btn_del_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_one.TabIndex = 7;
            this.btn_del_one.Tag = "";
            this.btn_del_one.Text = ">";
            this.btn_del_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_one.Click += new System.EventHandler(this.btn_del_one_Click);
            // 
            // btn_del_all
            // 
            this.btn_del_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_del_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_del_all.Location = new System.Drawing.Point(-5, 272);
            this.btn_del_all.Name = "btn_del_all";
            this.btn_del_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_all.ShowFocusRectangle = false;
            this.btn_del_all.Size = new System.Drawing.Size(59, 35);
            this.btn_del_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_all.TabIndex = 8;
            this.btn_del_all.Tag = "";
            this.btn_del_all.Text = ">>";
            this.btn_del_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_all.Click += new System.EventHandler(this.btn_del_all_Click);
            // 
            // tlp_main
            // 
            this.tlp_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_main.ColumnCount = 1;
            this.tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_main.Controls.Add(this.tlp_button, 0, 1);
            this.tlp_main.Controls.Add(this.tlp_grids, 0, 0);
            this.tlp_main.Location = new System.Drawing.Point(0, 0);
            this.tlp_main.Name = "tlp_main";
            this.tlp_main.RowCount = 2;
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp_main.Size = new System.Drawing.Size(784, 562);
            this.tlp_main.TabIndex = 21;
            // 
            // tlp_button
            // 
            this.tlp_button.ColumnCount = 2;
            this.tlp_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_button.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_button.Controls.Add(this.bt_enseraf, 0, 0);
            this.tlp_button.Controls.Add(this.uiButton5, 1, 0);
            this.tlp_button.Location = new System.Drawing.Point(657, 495);
            this.tlp_button.Name = "tlp_button";
            this.tlp_button.RowCount = 1;
            this.tlp_button.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_button.Size = new System.Drawing.Size(124, 64);
            this.tlp_button.TabIndex = 0;
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_enseraf.Location = new System.Drawing.Point(65, 3);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(56, 58);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 9;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.Location = new System.Drawing.Point(3, 3);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new System.Drawing.Size(56, 58);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 20;
            this.uiButton5.Tag = "sn.ex";
            this.uiButton5.Text = "اکسل";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // tlp_grids
            // 
            this.tlp_grids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_grids.ColumnCount = 3;
            this.tlp_grids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_grids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp_grids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_grids.Controls.Add(this.panel1, 1, 0);
            this.tlp_grids.Controls.Add(this.dg_list_site, 0, 0);
            this.tlp_grids.Controls.Add(this.dg_prc_site, 2, 0);
            this.tlp_grids.Location = new System.Drawing.Point(0, 0);
            this.tlp_grids.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_grids.Name = "tlp_grids";
            this.tlp_grids.RowCount = 1;
            this.tlp_grids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_grids.Size = new System.Drawing.Size(784, 492);
            this.tlp_grids.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_add_one);
            this.panel1.Controls.Add(this.btn_del_all);
            this.panel1.Controls.Add(this.btn_add_all);
            this.panel1.Controls.Add(this.btn_del_one);
            this.panel1.Location = new System.Drawing.Point(365, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(54, 486);
            this.panel1.TabIndex = 0;
            // 
            // prc_site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tlp_main);
            this.Name = "prc_site";
            this.Text = "کاهای سایت";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prc_site_FormClosed);
            this.Load += new System.EventHandler(this.prc_site_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prc_site_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_site)).EndInit();
            this.tlp_main.ResumeLayout(false);
            this.tlp_button.ResumeLayout(false);
            this.tlp_grids.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
