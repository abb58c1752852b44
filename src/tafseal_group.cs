/*
 * A Windows Forms screen that creates and renames named groups and lets the user tick which grid
 * records belong to the group chosen in the combo box. Every database call goes through the stored
 * procedure taf_group_sp, and the @st value picks the action: 1 looks up a name, 2 inserts it, 3
 * runs with the chosen group id, 4 fetches grid rows matching the search text, 5 saves one row's
 * tick, and 6 renames. Choosing a group runs step 3 and then step 4, so the grid follows the combo
 * box. Keys typed in the grid build up the search text, and Left arrow clears it. SQL exceptions
 * are caught and ignored, so the code after each call runs even when the call failed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class tafseal_group:orginal1 
    {
        /// <summary>
        /// Search text built from characters typed into the grid and sent to step 4 wrapped in %
        /// signs. It starts as null, and C# string concatenation treats null as empty, so the first
        /// query sends "%%".
        /// </summary>
        string sstr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_new;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private CYVELIN.hesabdari.gozareshat.frmRptKoldataset frmRptKoldataset1;
        private CYVELIN.hesabdari.gozareshat.frmRptKoldataset frmRptKoldataset2;
        private CYVELIN.hesabdari.gozareshat.frmRptKoldataset frmRptKoldataset3;
        public Janus.Windows.GridEX.GridEX dg_s_taf;
        private Label lbl_kol;
        private Label lbl_type;
        private Label label6;
        private Label label5;
        private Label lbl_obdato;
        private Label label4;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Label label3;
        private Janus.Windows.EditControls.UIButton button1;
        private TextBox tb_edit_nam;
        /// <summary>
        /// Helper that fills the combo box with groups and looks up the account details shown for
        /// the selected grid row.
        /// </summary>
        AccessToDB b = new AccessToDB();
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        public tafseal_group()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the group list first. The saved grid layout is restored only when the global grid
        /// setting is on.
        /// </summary>
        private void tafseal_group_Load(object sender, EventArgs e)
        {
            b.Select_taf_group(comboBox1);
            if (globalvarable.grid_setting == true)
            {
                dg_s_taf.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Adds a new group. A blank or whitespace-only name stops here with a message. Otherwise
        /// step 1 looks up the trimmed name, and step 2 inserts it only if that lookup returned no
        /// rows.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_new.Text.Trim()))
            {
                MessageBox.Show("لطفا نام را وارد کنید", "حسابداری نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
                return;
            }
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    try
                    {
                        com.Connection = con;
                        con.Open();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "taf_group_sp";
                        com.Parameters.AddWithValue("@st", 1);
                        com.Parameters.AddWithValue("@nam",  tb_new.Text.Trim());
                        SqlDataAdapter da = new SqlDataAdapter(com);
                        da.Fill(ds);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Any row returned by step 1 means the name already exists, so nothing is inserted.
            if (ds.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("این نام تکراری است", "حسابداری نمونه", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
            }
            else
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        try
                        {
                            com.Connection = con;
                            con.Open();
                            com.CommandType = CommandType.StoredProcedure;
                            com.CommandText = "taf_group_sp";
                            com.Parameters.AddWithValue("@st", 2);
                            com.Parameters.AddWithValue("@nam", tb_new.Text.Trim());
                            com.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Setting DataSource to null before reloading makes the combo box rebind to a
                // fresh list that includes the new group. Setting SelectedIndex to -1 then leaves
                // no group selected.
                tb_new.Text = "";
                comboBox1.DataSource = null;
                comboBox1.Refresh();
                b.Select_taf_group(comboBox1);
                comboBox1.SelectedIndex = -1;
                // With no selection, SelectedValue is null, and Convert.ToInt32(null) returns 0,
                // so step 3 runs with group id 0.
                re_create_list();
                MessageBox.Show("نام گروه جدید ثبت شد", "حسابداری نمونه", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
            }
        }

        /// <summary>
        /// InitializeComponent wires this handler to SelectedIndexChanged, not to a commit event.
        /// Index changes made in code, such as rebinding or setting SelectedIndex, also trigger it.
        /// After an insert or rename, re_create_list can therefore run more than once.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            re_create_list();
        }

        /// <summary>
        /// Reads the selected group id (0 when nothing is selected), runs step 3 with it, and then
        /// reloads the grid. A failed step 3 still leads to the reload.
        /// </summary>
        private void re_create_list()
        {
            int id_group = Convert.ToInt32(comboBox1.SelectedValue);
            using (SqlConnection  con = new SqlConnection(mainclass.ConString()))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    try
                    {
                        com.Parameters.Clear();
                        com.Connection = con;
                        con.Open();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "taf_group_sp";
                        com.Parameters.AddWithValue("@st", 3);
                        com.Parameters.AddWithValue("@id_group", id_group);
                        com.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            refresh_list();
        }
        /// <summary>
        /// Runs step 4 with the current search pattern and binds its first result table to the
        /// grid. For example, after typing "ab" the pattern is "%ab%".
        /// </summary>
        private void refresh_list()
        {
            DataSet ds3 = new DataSet();
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    try
                    {
                        com.Parameters.Clear();
                        com.Connection = con;
                        con.Open();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "taf_group_sp";
                        com.Parameters.AddWithValue("@st", 4);
                        com.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                        SqlDataAdapter da = new SqlDataAdapter(com);
                        da.Fill(ds3);
                    }
                    catch (Exception)
                    {
                    }
                }  
            }
            
            // If the query threw, ds3 has no tables, and this indexing throws instead of binding.
            dg_s_taf.DataSource = ds3.Tables[0];
        }

        /// <summary>
        /// Left arrow clears the search text and reloads the list with the "%%" pattern.
        /// </summary>
        private void dg_s_taf_KeyDown(object sender, KeyEventArgs e)
        {
            Keys kk = e.KeyCode;
            switch (kk)
            {
                case Keys.Left:
                    sstr = "";
                    refresh_list();
                    break;
            }
        }

        /// <summary>
        /// Appends a key to the search and requeries once per accepted character. Accepted codes
        /// are 65–90, 97–122, 128–254, 1515–1740 and 40–57 except 47. Because &amp;&amp; binds
        /// tighter than ||, the check against 47 applies only to the 40–57 range. For example, '5'
        /// (53) and '(' (40) are accepted, '/' (47) is rejected, and a space (32) is ignored.
        /// </summary>
        private void dg_s_taf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (
           e.KeyChar >= Convert.ToChar(65) && e.KeyChar <= Convert.ToChar(90) //A تا Z
           || e.KeyChar >= Convert.ToChar(97) && e.KeyChar <= Convert.ToChar(122)//a تا z
           || e.KeyChar > Convert.ToChar(127) && e.KeyChar < Convert.ToChar(255)
           || e.KeyChar > Convert.ToChar(1514) && e.KeyChar < Convert.ToChar(1741)//فارسی
           || e.KeyChar > Convert.ToChar(39) && e.KeyChar < Convert.ToChar(58)  //اعداد
           && e.KeyChar != Convert.ToChar(47)) //بجز اسلش
            {
                sstr = sstr + e.KeyChar;
                refresh_list();
            }
        }

        /// <summary>
        /// Shows details for the selected row by passing its id to coding_search with mode 4. The
        /// three labels are cleared first, so an empty result leaves them blank instead of showing
        /// the previous row's text.
        /// </summary>
        private void dg_s_taf_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_s_taf.Row < 0) return;
            else
            {
                Int64 id = 0;
                DataSet ds = new DataSet();
                id = Convert.ToInt64(dg_s_taf.GetRow().Cells["id"].Value);
                ds = b.coding_search(4, id);
                lbl_kol.Text = "";
                lbl_obdato.Text = "";
                lbl_type.Text = "";

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                lbl_type.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
                lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_kol"].ToString();
                lbl_obdato.Text = ds.Tables[0].Rows[0]["sharh_obdato"].ToString();
                ds.Dispose();
            }
        }

        private void dg_s_taf_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        /// <summary>
        /// Saves a tick as soon as a cell changes, one step 5 call per edit. It needs a grid row
        /// and a selected group; otherwise nothing is written.
        /// </summary>
        private void dg_s_taf_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_s_taf.RowCount == 0) return;
            if (dg_s_taf.Row < 0) return;
            if (comboBox1.SelectedIndex < 0) return;
            int id_taf_tafsil = Convert.ToInt32(dg_s_taf.GetRow().Cells["id"].Value);
            int id_taf_group = Convert.ToInt32(comboBox1.SelectedValue);
            int sel = 0;
            // The "sel" value is reduced to 0 or 1, and any positive value counts as ticked. For
            // example, a checked box's true converts to 1 and is sent as 1.
            if (Convert.ToInt32(dg_s_taf.GetValue("sel"))>0)
            {
                sel = 1;
            }
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                using (SqlCommand com = new SqlCommand())
                { 
                    try
                    {
                        com.Connection = con;
                        con.Open();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "taf_group_sp";
                        com.Parameters.AddWithValue("@st", 5);
                        com.Parameters.AddWithValue("@id_group", id_taf_group);
                        com.Parameters.AddWithValue("@id", id_taf_tafsil);
                        com.Parameters.AddWithValue("@sel", sel);
                        com.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                }
            } 
        }

        /// <summary>
        /// A right click opens a settings window bound to this grid.
        /// </summary>
        private void dg_s_taf_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fs = new frmgridxsetting(dg_s_taf);
                fs.Show();
            }
        }

        /// <summary>
        /// Renames the selected group with step 6, using the trimmed text. The guard stops only an
        /// id of -1. An empty selection gives SelectedValue null, which converts to 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tb_edit_nam.Text = tb_edit_nam.Text.Trim();
            if (string.IsNullOrEmpty(tb_edit_nam.Text))
                return;
            int id = Convert.ToInt32(comboBox1.SelectedValue);
            if (id == -1)
            {
              return;
            }
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    try
                    {
                        com.Connection = con;
                        con.Open();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "taf_group_sp";
                        com.Parameters.AddWithValue("@st", 6);
                        com.Parameters.AddWithValue("@nam", tb_edit_nam.Text.Trim());
                        com.Parameters.AddWithValue("@id", id);
                        com.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The selected position is saved before the list is rebuilt and set again afterwards,
            // so the same index is selected once the renamed list is reloaded.
            int ic = comboBox1.SelectedIndex;
            tb_edit_nam.Text = "";
            comboBox1.DataSource = null;
            comboBox1.Refresh();
            b.Select_taf_group(comboBox1);
            comboBox1.SelectedIndex = ic;
            re_create_list();
            MessageBox.Show("انجام شد","حسابداری نمونه");
        }

        /// <summary>
        /// These focus handlers pass the control to myclass.s.enter or leave. The designer gives
        /// these controls Tag values such as "label1,in".
        /// </summary>
        private void tb_new_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_edit_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_new_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {

        }

        private void tb_edit_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// When the form is hosted as a non-top-level child, closing is cancelled. The form's
        /// settings are saved in either case.
        /// </summary>
        private void tafseal_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.TopLevel == false)
            {
                e.Cancel = true;
            }
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tafseal_group_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer's component container only during an explicit dispose, then defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The grid's columns come from a layout string in the
        /// form's resources. The combo box's SelectedIndexChanged event is attached to
        /// comboBox1_SelectionChangeCommitted.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_s_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tafseal_group));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_new = new System.Windows.Forms.TextBox();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.frmRptKoldataset1 = new CYVELIN.hesabdari.gozareshat.frmRptKoldataset();
            this.frmRptKoldataset2 = new CYVELIN.hesabdari.gozareshat.frmRptKoldataset();
            this.frmRptKoldataset3 = new CYVELIN.hesabdari.gozareshat.frmRptKoldataset();
            this.dg_s_taf = new Janus.Windows.GridEX.GridEX();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.tb_edit_nam = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_s_taf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.ResumeLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(408, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام گروه جدید:";
            // 
            // tb_new
            // 
            this.tb_new.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_new.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_new.Location = new System.Drawing.Point(181, 13);
            this.tb_new.Name = "tb_new";
            this.tb_new.Size = new System.Drawing.Size(207, 22);
            this.tb_new.TabIndex = 0;
            this.tb_new.Tag = "label1,in";
            this.tb_new.Leave += new System.EventHandler(this.tb_new_Leave);
            this.tb_new.Enter += new System.EventHandler(this.tb_new_Enter);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(181, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(240, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Tag = "label2,in";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(436, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "نام گروه:";
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(19, 11);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(58, 40);
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.btn_sabt);
            this.panel1.Controls.Add(this.tb_new);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 56);
            this.panel1.TabIndex = 5;
            // 
            // frmRptKoldataset1
            // 
            this.frmRptKoldataset1.DataSetName = "frmRptKoldataset";
            this.frmRptKoldataset1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmRptKoldataset2
            // 
            this.frmRptKoldataset2.DataSetName = "frmRptKoldataset";
            this.frmRptKoldataset2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmRptKoldataset3
            // 
            this.frmRptKoldataset3.DataSetName = "frmRptKoldataset";
            this.frmRptKoldataset3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dg_s_taf
            // 
            this.dg_s_taf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_s_taf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_s_taf.BlendColor = System.Drawing.SystemColors.ScrollBar;
            this.dg_s_taf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_s_taf_DesignTimeLayout.LayoutString = resources.GetString("dg_s_taf_DesignTimeLayout.LayoutString");
            this.dg_s_taf.DesignTimeLayout = dg_s_taf_DesignTimeLayout;
            this.dg_s_taf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_s_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_s_taf.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_s_taf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dg_s_taf.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.dg_s_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_s_taf.GroupByBoxVisible = false;
            this.dg_s_taf.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_s_taf.Location = new System.Drawing.Point(12, 139);
            this.dg_s_taf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg_s_taf.Name = "dg_s_taf";
            this.dg_s_taf.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dg_s_taf.RecordNavigator = true;
            this.dg_s_taf.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_s_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_s_taf.Size = new System.Drawing.Size(500, 186);
            this.dg_s_taf.TabIndex = 0;
            this.dg_s_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_s_taf.TreeLineColor = System.Drawing.SystemColors.ControlLight;
            this.dg_s_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_s_taf.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_s_taf_CellValueChanged);
            this.dg_s_taf.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_s_taf_CellUpdated);
            this.dg_s_taf.SelectionChanged += new System.EventHandler(this.dg_s_taf_SelectionChanged);
            this.dg_s_taf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_s_taf_MouseClick);
            this.dg_s_taf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_s_taf_KeyDown);
            this.dg_s_taf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_s_taf_KeyPress);
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(276, 369);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(22, 14);
            this.lbl_kol.TabIndex = 39;
            this.lbl_kol.Tag = "label6";
            this.lbl_kol.Text = "کل";
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_type.AutoSize = true;
            this.lbl_type.ForeColor = System.Drawing.Color.Blue;
            this.lbl_type.Location = new System.Drawing.Point(276, 338);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(68, 14);
            this.lbl_type.TabIndex = 38;
            this.lbl_type.Tag = "label5";
            this.lbl_type.Text = "گروه حساب";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(476, 366);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 37;
            this.label6.Text = "کل:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(430, 336);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 36;
            this.label5.Text = "گروه حساب:";
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(279, 402);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 41;
            this.lbl_obdato.Tag = "label4";
            this.lbl_obdato.Text = "کل";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(466, 399);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 40;
            this.label4.Text = "معین:";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.tb_edit_nam);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Location = new System.Drawing.Point(12, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 72);
            this.panel2.TabIndex = 42;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(428, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "تغییر نام به:";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(19, 23);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(58, 40);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت تغییر";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tb_edit_nam
            // 
            this.tb_edit_nam.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_edit_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_edit_nam.Location = new System.Drawing.Point(181, 41);
            this.tb_edit_nam.Name = "tb_edit_nam";
            this.tb_edit_nam.Size = new System.Drawing.Size(241, 22);
            this.tb_edit_nam.TabIndex = 1;
            this.tb_edit_nam.Tag = "label3,in";
            this.tb_edit_nam.Leave += new System.EventHandler(this.tb_edit_nam_Leave);
            this.tb_edit_nam.Enter += new System.EventHandler(this.tb_edit_nam_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 356);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tafseal_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 440);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.lbl_type);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dg_s_taf);
            this.Controls.Add(this.panel1);
            this.HelpButton = true;
            this.Name = "tafseal_group";
            this.Text = "گروه بندی حسابها";
            this.Load += new System.EventHandler(this.tafseal_group_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tafseal_group_FormClosing);
            this.Resize += new System.EventHandler(this.tafseal_group_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmRptKoldataset3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_s_taf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
