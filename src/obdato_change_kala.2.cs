/*
 * A dialog that lists accounts from viewmoin_sp and lets the user link the chosen one to a goods
 * group picked in a combo box, saving the link through obdato_relation_sp. On Shown the form
 * checks access, fills the combo and the grid for the st_obdato value given to the four-argument
 * constructor, then moves to the row for input_id. Typing letters or digits in the grid narrows
 * the list through an accumulated search string, Left arrow clears it, and selecting a row looks
 * up two descriptive labels. Enter or a double-click on a row writes the link and closes the form.
 * Each direct stored-procedure call opens a connection, runs once and closes it in finally; SQL
 * errors are shown and logged, other errors are only logged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class obdato_change_kala : CYVELIN.orginal1
    {
        /// <summary>
        /// One connection shared by cod_select, list_select, list_select_cmb and the code-change
        /// check. Each opens it and closes it in finally, so these calls rely on running one at a
        /// time, which the UI thread gives them.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        /// <summary>
        /// Holds only the result of the duplicate-code check, whose first row carries column c.
        /// </summary>
        DataSet ds = new DataSet();
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Latest result of a loader. Each loader replaces it with a new DataSet before filling, so
        /// the combo keeps its own table when list_select later refills the grid.
        /// </summary>
        private DataSet dsr = new DataSet();

        int idtaf;
        int st_taf;
        int st_obdato;
        int input_id;
        /// <summary>
        /// Search text built one keystroke at a time by the grid's KeyPress handler and reset to
        /// empty by Left arrow. It starts null, and C# concatenation treats null as empty, so the
        /// first load sends "%%".
        /// </summary>
        string sstr;
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX dg_obdato_change_kala;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private System.Windows.Forms.Label label1;

        public obdato_change_kala(int idtaft)
        {
            InitializeComponent();
            idtaf = idtaft;
            st_taf = 0;
        }
        /// <summary>
        /// Stores st_taft and zeroes idtaf; st_obdato and input_id stay 0 as with the first
        /// constructor.
        /// </summary>
        public obdato_change_kala(int st_taft, int st)
        {
            InitializeComponent();
            st_taf = st_taft;
            idtaf = 0;
        }
        /// <summary>
        /// The only constructor that sets st_obdato, which filters both the combo and the grid, and
        /// input_id, the row that Shown selects first.
        /// </summary>
        public obdato_change_kala(int st_taft, int st, int st_moint, int idmoin)
        {
            InitializeComponent();
            st_taf = 0;
            idtaf = 0;
            st_obdato = st_moint;
            input_id = idmoin;
        }
        private void cod_select()
        {
            dsr = new DataSet();
            int idkol = -1;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewmoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ex.Message.setlenformsg(), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }
            
        }
        /// <summary>
        /// Reloads the grid from viewmoin_sp branch 10, filtered by st_obdato and by sstr wrapped
        /// in percent signs; for example, after typing "ab" the procedure receives "%ab%".
        /// </summary>
        private void list_select()
        {
            dsr = new DataSet();
            int idkol = -1;
            string sstr1 = "%" + sstr + "%";
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewmoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@st_obdato", st_obdato);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ex.Message.setlenformsg(),"2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // The grid is detached and refreshed before binding, so it rebinds to the newly
            // created table instead of keeping the previous one.
            dg_obdato_change_kala.DataSource = null;
            dg_obdato_change_kala.Refresh();
            dg_obdato_change_kala.DataSource = dsr.Tables[0];

        }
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
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@st_obdato", st_obdato);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsr.Clear();
                da.Fill(dsr);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ex.Message.setlenformsg(),"11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            cmb_group.DataSource = null;
            cmb_group.DataSource = dsr.Tables[0];
            cmb_group.DisplayMember = "nam";
            cmb_group.ValueMember = "id";

        }
        /// <summary>
        /// Runs after Load. When mainclass.cup(0) is false the form closes before any query runs.
        /// Otherwise the combo and grid are filled first, because the Find on the id column can
        /// only match rows already bound; it moves to the row whose id equals input_id.
        /// </summary>
        private void viewmoin_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(0) == false)
            {
                    MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();
            }
            else
            {
                rpti.userset();
                list_select_cmb();
                list_select();
                dg_obdato_change_kala.Find(dg_obdato_change_kala.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, input_id, 0, 1);
            }

        }

        /// <summary>
        /// Escape closes the form; Left arrow empties the typed search text and reloads the list,
        /// undoing the narrowing built up in the grid's KeyPress handler.
        /// </summary>
        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
           
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Left:
                    sstr = "";
                    list_select();
                    break;
            }

        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) // Enter key
            {
                string roundstr;
                roundstr = InputBox.Show("كد جديد را وارد كنيد", "تغيير كد كل", "");
                if (mainclass.IsNumeric(roundstr, "", 0, 1) == false)
                {
                    return;
                }

                if (Convert.ToDecimal(roundstr) <= 0)
                {
                    MessageBox.Show("اين كد قابل قبول نيست", "نرم افزار حسابداري صبا",
                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                int ii = System.Convert.ToInt32(roundstr);
                if (dg_obdato_change_kala.RowCount > 0)
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "viewmoin_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 4);
                        cmd.Parameters.AddWithValue("@id", ii);
                        cmd.Parameters.AddWithValue("@idkol",
                            Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["idkol"].Value));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        ds.Clear();
                        da.Fill(ds);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "viewmoin_sp", ex.Message.setlenformsg(),"4");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
                // A positive count in column c of the first result row marks the code as a
                // duplicate, and the list is not reloaded; otherwise list_select refreshes the
                // grid. With an empty grid no query runs, so ds still holds what an earlier check
                // left.
                if (ds.Tables[0].Rows.Count > 0)
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                list_select();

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

        /// <summary>
        /// Restores the saved grid layout only when globalvarable.grid_setting is set, then hands
        /// the form to the shared load helper.
        /// </summary>
        private void viewmoin_Load(object sender, System.EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_obdato_change_kala.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid; other buttons do nothing
        /// here.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting nf = new CYVELIN.frmgridxsetting(dg_obdato_change_kala);
                nf.Show();
            }
        }

        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter is routed to the double-click handler, so the keyboard and the mouse both write
        /// the link; Pause clears the grid's sort order through the shared helper.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_obdato_change_kala);
            }

            if (e.KeyCode == Keys.Return)
            {
                dg_listviewmoin_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Links the current account to the chosen goods group through obdato_relation_sp branch 12,
        /// then closes the form. The close runs whether the call succeeded or raised an error.
        /// </summary>
        private void dg_listviewmoin_DoubleClick(object sender, EventArgs e)
        {
            // No rows, or no current row, ends without a message; a missing goods group asks for
            // one and puts focus on the combo.
            if (dg_obdato_change_kala.RowCount == 0) return;
            if (dg_obdato_change_kala.Row < 0) return;
            if (cmb_group.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه کالا را مشخص کنید");
                cmb_group.Focus();
                return;
            }
            //run procure insert  
            int idmoin;
             idmoin = Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["id"].Value);            
            // SelectedValue comes from the combo's id column, bound in list_select_cmb.
            int idgroup= Convert.ToInt32(cmb_group.SelectedValue.ToString());
            // A local connection shadows the conn field for this write, so the shared field is not
            // touched here.
            System.Data.SqlClient.SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "obdato_relation_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@st_obdato", st_obdato);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", ex.Message.setlenformsg(),"12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
                        
            this.Close();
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
        /// The labels are cleared before the lookup, so an account with no result shows blanks
        /// instead of the previous account's text. lbl_kol, next to label5, takes sharh_type, and
        /// lbl_obdato, next to label6, takes sharh_kol.
        /// </summary>
        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
            long idmoin = 0;
            DataSet rs = new DataSet();
            idmoin = Convert.ToInt64(dg_obdato_change_kala.GetRow().Cells["id"].Value);
            // Branch 3 of coding_search is queried with the row's id; only the first row of its
            // first table is read below.
            rs = db.coding_search(3, idmoin);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (rs.Tables.Count == 0) return;
            if (rs.Tables[0].Rows.Count == 0) return;
            lbl_kol.Text = rs.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = rs.Tables[0].Rows[0]["sharh_kol"].ToString();
            rs.Dispose();
        }

        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dg_obdato_change_kala_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Appends the typed character to sstr and requeries on each keystroke. Accepted are A–Z,
        /// a–z, codes 128–254, codes 1516–1740 and codes 40–57 except 47; for example '5' (53) and
        /// '-' (45) pass, while '/' (47) and space (32) do not. Any other key leaves the list as it
        /// is.
        /// </summary>
        private void dg_obdato_change_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z'))
               || ((e.KeyChar > 127) && (e.KeyChar < 255))
               || ((e.KeyChar > 1514) && (e.KeyChar < 1741))
               || ((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47)))
            {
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

        private void obdato_change_kala_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from a finalizer, then
        /// lets the base form release the rest.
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
        /// Builds the controls and wires the handlers: grid DoubleClick and KeyDown lead to the
        /// link write, SelectionChanged to the label lookup, KeyPress to the incremental search,
        /// and the form's Shown event to the access check and first load. The grid's column layout
        /// is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_obdato_change_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obdato_change_kala));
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
            this.dg_obdato_change_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_obdato_change_kala.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_obdato_change_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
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
            // obdato_change_kala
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
            this.Name = "obdato_change_kala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سر فصل معین کالا";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.viewmoin_Load);
            this.Shown += new System.EventHandler(this.viewmoin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewmoin_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.obdato_change_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewmoin_FormClosing);
            this.Resize += new System.EventHandler(this.obdato_change_kala_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewmoin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_obdato_change_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
