/*
 * Runs a form for linking accounts to a chosen visitor, built on two grids that both read from the
 * stored procedure visitor_hasab_sp. refresh_g1 fills dg_kala_pv with @st 5, filtered by the
 * visitor, group, area and route combos and by the typed text in sstr. refresh_g2 fills dg_sel_pv
 * with @st 4 for the visitor and the typed text in sstr2. The four arrow buttons send rows from
 * one grid through change_table with @st 1 or 2, then re-query both grids. The procedure's result
 * therefore decides which grid each row appears in.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
namespace CYVELIN
{
    public class visitor_hasab : CYVELIN.orginal1
    {
        /// <summary>
        /// Used only on load to fill cmb_visitor, through AccessToDB's own Select_VisitorName_junus
        /// rather than the one declared below.
        /// </summary>
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Typed search text for dg_kala_pv; key presses add to it, and a Left arrow or a filter
        /// change resets it to empty.
        /// </summary>
        string sstr;
        /// <summary>
        /// Typed search text for dg_sel_pv; it is never assigned before the first key press, so it
        /// starts as null.
        /// </summary>
        string sstr2;
        private Janus.Windows.EditControls.UIComboBox cmb_group;
        private Label label3;
        public Janus.Windows.GridEX.GridEX dg_kala_pv;
        public Janus.Windows.GridEX.GridEX dg_sel_pv;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.ComponentModel.IContainer components = null;
        private Label label4;
        private Janus.Windows.EditControls.UIComboBox cmb_visitor;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_area;
        private Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_masir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Janus.Windows.EditControls.UIButton uiButton5;

        public visitor_hasab()
        {
            InitializeComponent();
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Binds a combo to tafseal rows with isf=1 and stut not 1, sorted by nam, showing nam and
        /// returning id as the value. A SqlException is shown to the user and logged; any other
        /// exception is only logged. The connection is closed in every case.
        /// </summary>
        public void Select_VisitorName_junus(Janus.Windows.EditControls.UIComboBox Combo)
        {
            System.Data.SqlClient.SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                System.Data.SqlClient.SqlDataAdapter da_mashinnames = new System.Data.SqlClient.SqlDataAdapter();
                DataSet ds_mashinnames = new DataSet();
                da_mashinnames.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da_mashinnames.SelectCommand.Connection = con;
                da_mashinnames.SelectCommand.CommandType = CommandType.Text;
                da_mashinnames.SelectCommand.CommandText = "Select nam,id FROM tafseal where isf=1 and stut<>1  order by nam";
                da_mashinnames.Fill(ds_mashinnames, "tafseal");
                Combo.DataSource = ds_mashinnames.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM tafseal where(idkol=1 and isf=1)  order by nam", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_VisitorName()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
        }
        /// <summary>
        /// Load order matters: the combos are bound before refresh_g1 reads their selections. sstr
        /// is emptied before the first query, so the search starts with no text.
        /// </summary>
        private void permis_visitor_kala_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            db.Select_VisitorName_junus(cmb_visitor);
            // When gfs76 is 0 the area and route pickers are hidden and never filled, so
            // refresh_g1 always sends 0 for both.
            if (globalvarable.gfs76 == 0)
            {
                cmb_area.Visible = false; cmb_masir.Visible = false; label1.Visible = false; label2.Visible = false;
            }
            else
            {
                get_area();
            }
            get_obdato();
            sstr = "";
            refresh_g1();
            if (globalvarable.grid_setting)
            {
                dg_kala_pv.LoadComponentSettings();
                dg_sel_pv.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Fills the group combo with obdato rows (stut=0) that are the idmoin of at least one
        /// tafseal row with is_cast=1 and stut not 1.
        /// </summary>
        void get_obdato()
        {
            DataSet temp = new DataSet();
            temp = mainclass.selsql("select id,msharh from obdato where stut=0 and id in (select idmoin from tafseal where is_cast=1 and stut<>1) ");
            cmb_group.DataSource = temp.Tables[0];
            cmb_group.DisplayMember = "msharh";
            cmb_group.ValueMember = "id";
        }
        /// <summary>
        /// Binds active areas sorted by name, then clears the selection so no area filter applies
        /// until the user picks one.
        /// </summary>
        void get_area()
        {
            DataSet temp = new DataSet();
            temp = mainclass.selsql("select id,area_nam from area where stut=0 order by area_nam  ");
            cmb_area.DataSource = temp.Tables[0];
            cmb_area.DisplayMember = "area_nam";
            cmb_area.ValueMember = "id";
            cmb_area.SelectedIndex = -1;
        }
        /// <summary>
        /// Rebinds the route combo to the selected area's routes, or unbinds it when no area is
        /// selected. cmb_area_SelectedIndexChanged calls this, and it does not refresh the grid
        /// itself.
        /// </summary>
        void get_maser()
        {
            if (cmb_area.SelectedIndex == -1)
            {
                cmb_masir.DataSource = null;
            }
            else
            {
                DataSet temp = new DataSet();
                // The area value is parsed to an int and back to text before it joins the SQL
                // string; a value that is not numeric throws FormatException here.
                temp = mainclass.selsql("select id,maser_nam from maser where stut=0  and area_id=" + Convert.ToInt32(cmb_area.SelectedValue.ToString()).ToString() + " order by maser_nam  ");
                cmb_masir.DataSource = temp.Tables[0];
                cmb_masir.DisplayMember = "maser_nam";
                cmb_masir.ValueMember = "id";
                cmb_masir.SelectedIndex = -1;
            }
        }
        void refresh_g2()
        {
            if (cmb_visitor.SelectedIndex == -1)
            {
                dg_sel_pv.DataSource = null;
            }
            else
            {

                int idvisitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
                // Only sstr is trimmed here, while the query below sends sstr2.
                sstr = sstr.Replace(" ", "");
                DataSet ds = new DataSet();
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = cn;

                try
                {
                    cn.Open();
                    cmd.CommandText = "visitor_hasab_sp";
                    // CommandTimeout is in seconds.
                    cmd.CommandTimeout = 1500000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                    cmd.Parameters.AddWithValue("@sstr", sstr2);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    da.Fill(ds);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "visitor_hasab_sp", ex.Message, "4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_g2()", ex.Message, "");
                }
                finally
                {
                    cn.Close();
                }

                // Binding happens after the finally block, so it uses whatever tables the Fill
                // call produced.
                dg_sel_pv.DataSource = ds.Tables[0];
            }
        }
        void refresh_g1()
        {

            sstr = sstr.Replace(" ", "");
            if (cmb_visitor.SelectedIndex == -1)
            {
                dg_kala_pv.DataSource = null;
            }
            else
            {
                int idvisitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
                int group = 0;
                if (cmb_group.SelectedIndex != -1)
                {
                    group = Convert.ToInt32(cmb_group.SelectedValue.ToString());
                }
                int idarea = 0;
                if (cmb_area.SelectedIndex != -1)
                {
                    idarea = Convert.ToInt32(cmb_area.SelectedValue.ToString());
                }
                int idmasir = 0;
                if (cmb_masir.SelectedIndex != -1)
                {
                    idmasir = Convert.ToInt32(cmb_masir.SelectedValue.ToString());
                }
                DataSet ds = new DataSet();
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = cn;

                try
                {
                    cn.Open();
                    cmd.CommandText = "visitor_hasab_sp";
                    cmd.CommandTimeout = 1500000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@idgroup", group);
                    cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                    cmd.Parameters.AddWithValue("@idarea", idarea);
                    cmd.Parameters.AddWithValue("@idmasir", idmasir);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    da.Fill(ds);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "visitor_hasab_sp", ex.Message, "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_g1()", ex.Message, "");
                }
                finally
                {
                    cn.Close();
                }
                dg_kala_pv.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// The Left arrow clears the typed search and reloads the full filtered list.
        /// </summary>
        private void dg_kala_pv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_g1();
            }
        }
        /// <summary>
        /// Only some character codes are added to the search text: 40–57 (ASCII '(' through '9',
        /// which include the digits), 128–254, and 1515–1740, which reaches into the Arabic block
        /// up to U+06CC. Latin letters and the space are ignored. For example, typing '5' (code 53)
        /// adds to sstr and re-queries, while 'a' (code 97) does nothing.
        /// </summary>
        private void dg_kala_pv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                sstr = sstr + ((char)e.KeyChar).ToString();
                refresh_g1();
            }
        }
        /// <summary>
        /// This handler, like the next two, empties the search text before re-querying so a new
        /// filter starts from an unfiltered list.
        /// </summary>
        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            sstr = "";
            refresh_g1();
        }
        private void cmb_kalagroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sstr = "";
            refresh_g1();
        }
        private void cmb_producer_SelectedIndexChanged(object sender, EventArgs e)
        {
            sstr = "";
            refresh_g1();
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_kala_pv.Row < 0) return;
            if (cmb_visitor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویریتور را مشخص کنید", "صبا");
                cmb_visitor.Focus();
                return;
            }
            int idtafseal = Convert.ToInt32(dg_kala_pv.GetValue("id").ToString());
            int idvisitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
            change_table(1, idtafseal, idvisitor);
            int row_pos = dg_kala_pv.Row;
            refresh_g1();
            // Keeps the cursor near the row that was acted on, assuming that row has left the
            // list. With 5 rows and the last one (index 4) moved, 4 rows remain; 4 < 5, so the
            // cursor goes to index 3. With row 2 moved, 4 ≥ 3, so index 2 now points to the row
            // that came after it.
            if (dg_kala_pv.RowCount < row_pos + 1) row_pos = row_pos - 1;
            if (dg_kala_pv.RowCount != 0) dg_kala_pv.Row = row_pos;
            refresh_g2();
        }
        private void change_table(int st, int idtafseal, int idvisitor)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;
            try
            {
                cn.Open();
                cmd.CommandText = "visitor_hasab_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "visitor_hasab_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,change_table()", extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }

        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_sel_pv.Row < 0) return;
            if (cmb_visitor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویزیتور را مشخص کنید", "صبا");
                cmb_visitor.Focus();
                return;
            }
            int idkala = Convert.ToInt32(dg_sel_pv.GetValue("id").ToString());

            change_table(2, idkala, 0);
            int row_pos = dg_sel_pv.Row;
            refresh_g2();
            if (dg_sel_pv.RowCount < row_pos + 1) row_pos = row_pos - 1;
            if (dg_sel_pv.RowCount != 0) dg_sel_pv.Row = row_pos;
            refresh_g1();
        }

        /// <summary>
        /// Uses the same accepted character codes as dg_kala_pv_KeyPress. Concatenation treats a
        /// null sstr2 as empty, so the first accepted key starts the text.
        /// </summary>
        private void dg_sel_pv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                sstr2 = sstr2 + ((char)e.KeyChar).ToString();
                refresh_g2();
            }
        }

        private void dg_sel_pv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr2 = "";
                refresh_g2();
            }
        }

        private void cmb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            if (cmb_visitor.SelectedIndex == -1) return;
            int idkala;
            int idvisitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
            for (int i = 0; i <= dg_kala_pv.RowCount - 1; i++)
            {
                idkala = Convert.ToInt32(dg_kala_pv.GetRow(i).Cells["id"].Value.ToString());
                change_table(1, idkala, idvisitor);
            }
            refresh_g1();
            refresh_g2();
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (cmb_visitor.SelectedIndex == -1) return;
            int idkala;
            int idvisitor = Convert.ToInt32(cmb_visitor.SelectedValue.ToString());
            for (int i = 0; i <= dg_sel_pv.RowCount - 1; i++)
            {
                idkala = Convert.ToInt32(dg_sel_pv.GetRow(i).Cells["id"].Value.ToString());
                change_table(2, idkala, idvisitor);
            }
            refresh_g1();
            refresh_g2();
        }

        /// <summary>
        /// This is the handler wired to cmb_visitor, so changing the visitor reloads both grids. It
        /// does not clear the typed search texts.
        /// </summary>
        private void cmb_visitor_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            refresh_g1();
            refresh_g2();
        }

        /// <summary>
        /// Saves form settings while the form can still cancel closing; frm_close runs after it has
        /// closed.
        /// </summary>
        private void visitor_hasab_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void visitor_hasab_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Changing the area only rebinds the route list. The grid picks up the new area on its
        /// next refresh, because cmb_masir has no change handler wired.
        /// </summary>
        private void cmb_area_SelectedIndexChanged(object sender, EventArgs e)
        {
            get_maser();
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_masir_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_area_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_masir_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_area_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Passes dg_sel_pv, with its current rows, to the shared Excel export routine.
        /// </summary>
        private void uiButton5_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sel_pv);
        }

        private void cmb_masir_Enter_1(object sender, EventArgs e)
        {

        }

        private void cmb_visitor_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_visitor_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Wired to every combo: Enter is suppressed and sent as Tab, so pressing Enter moves focus
        /// to the next control.
        /// </summary>
        private void cmb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Releases designer components before the base form's own disposal.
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
        /// Builds the controls and wires their events; the combos share cmb_visitor_Enter_1,
        /// cmb_visitor_Leave_1 and cmb_visitor_KeyDown. The design-time DataSource given to
        /// dg_sel_pv is replaced on the first refresh_g2 call.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_kala_pv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(visitor_hasab));
            Janus.Windows.GridEX.GridEXLayout dg_sel_pv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.cmb_group = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_kala_pv = new Janus.Windows.GridEX.GridEX();
            this.dg_sel_pv = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_area = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_masir = new Janus.Windows.EditControls.UIComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_pv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sel_pv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmb_group
            // 
            this.cmb_group.BackColor = System.Drawing.Color.White;
            this.cmb_group.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_group.Location = new System.Drawing.Point(3, 23);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(183, 24);
            this.cmb_group.TabIndex = 3;
            this.cmb_group.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
            this.cmb_group.Enter += new System.EventHandler(this.cmb_visitor_Enter_1);
            this.cmb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_group.Leave += new System.EventHandler(this.cmb_visitor_Leave_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(183, 20);
            this.label3.TabIndex = 16;
            this.label3.Text = "گروه حساب";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dg_kala_pv
            // 
            this.dg_kala_pv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_pv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dg_kala_pv.BlendColor = System.Drawing.Color.RosyBrown;
            dg_kala_pv_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_pv_DesignTimeLayout.LayoutString");
            this.dg_kala_pv.DesignTimeLayout = dg_kala_pv_DesignTimeLayout;
            this.dg_kala_pv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_kala_pv.FlatBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.dg_kala_pv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_pv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_pv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_pv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_pv.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kala_pv.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_kala_pv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kala_pv.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_kala_pv.GroupByBoxVisible = false;
            this.dg_kala_pv.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kala_pv.Location = new System.Drawing.Point(21, 69);
            this.dg_kala_pv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kala_pv.Name = "dg_kala_pv";
            this.dg_kala_pv.RecordNavigator = true;
            this.dg_kala_pv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_pv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_pv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_pv.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dg_kala_pv.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_kala_pv.Size = new System.Drawing.Size(316, 414);
            this.dg_kala_pv.TabIndex = 1;
            this.dg_kala_pv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_pv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_pv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_pv_KeyDown);
            this.dg_kala_pv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_kala_pv_KeyPress);
            // 
            // dg_sel_pv
            // 
            this.dg_sel_pv.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sel_pv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sel_pv.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_sel_pv.DataSource = this.dg_kala_pv.Layouts;
            dg_sel_pv_DesignTimeLayout.LayoutString = resources.GetString("dg_sel_pv_DesignTimeLayout.LayoutString");
            this.dg_sel_pv.DesignTimeLayout = dg_sel_pv_DesignTimeLayout;
            this.dg_sel_pv.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_sel_pv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_sel_pv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_pv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_pv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sel_pv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sel_pv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sel_pv.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_sel_pv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sel_pv.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_sel_pv.GroupByBoxVisible = false;
            this.dg_sel_pv.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sel_pv.Location = new System.Drawing.Point(395, 69);
            this.dg_sel_pv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_sel_pv.Name = "dg_sel_pv";
            this.dg_sel_pv.RecordNavigator = true;
            this.dg_sel_pv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_pv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_pv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sel_pv.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dg_sel_pv.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_sel_pv.Size = new System.Drawing.Size(377, 414);
            this.dg_sel_pv.TabIndex = 6;
            this.dg_sel_pv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sel_pv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sel_pv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sel_pv_KeyDown);
            this.dg_sel_pv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sel_pv_KeyPress);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(343, 252);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(46, 30);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "";
            this.bt_exit.Text = "<<";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(343, 212);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(46, 30);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "";
            this.uiButton1.Text = "<";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(691, 490);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(81, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(343, 335);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(46, 30);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 4;
            this.uiButton3.Tag = "";
            this.uiButton3.Text = ">";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(343, 372);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(47, 30);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Tag = "";
            this.uiButton4.Text = ">>";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(566, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 20);
            this.label4.TabIndex = 18;
            this.label4.Text = "ویزیتور";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_visitor
            // 
            this.cmb_visitor.BackColor = System.Drawing.Color.White;
            this.cmb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_visitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_visitor.Location = new System.Drawing.Point(566, 23);
            this.cmb_visitor.Name = "cmb_visitor";
            this.cmb_visitor.Size = new System.Drawing.Size(181, 24);
            this.cmb_visitor.TabIndex = 0;
            this.cmb_visitor.SelectedIndexChanged += new System.EventHandler(this.cmb_visitor_SelectedIndexChanged_1);
            this.cmb_visitor.Enter += new System.EventHandler(this.cmb_visitor_Enter_1);
            this.cmb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_visitor.Leave += new System.EventHandler(this.cmb_visitor_Leave_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(379, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "منطقه";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_area
            // 
            this.cmb_area.BackColor = System.Drawing.Color.White;
            this.cmb_area.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_area.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_area.Location = new System.Drawing.Point(379, 23);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(181, 24);
            this.cmb_area.TabIndex = 1;
            this.cmb_area.SelectedIndexChanged += new System.EventHandler(this.cmb_area_SelectedIndexChanged);
            this.cmb_area.Enter += new System.EventHandler(this.cmb_visitor_Enter_1);
            this.cmb_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_area.Leave += new System.EventHandler(this.cmb_visitor_Leave_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(192, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 20);
            this.label2.TabIndex = 22;
            this.label2.Text = "مسیر";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_masir
            // 
            this.cmb_masir.BackColor = System.Drawing.Color.White;
            this.cmb_masir.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_masir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_masir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_masir.Location = new System.Drawing.Point(192, 23);
            this.cmb_masir.Name = "cmb_masir";
            this.cmb_masir.Size = new System.Drawing.Size(181, 24);
            this.cmb_masir.TabIndex = 2;
            this.cmb_masir.Enter += new System.EventHandler(this.cmb_visitor_Enter_1);
            this.cmb_masir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_masir.Leave += new System.EventHandler(this.cmb_visitor_Leave_1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmb_visitor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb_area, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmb_masir, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmb_group, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 50);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.Location = new System.Drawing.Point(604, 490);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new System.Drawing.Size(81, 60);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 8;
            this.uiButton5.Tag = "";
            this.uiButton5.Text = "اکسل";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // visitor_hasab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton5);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_sel_pv);
            this.Controls.Add(this.dg_kala_pv);
            this.Name = "visitor_hasab";
            this.Text = "دسترسی ویزیتور به حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.visitor_hasab_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.visitor_hasab_FormClosed);
            this.Load += new System.EventHandler(this.permis_visitor_kala_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_pv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sel_pv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
