/*
 * Shows a searchable grid of records from viewmoin_sp and saves a link between the chosen row and
 * a group. On Shown, after a permission check, it fills and locks the group combo for the group id
 * given to the constructor. It then fills the grid and moves to the row whose id equals the
 * constructor's third argument. Typing letters or digits in the grid adds to a search string and
 * reloads the grid with that text wrapped in % wildcards. Double-click or Enter saves the link
 * through obdato_relation_sp step 14 and closes the form. The loaders share one connection field
 * and one DataSet field.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
    public class obdato_edit_kala : orginal1
    {
        /// <summary>
        /// Shared by cod_select, list_select and list_select_cmb. Each opens it and closes it in
        /// finally, so these calls must not overlap.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private DataSet ds = new DataSet();
        /// <summary>
        /// st_obdato and idgroup come from the constructor and are sent unchanged to
        /// obdato_relation_sp. idgroup also selects which rows the combo gets.
        /// </summary>
        private int st_obdato = 0, idgroup;
        private AccessToDB db = new AccessToDB();
        /// <summary>
        /// Holds the result of whichever loader ran last. Each loader assigns a new DataSet before
        /// filling it, so the grid and combo keep their own earlier table references.
        /// </summary>
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Id of the row to highlight when the form is first shown.
        /// </summary>
        private int input_id;
        /// <summary>
        /// Search text built from keys typed in the grid. It starts null, and '%' + null + '%'
        /// gives "%%", so the first load sends a pattern with no text between the wildcards.
        /// </summary>
        private string sstr;
        private Janus.Windows.GridEX.GridEX dg_obdato_change_kala;
        private Label lbl_obdato;
        private Label lbl_kol;
        private Label label6;
        private Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments; nothing is loaded until the Shown event.
        /// </summary>
        public obdato_edit_kala(int st_moint, int idgroupt, int idmoin)
        {
            InitializeComponent();
            st_obdato = st_moint;
            idgroup = idgroupt;
            input_id = idmoin;
        }


        private void cod_select()
        {
            dsr = new DataSet();
            int id = -1;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewmoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idkol", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException ed)
            {
                // A database error is shown to the user and logged with the procedure name and
                // step number. Any other exception is only logged.
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ed.Message.setlenformsg(), "8"); 
            }
            catch (Exception ed)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ed.Message.setlenformsg(), ""); 
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Reloads the grid from viewmoin_sp step 10 with sstr wrapped in % on both sides, e.g.
        /// sstr "ab" sends "%ab%".
        /// </summary>
        private void list_select()
        {
            dsr = new DataSet();
            string serachstr = '%' + sstr + '%';
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewmoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@sstr", serachstr);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException ed)
            {
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ed.Message.setlenformsg(), "2"); 
            }
            catch (Exception ed)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ed.Message.setlenformsg(), ""); 
            }
            finally
            {
                conn.Close();
            }
            dg_obdato_change_kala.DataSource = null;
            dg_obdato_change_kala.Refresh();
            dg_obdato_change_kala.DataSource = dsr.Tables[0];
        }

        /// <summary>
        /// Loads the group choices for idgroup from obdato_relation_sp step 13, selects the first
        /// one and disables the combo. The save sends idgroup itself, not the combo's value.
        /// </summary>
        private void list_select_cmb()
        {
            dsr = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "obdato_relation_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException ed)
            {
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "obdato_relation_sp", ed.Message.setlenformsg(), "13");
            }
            catch (Exception ed)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select_cmb()", ed.Message.setlenformsg(), ""); 
            }
            finally
            {
                conn.Close();
            }
            cmb_group.DataSource = null;
            cmb_group.DataSource = dsr.Tables[0];
            cmb_group.DisplayMember = "nam";
            cmb_group.ValueMember = "id";
            // Selecting index 0 keeps the SelectedIndex == -1 check in the double-click handler
            // from blocking the save.
            cmb_group.SelectedIndex = 0;
            cmb_group.Enabled = false;
        }
        private void viewmoin_Shown(object sender, EventArgs e)
        {

            // mainclass.cup(0) gates the form. If it returns false, the form closes before
            // anything is loaded.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                rpti.userset();
                // The combo is filled before the grid. Both reuse dsr, so with this order dsr ends
                // up holding the grid's data.
                list_select_cmb();
                list_select();
                // Moves the grid to the row whose id column equals the input_id given to the
                // constructor.
                dg_obdato_change_kala.Find(dg_obdato_change_kala.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, input_id, 0, 1);
            }
        }

        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                // Left arrow clears the search text and reloads the list with the empty pattern.
                case Keys.Left: sstr = ""; list_select(); break;
            }

        }

        /// <summary>
        /// Reads the id into a local that shadows the input_id field, so the field keeps its value
        /// when the form closes.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (dg_obdato_change_kala.Row < 0) return;
                int input_id = Convert.ToInt32(dg_obdato_change_kala.GetValue("id"));
                this.Close();
            }

        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_obdato_change_kala);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_obdato_change_kala);

        }

        private void viewmoin_Load(object sender, EventArgs e)
        {

            rpti.userset();
            // Saved grid layout is applied only when globalvarable.grid_setting is set.
            // FormClosing saves form settings and FormClosed hands the form to
            // myclass.s.frm_close.
            if (globalvarable.grid_setting)
            {
                dg_obdato_change_kala.LoadComponentSettings();
            }
            myclass.s.frm_load(this);

        }

        /// <summary>
        /// Right-click opens a settings window bound to this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_obdato_change_kala);
                f.Show();
            }
        }

        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Pause removes the grid's sorting. Enter is suppressed and routed to the double-click
        /// handler, so both gestures save.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_obdato_change_kala);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listviewmoin_DoubleClick(sender, e);
            }
        }


        /// <summary>
        /// Saves only when the grid has rows and a current row. If no group is selected, the user
        /// is asked to choose one and the form stays open.
        /// </summary>
        private void dg_listviewmoin_DoubleClick(object sender, EventArgs e)
        {
            if (dg_obdato_change_kala.RowCount == 0) return;
            if (dg_obdato_change_kala.Row < 0) return;
            if (cmb_group.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه کالا را مشخص کنید");
                cmb_group.Focus();
            }
            else
            {
                sabt();
                this.Close();
            }
        }

        /// <summary>
        /// Links the selected grid row's id to idgroup, using st_obdato exactly as the caller passed
        /// it. It uses its own connection rather than the shared conn.
        /// </summary>
        private void sabt()
        {
            // Reads the id from the grid's current row; the caller has already checked that Row is
            // not negative.
            int id_obdato = Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["id"].Value);
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "obdato_relation_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@idmoin", id_obdato);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                cmd.Parameters.AddWithValue("@st_obdato", st_obdato);
                // Runs step 14 without reading results. A failure is reported and logged here, but
                // the caller still closes the form afterwards.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ed)
            {
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "obdato_relation_sp", ed.Message.setlenformsg(), "14"); 
            }
            catch (Exception ed)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt()", ed.Message.setlenformsg(), ""); 
            }
            finally
            {
                conn.Close();
            }
        }

        private void lbl22_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_obdato_change_kala);
        }

        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Looks up the current row's id with coding_search step 3 and shows sharh_type in lbl_kol
        /// and sharh_kol in lbl_obdato. Both labels are cleared first, so an empty result leaves
        /// them blank rather than showing the previous row's text.
        /// </summary>
        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
            long id_obdato = 0;
            DataSet ds = new DataSet();
            id_obdato = Convert.ToInt64(dg_obdato_change_kala.GetRow().Cells["id"].Value);
            ds = db.coding_search(3, id_obdato);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (ds.Tables.Count == 0) return;
            if (ds.Tables[0].Rows.Count == 0) return;
            lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = ds.Tables[0].Rows[0]["sharh_kol"].ToString();
            ds.Dispose();
        }

        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dg_obdato_change_kala_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void dg_obdato_change_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // f is true for keys to ignore. Accepted keys are ASCII letters, codes 40 to 57 except
            // 47, codes 128 to 254 and codes 1515 to 1740. For example, '5' (53) is appended,
            // while '/' (47) and space (32) are not.
            bool f = !(e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 39 && e.KeyChar < 58) || e.KeyChar == 47;
            if (!f)
            {
                // Each accepted key lengthens sstr and reruns the query at once. Only Left arrow
                // on the form resets it.
                sstr = sstr + e.KeyChar;
                list_select();
            }
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void obdato_edit_kala_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose the rest.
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
        /// Builds the grid, labels and combo and wires their events. The grid's column layout comes
        /// from a resource string, and the form opens centered on its parent and stays on top.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_obdato_change_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_edit_kala));
            this.dg_obdato_change_kala = new Janus.Windows.GridEX.GridEX();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_obdato_change_kala
            // 
            this.dg_obdato_change_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_obdato_change_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_obdato_change_kala.AutomaticSort = false;
            dg_obdato_change_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_obdato_change_kala_DesignTimeLayout.LayoutString");
            this.dg_obdato_change_kala.DesignTimeLayout = dg_obdato_change_kala_DesignTimeLayout;
            this.dg_obdato_change_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_obdato_change_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_obdato_change_kala.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_change_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.VerticalOnly;
            this.dg_obdato_change_kala.GroupByBoxVisible = false;
            this.dg_obdato_change_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_obdato_change_kala.Location = new System.Drawing.Point(0, 49);
            this.dg_obdato_change_kala.Name = "dg_obdato_change_kala";
            this.dg_obdato_change_kala.RecordNavigator = true;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_obdato_change_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_obdato_change_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_obdato_change_kala.Size = new System.Drawing.Size(397, 172);
            this.dg_obdato_change_kala.TabIndex = 1;
            this.dg_obdato_change_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_obdato_change_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_obdato_change_kala.DoubleClick += new System.EventHandler(this.dg_listviewmoin_DoubleClick);
            this.dg_obdato_change_kala.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_obdato_change_kala.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_obdato_change_kala.SelectionChanged += new System.EventHandler(this.dg_listviewmoin_SelectionChanged);
            this.dg_obdato_change_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_obdato_change_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listviewmoin_KeyDown);
            this.dg_obdato_change_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_obdato_change_kala_KeyPress);
            this.dg_obdato_change_kala.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_obdato_change_kala.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_obdato_change_kala_FormattingRow);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(30, 265);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 35;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "کل";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(30, 237);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(68, 14);
            this.lbl_kol.TabIndex = 34;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "گروه حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(313, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(313, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "گروه حساب:";
            // 
            // cmb_group
            // 
            this.cmb_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_group.Location = new System.Drawing.Point(153, 10);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(177, 22);
            this.cmb_group.TabIndex = 0;
            this.cmb_group.Tag = "label1,se";
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "گروه کالا:";
            // 
            // obdato_edit_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 291);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_group);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dg_obdato_change_kala);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "obdato_edit_kala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سر فصل معین کالا";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.viewmoin_Load);
            this.Shown += new System.EventHandler(this.viewmoin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new System.EventHandler(this.obdato_edit_kala_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewmoin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
