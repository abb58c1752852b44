/*
 * A Windows Forms screen for linking customer payments to sales invoices through the stored
 * procedure SP_Set_Tasvie, where each call's @st value selects the operation. On the first tab,
 * the invoice list (@st 12) drives a payment list for the selected invoice's idtafseal (@st 13),
 * and assigning a payment sends @st 15. On the second tab, the invoice list (@st 14) drives the
 * payments attached to the selected invoice (@st 7), and deleting one sends @st 16. The third tab
 * shows the @st 17 result. The two invoice DataTables are the shared master data: after a write,
 * the handlers patch them in place rather than reloading, and the search handlers rebuild the
 * grids from copies of them.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using Stimulsoft.Report;
using Janus.Windows.GridEX;
using CYVELIN.myclass;

namespace CYVELIN
{
    public class Set_Tasvie2 : Form
    {
        /// <summary>
        /// Master rows for the first tab. load_ListFactorHaiForoosh fills it, and btn_Sabt_Click
        /// and delete_pardakhtMoshtariFromFactor adjust its SayerPardakhtHa and mandeh columns
        /// after each write. txtSearch1_TextChanged binds the grid to a filtered copy, so after a
        /// search the grid no longer shows this object itself.
        /// </summary>
        DataTable DT_FactorHaiForoosh = new DataTable();
        DataTable DT_FactorHaiKharid = new DataTable();

        /// <summary>
        /// Master rows for the second tab. load_ListFactorHaiForoosh2 fills it, the same two write
        /// handlers patch it, and txtSearch3_TextChanged shows copies of it filtered by name and by
        /// the radio buttons.
        /// </summary>
        DataTable DT_FactorHaiForoosh2 = new DataTable();
        DataTable DT_FactorHaiKharid2 = new DataTable();

        #region Form_Model
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiForoosh;
        private Label label3;
        private Label label1;
        public Janus.Windows.GridEX.GridEX dg_ListPardakhtHaiMoshtari;
        private Janus.Windows.EditControls.UIButton btn_Sabt;
        private Janus.Windows.EditControls.UIButton btnRefreshListFactorHaiForoosh;
        private Janus.Windows.EditControls.UIButton btnRefreshPardakhtHaiMoshtari;
        private Stimulsoft.Controls.Win.DotNetBar.TabControl tabControl1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel1;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel3;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem3;
        private Janus.Windows.EditControls.UIButton btnRefreshListFactorHaiForoosh2;
        private Label label5;
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiForoosh2;
        public Janus.Windows.GridEX.GridEX dg_ListPardakhtHaiMoshtari2;
        private Label label6;
        private Janus.Windows.EditControls.UIButton btnRefreshPardakhtHaiMoshtari2;
        private Janus.Windows.EditControls.UIButton btnDelete1;
        private TextBox txtSearch1;
        private Label label9;
        private Label label11;
        private TextBox txtSearch3;
        private Janus.Windows.EditControls.UIButton button3;
        private Janus.Windows.EditControls.UIButton button4;
        private RadioButton radioForooshNotPonied;
        private RadioButton radioForooshTasvieShodeHa;
        private RadioButton radioForooshAll;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel2;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem2;
        private Janus.Windows.EditControls.UIButton button5;
        public Janus.Windows.GridEX.GridEX set_tasvie_err;
        /// <summary>
        /// Designer container. The three TabItem objects are constructed with it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public Set_Tasvie2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid layouts saved earlier are restored only when globalvarable.grid_setting is set, and
        /// this happens before any data is bound. Then both invoice lists are loaded. The two load
        /// methods catch and report their own exceptions, so this catch mostly sees failures from
        /// the layout or form setup steps, and it only logs them without showing a message.
        /// </summary>
        private void Set_Tasvie_Load(object sender, EventArgs e)
        {
            try
            {
                if (globalvarable.grid_setting)
                {
                    dg_ListFactorHaiForoosh.LoadComponentSettings();
                    dg_ListPardakhtHaiMoshtari.LoadComponentSettings();
                    dg_ListFactorHaiForoosh2.LoadComponentSettings();
                    dg_ListPardakhtHaiMoshtari2.LoadComponentSettings();
                }
                s.frm_load(this);
                load_ListFactorHaiForoosh();
                load_ListFactorHaiForoosh2();
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("Set_Tasvie", "No_SP_Set_Tasvie_Load", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// لود کردن لیست فاکتورها
        /// </summary>
        private void load_ListFactorHaiForoosh()
        {
            // Runs SP_Set_Tasvie with @st 12 and no other parameter, fills DT_FactorHaiForoosh and
            // binds the first tab's invoice grid directly to it. SQL errors and other errors are
            // both shown and logged under different tags. The connection is closed in finally on
            // every path, including after a failed Open.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                // Int32.MaxValue seconds removes any practical time limit on the procedure.
                cm.CommandTimeout = Int32.MaxValue;
                cm.CommandTimeout = Int32.MaxValue;
                cm.Parameters.AddWithValue("@st", 12);
                cm.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cm);

                // Fill appends to rows already present, so without Clear a second load (for
                // example from the refresh button) would duplicate every invoice.
                DT_FactorHaiForoosh.Clear();
                da.Fill(DT_FactorHaiForoosh);

                // Because the grid is bound to the master table itself, later in-place patches to
                // DT_FactorHaiForoosh would show at once; once a search has run, though, the grid
                // holds a copy instead.
                dg_ListFactorHaiForoosh.DataSource = DT_FactorHaiForoosh;

                // Turning AutoSizeMode off and calling AutoSize sizes each column once to its
                // current content, so the widths don't keep changing as rows are edited or
                // scrolled. This same loop is repeated after every rebinding in this class.
                for (int i = 0; i < dg_ListFactorHaiForoosh.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh.Refresh();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie_Load", "SP_Set_Tasvie", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie_Load", "NO_SP_load_ListFactorHaiForoosh", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void load_ListFactorHaiForoosh2()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                cm.CommandTimeout = Int32.MaxValue;
                cm.Parameters.AddWithValue("@st", 14);
                cm.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cm);

                DT_FactorHaiForoosh2.Clear();
                da.Fill(DT_FactorHaiForoosh2);

                dg_ListFactorHaiForoosh2.DataSource = DT_FactorHaiForoosh2;

                for (int i = 0; i < dg_ListFactorHaiForoosh2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh2.Refresh();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", ex.Message.setlenformsg(), "14");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_load_ListFactorHaiForoosh2", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void dg_ListFactorHaiForoosh_Click(object sender, EventArgs e)
        {

        }

        private void dg_ListFactorHaiForoosh_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                // A negative Row means the grid has no current record, for example when it is
                // empty or a search matched nothing.
                if (!(dg_ListFactorHaiForoosh.Row < 0))
                {
                    int id_tafsil = int.Parse(dg_ListFactorHaiForoosh.CurrentRow.Cells["idtafseal"].Value.ToString());
                    cn.Open();
                    SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                    cm.CommandTimeout = Int32.MaxValue;
                    cm.Parameters.AddWithValue("@st", 13);
                    cm.Parameters.AddWithValue("@idtafseal", id_tafsil);
                    cm.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dg_ListPardakhtHaiMoshtari.DataSource = dt;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSize();
                    }
                }
                else
                {
                    // Binding an empty DataTable clears the payment grid so it never shows
                    // payments that belonged to a previously selected invoice.
                    DataTable dt = new DataTable();

                    dg_ListPardakhtHaiMoshtari.DataSource = dt;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSize();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", ex.Message.setlenformsg(), "13");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh_CurrentCellChanged", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Links the current payment row to the current invoice row; nothing happens unless both
        /// grids have a current record. All values are read from those current rows through
        /// GetValue. After the database write succeeds, both master tables are patched locally
        /// rather than reloaded. Then the first tab's grid is rebuilt through
        /// txtSearch1_TextChanged, keeping the current search, and the payment grid is re-queried
        /// through dg_ListFactorHaiForoosh_CurrentCellChanged. Double-click and the Enter key on
        /// the payment grid also come here.
        /// </summary>
        private void btn_Sabt_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiForoosh.Row >= 0 && dg_ListPardakhtHaiMoshtari.Row >= 0)
                {
                    
                    int num_fact_foroosh = int.Parse(dg_ListFactorHaiForoosh.GetValue("numfact").ToString());
                    decimal num_mandeh_foroosh = decimal.Parse(dg_ListFactorHaiForoosh.GetValue("mandeh").ToString());

                    int num_fact_pardakht = int.Parse(dg_ListPardakhtHaiMoshtari.GetValue("numfact").ToString());
                    decimal bas_pardakht = decimal.Parse(dg_ListPardakhtHaiMoshtari.GetValue("bas").ToString());
                    int id_pardakht = int.Parse(dg_ListPardakhtHaiMoshtari.GetValue("id").ToString());
                    int idtafsil = int.Parse(dg_ListFactorHaiForoosh.GetValue("idtafseal").ToString());

                    // Only an exact zero remainder is refused. The check runs before Open, and the
                    // Close in finally does nothing harmful on a connection that was never opened.
                    if (num_mandeh_foroosh == 0)
                    {
                        MessageBox.Show("مانده فاکتور انتخابی 0 است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    cn.Open();
                    SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.CommandTimeout = Int32.MaxValue;

                    cm.Parameters.AddWithValue("@st", 15);
                    cm.Parameters.AddWithValue("@numfact_factotForoosh", num_fact_foroosh);
                    cm.Parameters.AddWithValue("@numfact_pardakht", num_fact_pardakht);
                    // The amount sent is the smaller of the invoice remainder and the payment
                    // amount. For example, mandeh 1000 and bas 300 sends 300, while mandeh 500 and
                    // bas 800 sends 500.
                    cm.Parameters.AddWithValue("@bas", Math.Min(num_mandeh_foroosh, bas_pardakht));
                    cm.Parameters.AddWithValue("@id_pardakht", id_pardakht);
                    cm.Parameters.AddWithValue("@idtafseal", idtafsil);

                    cm.ExecuteNonQuery();

                    MessageBox.Show("با موفقیت ثبت شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Every row whose numfact equals the assigned invoice is patched, not just the
                    // first one. SayerPardakhtHa grows by min(bas, mandeh) and mandeh drops by bas
                    // but not below 0. With mandeh 500 and bas 800, SayerPardakhtHa rises by 500
                    // and mandeh becomes 0; with mandeh 1000 and bas 300, it rises by 300 and
                    // mandeh becomes 700.
                    for (int i = 0; i < DT_FactorHaiForoosh.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiForoosh.Rows[i]["numfact"].ToString()) == num_fact_foroosh)
                        {
                            DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"].ToString()) + Math.Min(bas_pardakht, decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiForoosh.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()) - bas_pardakht, 0);
                        }
                    }


                    // The second tab's master table gets the same patch so both tabs show the new
                    // totals without another query. The visible second-tab grid picks up the
                    // change only when txtSearch3_TextChanged next rebuilds it.
                    for (int i = 0; i < DT_FactorHaiForoosh2.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiForoosh2.Rows[i]["numfact"].ToString()) == num_fact_foroosh)
                        {
                            DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"].ToString()) + Math.Min(bas_pardakht, decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiForoosh2.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()) - bas_pardakht, 0);
                        }
                    }
                    // The invoice grid must be rebuilt first, because the payment re-query that
                    // follows reads idtafseal from whatever invoice row is current after that
                    // rebinding.
                    txtSearch1_TextChanged(new object(), new EventArgs());
                    dg_ListFactorHaiForoosh_CurrentCellChanged(new object(), new EventArgs());
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_btn_Sabt_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// A right-click opens a frmgridxsetting window for this grid. It is shown modelessly, so
        /// the form stays usable while it is open.
        /// </summary>
        private void dg_ListFactorHaiForoosh_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting frm_set = new frmgridxsetting(dg_ListFactorHaiForoosh);
                    frm_set.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListFactorHaiForoosh_MouseClick", ex.Message.setlenformsg(), "");
            }
        }

        private void dg_ListPardakhtHaiMoshtari_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting frm_set = new frmgridxsetting(dg_ListPardakhtHaiMoshtari);
                    frm_set.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListPardakhtHaiMoshtari_MouseClick", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Clearing the search box first means the reload ends with the grid bound to the full,
        /// fresh master table. If the box held text, Clear also triggers txtSearch1_TextChanged
        /// once against the old rows, and the load then replaces that binding.
        /// </summary>
        private void btnRefreshListFactorHaiForoosh_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.Clear();
                load_ListFactorHaiForoosh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_btnRefreshListFactorHaiForoosh_Click", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Re-queries the payments for the invoice that is current now; with no current invoice,
        /// the payment grid is emptied.
        /// </summary>
        private void btnRefreshPardakhtHaiMoshtari_Click(object sender, EventArgs e)
        {
            try
            {
                dg_ListFactorHaiForoosh_CurrentCellChanged(new object(), new EventArgs());

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_btnRefreshPardakhtHaiMoshtari_Click", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// A left double-click on a payment row does the same as the assign button, linking that
        /// payment to the current invoice.
        /// </summary>
        private void dg_ListPardakhtHaiMoshtari_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    btn_Sabt_Click(new object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListPardakhtHaiMoshtari_MouseDoubleClick", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Wired to button2 on the first tab. Both guards return quietly when there is no invoice
        /// to show. It then opens asnad with the current invoice's numfact through s.showf.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dg_ListFactorHaiForoosh.RowCount == 0)
                return;
            if (dg_ListFactorHaiForoosh.Row < 0)
                return;
            int hesab = Convert.ToInt32(dg_ListFactorHaiForoosh.GetValue("numfact").ToString());
            asnad srv = new asnad(hesab);
            s.showf(srv);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtSearch3.Clear();
                load_ListFactorHaiForoosh2();
                txtSearch3_TextChanged(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "NO_SP_button1_Click_1", ex.Message.setlenformsg(), "");
            }
        }

        private void dg_ListFactorHaiForoosh2_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                if (!(dg_ListFactorHaiForoosh2.Row < 0))
                {
                    int numfact = int.Parse(dg_ListFactorHaiForoosh2.CurrentRow.Cells["numfact"].Value.ToString());
                    int id_tafsil = int.Parse(dg_ListFactorHaiForoosh2.CurrentRow.Cells["idtafseal"].Value.ToString());
                    cn.Open();
                    SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                    cm.CommandTimeout = Int32.MaxValue;
                    cm.Parameters.AddWithValue("@st", 7);
                    cm.Parameters.AddWithValue("@numfact", numfact);
                    cm.Parameters.AddWithValue("@idtafseal", id_tafsil);
                    cm.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dg_ListPardakhtHaiMoshtari2.DataSource = dt;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari2.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                        dg_ListPardakhtHaiMoshtari2.RootTable.Columns[i].AutoSize();
                    }
                }
                else
                {
                    DataTable dt = new DataTable();

                    dg_ListPardakhtHaiMoshtari2.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", ex.Message.setlenformsg(), "7");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh2_CurrentCellChanged", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// The Delete key on the attached-payment grid starts the same confirmed delete as
        /// btnDelete1.
        /// </summary>
        private void dg_ListPardakhtHaiMoshtari2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    delete_pardakhtMoshtariFromFactor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListPardakhtHaiMoshtari2_KeyDown", ex.Message.setlenformsg(), "");
            }
        }

        private void delete_pardakhtMoshtariFromFactor()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                if (!(dg_ListPardakhtHaiMoshtari2.Row < 0))
                {
                    DialogResult res = MessageBox.Show("آیا برای حذف این رکورد مطمئن هستید؟", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                                       , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (res == System.Windows.Forms.DialogResult.Yes)
                    {
                        int id_pardakhtMoshtari = int.Parse(dg_ListPardakhtHaiMoshtari2.GetValue("id").ToString());
                        decimal bas = decimal.Parse(dg_ListPardakhtHaiMoshtari2.GetValue("bas").ToString());
                        int num_fact = int.Parse(dg_ListFactorHaiForoosh2.GetValue("numfact").ToString());
                        cn.Open();
                        SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                        cm.CommandTimeout = Int32.MaxValue;
                        cm.Parameters.AddWithValue("@st", 16);
                        cm.Parameters.AddWithValue("@SelectedIdToDelete", id_pardakhtMoshtari);
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.ExecuteNonQuery();

                        // The reversal is not clamped. For example, an invoice with mandeh 0 and
                        // SayerPardakhtHa 500 becomes mandeh 500 and SayerPardakhtHa 0 when a
                        // payment with bas 500 is deleted. Every row with that numfact in each
                        // table is adjusted.
                        for (int i = 0; i < DT_FactorHaiForoosh.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiForoosh.Rows[i]["numfact"].ToString()) == num_fact)
                            {
                                DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"].ToString()) - bas;
                                DT_FactorHaiForoosh.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }


                        for (int i = 0; i < DT_FactorHaiForoosh2.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiForoosh2.Rows[i]["numfact"].ToString()) == num_fact)
                            {
                                DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"].ToString()) - bas;
                                DT_FactorHaiForoosh2.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }


                        // txtSearch3_TextChanged reapplies the radio filter, so an invoice whose
                        // mandeh just changed from 0 may leave the settled view. The re-query that
                        // follows reads whichever invoice row is current after that rebinding.
                        txtSearch3_TextChanged(new object(), new EventArgs());
                        txtSearch1_TextChanged(new object(), new EventArgs());

                        dg_ListFactorHaiForoosh2_CurrentCellChanged(new object(), new EventArgs());
                    }
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", ex.Message.setlenformsg(), "16");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_delete_pardakhtMoshtariFromFactor", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void btnRefreshPardakhtHaiMoshtari2_Click(object sender, EventArgs e)
        {
            dg_ListFactorHaiForoosh2_CurrentCellChanged(new object(), new EventArgs());
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same path as pressing Delete in the attached-payment grid, including the confirmation
        /// prompt.
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            delete_pardakhtMoshtariFromFactor();
        }

        /// <summary>
        /// Enter assigns the current payment like the assign button. SuppressKeyPress stops the
        /// grid from also moving to the next cell, since EnterKeyBehavior is NextCell.
        /// </summary>
        private void dg_ListPardakhtHaiMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btn_Sabt_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Switching tabs clears both search boxes. For each box that held text, this fires its
        /// TextChanged handler and rebuilds that grid without the name filter; the radio filter
        /// still applies on the second tab.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, Stimulsoft.Controls.Win.DotNetBar.TabStripTabChangedEventArgs e)
        {
            txtSearch1.Clear();
            txtSearch3.Clear();
        }

        /// <summary>
        /// Makes user text usable inside a single-quoted LIKE literal for DataTable.Select. The
        /// wildcards * and %, and the brackets themselves, are wrapped in brackets, and a single
        /// quote is doubled. For example, a%b'c becomes a[%]b''c. An empty string returns an empty
        /// string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        #region Tab_TasfieNashodeha
        /// <summary>
        /// Rebuilds the second tab's invoice grid from a copy of DT_FactorHaiForoosh2, filtered by
        /// a substring match on unam and by the radio buttons. The three views are all rows, rows
        /// where Mandeh = 0, and rows where Mandeh &lt;&gt; 0. Taking a copy keeps the master table
        /// complete, so clearing the filter can restore every row. It runs on typing, on radio
        /// changes, and after refreshes, assigns and deletes.
        /// </summary>
        private void txtSearch3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DT_FactorHaiForoosh2.Copy();

                DataRow[] Rs;

                // Trimmed text decides only whether a name filter is applied at all; the pattern
                // itself uses the text as typed, including any leading or trailing spaces.
                if (txtSearch3.Text.Trim().Length > 0)
                {
                    if (radioForooshAll.Checked)
                        Rs = dt.Select("unam like '%" + EscapeLikeValue(txtSearch3.Text) + "%'");
                    else if (radioForooshTasvieShodeHa.Checked)
                        Rs = dt.Select("unam like '%" + EscapeLikeValue(txtSearch3.Text) + "%' and Mandeh = 0");
                    else
                        Rs = dt.Select("unam like '%" + EscapeLikeValue(txtSearch3.Text) + "%' and Mandeh <> 0");

                    // CopyToDataTable throws when given no rows, so an empty match binds a new
                    // empty DataTable instead.
                    if (Rs.Count() > 0)
                        dg_ListFactorHaiForoosh2.DataSource = Rs.CopyToDataTable();
                    else
                        dg_ListFactorHaiForoosh2.DataSource = new DataTable();
                }
                else
                {
                    if (radioForooshAll.Checked)
                        Rs = dt.Select();
                    else if (radioForooshTasvieShodeHa.Checked)
                        Rs = dt.Select("Mandeh = 0");
                    else
                        Rs = dt.Select("Mandeh <> 0");

                    if (Rs.Count() > 0)
                        dg_ListFactorHaiForoosh2.DataSource = Rs.CopyToDataTable();
                    else
                        dg_ListFactorHaiForoosh2.DataSource = new DataTable();
                }

                for (int i = 0; i < dg_ListFactorHaiForoosh2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh2.Refresh();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_txtSearch3_TextChanged", ex.Message.setlenformsg(), "");
            }
        }
        #endregion

        #region Tab_FactorHaiForoosh
        /// <summary>
        /// Rebuilds the first tab's invoice grid from a copy of DT_FactorHaiForoosh. Unlike the
        /// second tab, it has no Mandeh filter. With blank text the whole copy is bound; otherwise
        /// only rows whose unam contains the escaped search text.
        /// </summary>
        private void txtSearch1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DT_FactorHaiForoosh.Copy();
                if (txtSearch1.Text.Trim().Length > 0)
                {
                    string Findtxt = txtSearch1.Text.Replace(" ", "");
                    Findtxt = txtSearch1.Text.Replace("آ", "ا");
                    DataRow[] Rs = dt.Select("unam like '%" + EscapeLikeValue(Findtxt) + "%'");

                    if (Rs.Count() > 0)
                        dg_ListFactorHaiForoosh.DataSource = Rs.CopyToDataTable();
                    else
                        dg_ListFactorHaiForoosh.DataSource = new DataTable();
                }
                else
                    dg_ListFactorHaiForoosh.DataSource = dt;

                for (int i = 0; i < dg_ListFactorHaiForoosh.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh.Refresh();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh", ex.Message.setlenformsg(), "");
            }
        }
        #endregion

        /// <summary>
        /// Left or Right arrow in the invoice grid clears the search text, which through
        /// TextChanged restores the full list.
        /// </summary>
        private void dg_ListFactorHaiForoosh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    txtSearch1.Text = "";
                    break;
            }
            if (e.KeyCode == Keys.Left)
            {
                txtSearch1.Clear();
            }
        }

        private void dg_ListFactorHaiForoosh2_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    txtSearch3.Text = "";
                    break;
            }
            if (e.KeyCode == Keys.Left)
            {
                txtSearch3.Clear();
            }
        }

        /// <summary>
        /// Lets the user type while the grid has focus, appending each accepted character to
        /// txtSearch1 so the list narrows as they type. The accepted ranges are A–Z, a–z, codes
        /// 128–254, codes 1515–1740, and codes 40–57 except 47. For example, ا (U+0627, 1575) is
        /// appended, while a space (32) or '/' (47) is ignored.
        /// </summary>
        private void dg_ListFactorHaiForoosh_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' ||
            e.KeyChar >= 'a' && e.KeyChar <= 'z' ||
                e.KeyChar > 127 && e.KeyChar < 255 ||
                e.KeyChar > 1514 && e.KeyChar < 1741 ||
            e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
                txtSearch1.Text = txtSearch1.Text + e.KeyChar;
           
        }
        /// <summary>
        /// Exit button on the first tab.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exit button on the second tab.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right-click opens a frmgridxsetting window for the second tab's invoice grid.
        /// </summary>
        private void dg_ListFactorHaiForoosh2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm_set = new frmgridxsetting(dg_ListFactorHaiForoosh2);
                frm_set.Show();
            }
        }

        /// <summary>
        /// A right-click opens a frmgridxsetting window for the attached-payment grid.
        /// </summary>
        private void dg_ListPardakhtHaiMoshtari2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm_set = new frmgridxsetting(dg_ListPardakhtHaiMoshtari2);
                frm_set.Show();
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button being unchecked and for the one being
        /// checked. Testing Checked makes each switch run the filter only once, from the newly
        /// selected button.
        /// </summary>
        private void radioForooshAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForooshAll.Checked)
                txtSearch3_TextChanged(new object(), new EventArgs());
        }

        private void radioForooshZeros_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForooshTasvieShodeHa.Checked)
                txtSearch3_TextChanged(new object(), new EventArgs());
        }

        private void radioForooshNonZeros_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForooshNotPonied.Checked)
                txtSearch3_TextChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Wired to button1 on the second tab. It reads numfact from the current row of
        /// dg_ListFactorHaiForoosh and opens asnad with it through s.showf, returning quietly when
        /// that grid is empty or has no current row.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            if (dg_ListFactorHaiForoosh.RowCount == 0)
                return;
            if (dg_ListFactorHaiForoosh.Row < 0)
                return;
            int hesab = Convert.ToInt32(dg_ListFactorHaiForoosh.GetValue("numfact").ToString());
            asnad srv = new asnad(hesab);
            s.showf(srv);
        }

        /// <summary>
        /// Same type-to-search filter as the first tab, appending accepted characters to
        /// txtSearch3. The ranges match dg_ListFactorHaiForoosh_KeyPress.
        /// </summary>
        private void dg_ListFactorHaiForoosh2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' ||
                e.KeyChar >= 'a' && e.KeyChar <= 'z' ||
                e.KeyChar > 127 && e.KeyChar < 255 ||
                e.KeyChar > 1514 && e.KeyChar < 1741 ||
                e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
                txtSearch3.Text = txtSearch3.Text + e.KeyChar;
        }

        /// <summary>
        /// Exit button on the third tab.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void tabControl1_SelectedTabChanging(object sender, Stimulsoft.Controls.Win.DotNetBar.TabStripTabChangingEventArgs e)
        {
            if(tabControl1.SelectedTabIndex == 2)
            {
                DataSet ds = new DataSet(); 
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();

                    SqlCommand cm = new SqlCommand("SP_Set_Tasvie", cn);
                    cm.CommandTimeout = Int32.MaxValue;
                    cm.CommandTimeout = Int32.MaxValue;
                    cm.Parameters.AddWithValue("@st", 17);
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    da.Fill(ds);
                    // Only the procedure's first result set is shown.
                    set_tasvie_err.DataSource = ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_Set_Tasvie", ex.Message.setlenformsg(), "17");
                }
                finally
                {
                    cn.Close();
                }
            }
        }


        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtSearch3_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void txtSearch1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void txtSearch3_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Passes the form to s.save_form_setting on every close path, whether from one of the exit
        /// buttons or from the window frame.
        /// </summary>
        private void Set_Tasvie2_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void Set_Tasvie2_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container that owns the tab items, then lets the base class
        /// release the controls.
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
        /// Builds the three tab panels and wires every handler. The Tabs are added in the order
        /// tabItem1, tabItem3, tabItem2, which fixes the indexes that
        /// tabControl1_SelectedTabChanging relies on. Grid column layouts come from resource
        /// strings. Some handler names don't match their controls: btnRefreshListFactorHaiForoosh2
        /// runs button1_Click_1, button1 runs button1_Click_2, button2 runs button1_Click, and
        /// button5 runs button5_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiForoosh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set_Tasvie2));
            Janus.Windows.GridEX.GridEXLayout dg_ListPardakhtHaiMoshtari_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListPardakhtHaiMoshtari2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiForoosh2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout set_tasvie_err_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_ListFactorHaiForoosh = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_ListPardakhtHaiMoshtari = new Janus.Windows.GridEX.GridEX();
            this.btn_Sabt = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshListFactorHaiForoosh = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshPardakhtHaiMoshtari = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new Stimulsoft.Controls.Win.DotNetBar.TabControl();
            this.tabControlPanel3 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.radioForooshNotPonied = new System.Windows.Forms.RadioButton();
            this.radioForooshTasvieShodeHa = new System.Windows.Forms.RadioButton();
            this.radioForooshAll = new System.Windows.Forms.RadioButton();
            this.button4 = new Janus.Windows.EditControls.UIButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSearch3 = new System.Windows.Forms.TextBox();
            this.btnDelete1 = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshPardakhtHaiMoshtari2 = new Janus.Windows.EditControls.UIButton();
            this.dg_ListPardakhtHaiMoshtari2 = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRefreshListFactorHaiForoosh2 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.dg_ListFactorHaiForoosh2 = new Janus.Windows.GridEX.GridEX();
            this.tabItem3 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button3 = new Janus.Windows.EditControls.UIButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSearch1 = new System.Windows.Forms.TextBox();
            this.tabItem1 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.button5 = new Janus.Windows.EditControls.UIButton();
            this.set_tasvie_err = new Janus.Windows.GridEX.GridEX();
            this.tabItem2 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh2)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_tasvie_err)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_ListFactorHaiForoosh
            // 
            this.dg_ListFactorHaiForoosh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiForoosh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_ListFactorHaiForoosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiForoosh.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>جهت دسته بندی فبلد مورد نظر را به اینجا بکشبد</GroupByBoxInfo></LocalizableData>";
            this.dg_ListFactorHaiForoosh.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiForoosh_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiForoosh_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiForoosh.DesignTimeLayout = dg_ListFactorHaiForoosh_DesignTimeLayout;
            this.dg_ListFactorHaiForoosh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_ListFactorHaiForoosh.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_ListFactorHaiForoosh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiForoosh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiForoosh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_ListFactorHaiForoosh.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiForoosh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiForoosh.Location = new System.Drawing.Point(4, 56);
            this.dg_ListFactorHaiForoosh.Name = "dg_ListFactorHaiForoosh";
            this.dg_ListFactorHaiForoosh.RecordNavigator = true;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiForoosh.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.Size = new System.Drawing.Size(764, 181);
            this.dg_ListFactorHaiForoosh.TabIndex = 2;
            this.dg_ListFactorHaiForoosh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiForoosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiForoosh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiForoosh_MouseClick);
            this.dg_ListFactorHaiForoosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiForoosh_KeyDown);
            this.dg_ListFactorHaiForoosh.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiForoosh_CurrentCellChanged);
            this.dg_ListFactorHaiForoosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_ListFactorHaiForoosh_KeyPress);
            this.dg_ListFactorHaiForoosh.Click += new System.EventHandler(this.dg_ListFactorHaiForoosh_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(642, 33);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(130, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "لیست فاکتورهای فروش:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(584, 306);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(187, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "لیست پرداخت های متفرقه مشتری:";
            // 
            // dg_ListPardakhtHaiMoshtari
            // 
            this.dg_ListPardakhtHaiMoshtari.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListPardakhtHaiMoshtari.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_ListPardakhtHaiMoshtari.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListPardakhtHaiMoshtari.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListPardakhtHaiMoshtari_DesignTimeLayout.LayoutString = resources.GetString("dg_ListPardakhtHaiMoshtari_DesignTimeLayout.LayoutString");
            this.dg_ListPardakhtHaiMoshtari.DesignTimeLayout = dg_ListPardakhtHaiMoshtari_DesignTimeLayout;
            this.dg_ListPardakhtHaiMoshtari.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_ListPardakhtHaiMoshtari.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListPardakhtHaiMoshtari.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListPardakhtHaiMoshtari.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_ListPardakhtHaiMoshtari.GroupByBoxVisible = false;
            this.dg_ListPardakhtHaiMoshtari.HasEditorsControlStyle = true;
            this.dg_ListPardakhtHaiMoshtari.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListPardakhtHaiMoshtari.Location = new System.Drawing.Point(4, 289);
            this.dg_ListPardakhtHaiMoshtari.Name = "dg_ListPardakhtHaiMoshtari";
            this.dg_ListPardakhtHaiMoshtari.RecordNavigator = true;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.Size = new System.Drawing.Size(764, 181);
            this.dg_ListPardakhtHaiMoshtari.TabIndex = 10;
            this.dg_ListPardakhtHaiMoshtari.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListPardakhtHaiMoshtari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListPardakhtHaiMoshtari.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari_MouseDoubleClick);
            this.dg_ListPardakhtHaiMoshtari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari_MouseClick);
            this.dg_ListPardakhtHaiMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListPardakhtHaiMoshtari_KeyDown);
            // 
            // btn_Sabt
            // 
            this.btn_Sabt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_Sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Sabt.Location = new System.Drawing.Point(4, 473);
            this.btn_Sabt.Name = "btn_Sabt";
            this.btn_Sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Sabt.Size = new System.Drawing.Size(101, 60);
            this.btn_Sabt.TabIndex = 11;
            this.btn_Sabt.Tag = "at";
            this.btn_Sabt.Text = "انتساب به فاکتور";
            this.btn_Sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Sabt.Click += new System.EventHandler(this.btn_Sabt_Click);
            // 
            // btnRefreshListFactorHaiForoosh
            // 
            this.btnRefreshListFactorHaiForoosh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshListFactorHaiForoosh.Location = new System.Drawing.Point(4, 10);
            this.btnRefreshListFactorHaiForoosh.Name = "btnRefreshListFactorHaiForoosh";
            this.btnRefreshListFactorHaiForoosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshListFactorHaiForoosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshListFactorHaiForoosh.Size = new System.Drawing.Size(101, 40);
            this.btnRefreshListFactorHaiForoosh.TabIndex = 12;
            this.btnRefreshListFactorHaiForoosh.Tag = "re";
            this.btnRefreshListFactorHaiForoosh.Text = "بارگذاری مجدد";
            this.btnRefreshListFactorHaiForoosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshListFactorHaiForoosh.Click += new System.EventHandler(this.btnRefreshListFactorHaiForoosh_Click);
            // 
            // btnRefreshPardakhtHaiMoshtari
            // 
            this.btnRefreshPardakhtHaiMoshtari.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRefreshPardakhtHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshPardakhtHaiMoshtari.Location = new System.Drawing.Point(4, 243);
            this.btnRefreshPardakhtHaiMoshtari.Name = "btnRefreshPardakhtHaiMoshtari";
            this.btnRefreshPardakhtHaiMoshtari.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshPardakhtHaiMoshtari.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshPardakhtHaiMoshtari.Size = new System.Drawing.Size(101, 40);
            this.btnRefreshPardakhtHaiMoshtari.TabIndex = 13;
            this.btnRefreshPardakhtHaiMoshtari.Tag = "re";
            this.btnRefreshPardakhtHaiMoshtari.Text = "بارگذاری مجدد";
            this.btnRefreshPardakhtHaiMoshtari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshPardakhtHaiMoshtari.Click += new System.EventHandler(this.btnRefreshPardakhtHaiMoshtari_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 562);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.TabLayoutType = Stimulsoft.Controls.Win.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanging += new Stimulsoft.Controls.Win.DotNetBar.TabStrip.SelectedTabChangingEventHandler(this.tabControl1_SelectedTabChanging);
            this.tabControl1.SelectedTabChanged += new Stimulsoft.Controls.Win.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.button1);
            this.tabControlPanel3.Controls.Add(this.radioForooshNotPonied);
            this.tabControlPanel3.Controls.Add(this.radioForooshTasvieShodeHa);
            this.tabControlPanel3.Controls.Add(this.radioForooshAll);
            this.tabControlPanel3.Controls.Add(this.button4);
            this.tabControlPanel3.Controls.Add(this.label11);
            this.tabControlPanel3.Controls.Add(this.txtSearch3);
            this.tabControlPanel3.Controls.Add(this.btnDelete1);
            this.tabControlPanel3.Controls.Add(this.btnRefreshPardakhtHaiMoshtari2);
            this.tabControlPanel3.Controls.Add(this.dg_ListPardakhtHaiMoshtari2);
            this.tabControlPanel3.Controls.Add(this.label6);
            this.tabControlPanel3.Controls.Add(this.btnRefreshListFactorHaiForoosh2);
            this.tabControlPanel3.Controls.Add(this.label5);
            this.tabControlPanel3.Controls.Add(this.dg_ListFactorHaiForoosh2);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.Location = new System.Drawing.Point(681, 253);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(87, 40);
            this.button1.TabIndex = 28;
            this.button1.Tag = "sh";
            this.button1.Text = "مشاهده سند";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // radioForooshNotPonied
            // 
            this.radioForooshNotPonied.AutoSize = true;
            this.radioForooshNotPonied.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshNotPonied.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshNotPonied.Location = new System.Drawing.Point(320, 42);
            this.radioForooshNotPonied.Name = "radioForooshNotPonied";
            this.radioForooshNotPonied.Size = new System.Drawing.Size(97, 17);
            this.radioForooshNotPonied.TabIndex = 27;
            this.radioForooshNotPonied.Text = "تسویه نشده ها";
            this.radioForooshNotPonied.UseVisualStyleBackColor = false;
            this.radioForooshNotPonied.CheckedChanged += new System.EventHandler(this.radioForooshNonZeros_CheckedChanged);
            // 
            // radioForooshTasvieShodeHa
            // 
            this.radioForooshTasvieShodeHa.AutoSize = true;
            this.radioForooshTasvieShodeHa.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshTasvieShodeHa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshTasvieShodeHa.Location = new System.Drawing.Point(436, 42);
            this.radioForooshTasvieShodeHa.Name = "radioForooshTasvieShodeHa";
            this.radioForooshTasvieShodeHa.Size = new System.Drawing.Size(93, 17);
            this.radioForooshTasvieShodeHa.TabIndex = 26;
            this.radioForooshTasvieShodeHa.Text = "تسویه شده ها";
            this.radioForooshTasvieShodeHa.UseVisualStyleBackColor = false;
            this.radioForooshTasvieShodeHa.CheckedChanged += new System.EventHandler(this.radioForooshZeros_CheckedChanged);
            // 
            // radioForooshAll
            // 
            this.radioForooshAll.AutoSize = true;
            this.radioForooshAll.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshAll.Checked = true;
            this.radioForooshAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshAll.Location = new System.Drawing.Point(554, 42);
            this.radioForooshAll.Name = "radioForooshAll";
            this.radioForooshAll.Size = new System.Drawing.Size(86, 17);
            this.radioForooshAll.TabIndex = 25;
            this.radioForooshAll.TabStop = true;
            this.radioForooshAll.Text = "همه فاکتورها";
            this.radioForooshAll.UseVisualStyleBackColor = false;
            this.radioForooshAll.CheckedChanged += new System.EventHandler(this.radioForooshAll_CheckedChanged);
            // 
            // button4
            // 
            this.button4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button4.Location = new System.Drawing.Point(708, 468);
            this.button4.Name = "button4";
            this.button4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button4.Size = new System.Drawing.Size(60, 60);
            this.button4.TabIndex = 17;
            this.button4.Tag = "ex";
            this.button4.Text = "خروج";
            this.button4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(286, 30);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 24;
            this.label11.Text = "جستجو:";
            // 
            // txtSearch3
            // 
            this.txtSearch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch3.Location = new System.Drawing.Point(99, 26);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.Size = new System.Drawing.Size(181, 22);
            this.txtSearch3.TabIndex = 23;
            this.txtSearch3.Tag = "label11";
            this.txtSearch3.TextChanged += new System.EventHandler(this.txtSearch3_TextChanged);
            this.txtSearch3.Leave += new System.EventHandler(this.txtSearch3_Leave);
            this.txtSearch3.Enter += new System.EventHandler(this.txtSearch3_Enter);
            // 
            // btnDelete1
            // 
            this.btnDelete1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDelete1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete1.Location = new System.Drawing.Point(4, 468);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDelete1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDelete1.Size = new System.Drawing.Size(60, 60);
            this.btnDelete1.TabIndex = 19;
            this.btnDelete1.Tag = "de";
            this.btnDelete1.Text = "حذف";
            this.btnDelete1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // btnRefreshPardakhtHaiMoshtari2
            // 
            this.btnRefreshPardakhtHaiMoshtari2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRefreshPardakhtHaiMoshtari2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshPardakhtHaiMoshtari2.Location = new System.Drawing.Point(4, 253);
            this.btnRefreshPardakhtHaiMoshtari2.Name = "btnRefreshPardakhtHaiMoshtari2";
            this.btnRefreshPardakhtHaiMoshtari2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshPardakhtHaiMoshtari2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshPardakhtHaiMoshtari2.Size = new System.Drawing.Size(88, 40);
            this.btnRefreshPardakhtHaiMoshtari2.TabIndex = 18;
            this.btnRefreshPardakhtHaiMoshtari2.Tag = "re";
            this.btnRefreshPardakhtHaiMoshtari2.Text = "بارگذاری مجدد";
            this.btnRefreshPardakhtHaiMoshtari2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshPardakhtHaiMoshtari2.Click += new System.EventHandler(this.btnRefreshPardakhtHaiMoshtari2_Click);
            // 
            // dg_ListPardakhtHaiMoshtari2
            // 
            this.dg_ListPardakhtHaiMoshtari2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListPardakhtHaiMoshtari2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_ListPardakhtHaiMoshtari2.AutomaticSort = false;
            this.dg_ListPardakhtHaiMoshtari2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListPardakhtHaiMoshtari2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListPardakhtHaiMoshtari2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListPardakhtHaiMoshtari2_DesignTimeLayout.LayoutString");
            this.dg_ListPardakhtHaiMoshtari2.DesignTimeLayout = dg_ListPardakhtHaiMoshtari2_DesignTimeLayout;
            this.dg_ListPardakhtHaiMoshtari2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_ListPardakhtHaiMoshtari2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListPardakhtHaiMoshtari2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListPardakhtHaiMoshtari2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_ListPardakhtHaiMoshtari2.GroupByBoxVisible = false;
            this.dg_ListPardakhtHaiMoshtari2.HasEditorsControlStyle = true;
            this.dg_ListPardakhtHaiMoshtari2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListPardakhtHaiMoshtari2.Location = new System.Drawing.Point(4, 306);
            this.dg_ListPardakhtHaiMoshtari2.Name = "dg_ListPardakhtHaiMoshtari2";
            this.dg_ListPardakhtHaiMoshtari2.RecordNavigator = true;
            this.dg_ListPardakhtHaiMoshtari2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.Size = new System.Drawing.Size(764, 156);
            this.dg_ListPardakhtHaiMoshtari2.TabIndex = 17;
            this.dg_ListPardakhtHaiMoshtari2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListPardakhtHaiMoshtari2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListPardakhtHaiMoshtari2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListPardakhtHaiMoshtari2_KeyDown);
            this.dg_ListPardakhtHaiMoshtari2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari2_MouseDown);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(465, 306);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(306, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "لیست پرداخت های متفرقه مشتری متصل به فاکتور انتخابی:";
            // 
            // btnRefreshListFactorHaiForoosh2
            // 
            this.btnRefreshListFactorHaiForoosh2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshListFactorHaiForoosh2.Location = new System.Drawing.Point(4, 13);
            this.btnRefreshListFactorHaiForoosh2.Name = "btnRefreshListFactorHaiForoosh2";
            this.btnRefreshListFactorHaiForoosh2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshListFactorHaiForoosh2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshListFactorHaiForoosh2.Size = new System.Drawing.Size(88, 40);
            this.btnRefreshListFactorHaiForoosh2.TabIndex = 15;
            this.btnRefreshListFactorHaiForoosh2.Tag = "re";
            this.btnRefreshListFactorHaiForoosh2.Text = "بارگذاری مجدد";
            this.btnRefreshListFactorHaiForoosh2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshListFactorHaiForoosh2.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(646, 48);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(126, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "لیست فاکتورهای فروش";
            // 
            // dg_ListFactorHaiForoosh2
            // 
            this.dg_ListFactorHaiForoosh2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiForoosh2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_ListFactorHaiForoosh2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiForoosh2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>جهت دسته بندی فبلد مورد نظر را به اینجا بکشبد</GroupByBoxInfo></LocalizableData>";
            this.dg_ListFactorHaiForoosh2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiForoosh2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiForoosh2_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiForoosh2.DesignTimeLayout = dg_ListFactorHaiForoosh2_DesignTimeLayout;
            this.dg_ListFactorHaiForoosh2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_ListFactorHaiForoosh2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiForoosh2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiForoosh2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_ListFactorHaiForoosh2.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiForoosh2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiForoosh2.Location = new System.Drawing.Point(4, 68);
            this.dg_ListFactorHaiForoosh2.Name = "dg_ListFactorHaiForoosh2";
            this.dg_ListFactorHaiForoosh2.RecordNavigator = true;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiForoosh2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.Size = new System.Drawing.Size(764, 170);
            this.dg_ListFactorHaiForoosh2.TabIndex = 13;
            this.dg_ListFactorHaiForoosh2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiForoosh2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiForoosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiForoosh2_KeyDown);
            this.dg_ListFactorHaiForoosh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiForoosh2_MouseDown);
            this.dg_ListFactorHaiForoosh2.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiForoosh2_CurrentCellChanged);
            this.dg_ListFactorHaiForoosh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_ListFactorHaiForoosh2_KeyPress);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "ویرایش ثبتها";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.button2);
            this.tabControlPanel1.Controls.Add(this.button3);
            this.tabControlPanel1.Controls.Add(this.label9);
            this.tabControlPanel1.Controls.Add(this.txtSearch1);
            this.tabControlPanel1.Controls.Add(this.btnRefreshListFactorHaiForoosh);
            this.tabControlPanel1.Controls.Add(this.btn_Sabt);
            this.tabControlPanel1.Controls.Add(this.btnRefreshPardakhtHaiMoshtari);
            this.tabControlPanel1.Controls.Add(this.dg_ListPardakhtHaiMoshtari);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.dg_ListFactorHaiForoosh);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.Location = new System.Drawing.Point(714, 243);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(54, 40);
            this.button2.TabIndex = 15;
            this.button2.Tag = "sh";
            this.button2.Text = "مشاهده";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.Location = new System.Drawing.Point(708, 473);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button3.Size = new System.Drawing.Size(60, 60);
            this.button3.TabIndex = 16;
            this.button3.Tag = "ex";
            this.button3.Text = "خروج";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(282, 31);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "جستجو:";
            // 
            // txtSearch1
            // 
            this.txtSearch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch1.Location = new System.Drawing.Point(110, 28);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Size = new System.Drawing.Size(153, 22);
            this.txtSearch1.TabIndex = 14;
            this.txtSearch1.Tag = "label9";
            this.txtSearch1.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
            this.txtSearch1.Leave += new System.EventHandler(this.txtSearch1_Leave);
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "ثبت اطلاعات تسویه";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.button5);
            this.tabControlPanel2.Controls.Add(this.set_tasvie_err);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 4;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // button5
            // 
            this.button5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button5.Location = new System.Drawing.Point(714, 472);
            this.button5.Name = "button5";
            this.button5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button5.Size = new System.Drawing.Size(60, 60);
            this.button5.TabIndex = 18;
            this.button5.Tag = "ex";
            this.button5.Text = "خروج";
            this.button5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // set_tasvie_err
            // 
            this.set_tasvie_err.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.set_tasvie_err.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.set_tasvie_err.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.set_tasvie_err.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>جهت دسته بندی فبلد مورد نظر را به اینجا بکشبد</GroupByBoxInfo></LocalizableData>";
            this.set_tasvie_err.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            set_tasvie_err_DesignTimeLayout.LayoutString = resources.GetString("set_tasvie_err_DesignTimeLayout.LayoutString");
            this.set_tasvie_err.DesignTimeLayout = set_tasvie_err_DesignTimeLayout;
            this.set_tasvie_err.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.set_tasvie_err.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.set_tasvie_err.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.set_tasvie_err.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.set_tasvie_err.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.set_tasvie_err.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.set_tasvie_err.GridLineColor = System.Drawing.Color.Tomato;
            this.set_tasvie_err.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.set_tasvie_err.HasEditorsControlStyle = true;
            this.set_tasvie_err.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.set_tasvie_err.Location = new System.Drawing.Point(10, 19);
            this.set_tasvie_err.Name = "set_tasvie_err";
            this.set_tasvie_err.RecordNavigator = true;
            this.set_tasvie_err.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.set_tasvie_err.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.set_tasvie_err.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.set_tasvie_err.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.set_tasvie_err.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.set_tasvie_err.Size = new System.Drawing.Size(764, 447);
            this.set_tasvie_err.TabIndex = 14;
            this.set_tasvie_err.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.set_tasvie_err.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "لیست ایرادها";
            // 
            // Set_Tasvie2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabControl1);
            this.Name = "Set_Tasvie2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت تسویه ها";
            this.Load += new System.EventHandler(this.Set_Tasvie_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Set_Tasvie2_FormClosing);
            this.Resize += new System.EventHandler(this.Set_Tasvie2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh2)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.set_tasvie_err)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
