/*
 * Loads four invoice lists from the stored procedure SP_Set_Tasvie, one for each tab, and keeps
 * them in the four DataTable fields. When the current row of a top grid changes, the matching
 * bottom grid is reloaded with the records tied to that row. Tabs one and two link a selected
 * bottom record to the selected invoice. Tabs three and four delete a linked record. After each
 * database change the cached tables are patched in place, and the grid is rebuilt through its
 * search handler, so the list is not fetched again. The search handlers, the radio filters and the
 * refresh buttons all rebuild the top grids from copies of these caches, so a cache must be filled
 * before its search handler can show anything.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class Set_Tasvie : Form
    {
        System.Data.DataTable DT_FactorHaiForoosh=new System.Data.DataTable();
        System.Data.DataTable DT_FactorHaiKharid = new System.Data.DataTable();
        System.Data.DataTable DT_FactorHaiForoosh2 = new System.Data.DataTable();
        System.Data.DataTable DT_FactorHaiKharid2 = new System.Data.DataTable();
        public Set_Tasvie()
        {
            // Only builds the controls. All data loading waits for the Load event, so the four
            // grids stay empty until Set_Tasvie_Load runs.
            InitializeComponent();
        }
        /// <summary>
        /// Builds text that can be placed inside a DataTable.Select LIKE pattern. The wildcards *
        /// and % and the brackets are each wrapped in brackets, so they match as plain characters.
        /// A single quote is doubled, because the search handlers put the text inside single
        /// quotes. For example, a%b'c becomes a[%]b''c.
        /// </summary>
        private static string EscapeFilterText(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                // A bracket is escaped the same way as a wildcard, so [x] becomes [[]x[]]. Without
                // this, a bracket typed in a search box would break the filter expression, and
                // Select would throw.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Applies saved grid layouts, then calls myclass.s.frm_load with the form, then fills the
        /// four caches. Any exception that escapes is logged only, with no message box.
        /// </summary>
        private void Set_Tasvie_Load(object sender, EventArgs e)
        {
            try
            {
                // The eight saved layouts are applied only when globalvarable.grid_setting is
                // true, and always before any data is bound.
                if (globalvarable.grid_setting)
                {
                    //---------- فاکتورهای فروش
                    this.dg_ListFactorHaiForoosh.LoadComponentSettings();
                    this.dg_ListPardakhtHaiMoshtari.LoadComponentSettings();
                    //---------- فاکتورهای خرید
                    this.dg_ListFactorHaiKharid.LoadComponentSettings();
                    this.dg_ListBedehiHaiMoshtari.LoadComponentSettings();
                    //---------- فاکتورهای فروش دو
                    this.dg_ListFactorHaiForoosh2.LoadComponentSettings();
                    this.dg_ListPardakhtHaiMoshtari2.LoadComponentSettings();
                    //---------- فاکتورهای خرید دو
                    this.dg_ListFactorHaiKharid2.LoadComponentSettings();
                    this.dg_ListBedehiHaiMoshtari2.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                // Each load method catches its own errors. If one list fails, it shows its
                // message, and the remaining loads still run.
                load_ListFactorHaiForoosh();
                load_ListFactorHaiForoosh2();
                load_ListFactorHaiKharid();
                load_ListFactorHaiKharid2();
            }
            catch (Exception ex) { run_sp.set_exception_log("Set_Tasvie", "No_SP_Set_Tasvie_Load", extention.setlenformsg(ex.Message), ""); }
        }
        private void load_ListFactorHaiForoosh()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                // The timeout is set to int.MaxValue seconds, so a slow procedure keeps the form
                // waiting instead of raising a timeout error.
                Cmd.CommandTimeout = int.MaxValue;
                Cmd.CommandTimeout = int.MaxValue;
                Cmd.Parameters.AddWithValue("@st", 1);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                // Fill adds rows to what the table already holds. Without Clear, a refresh would
                // keep the old rows next to the new ones.
                DT_FactorHaiForoosh.Clear();
                Adap.Fill(DT_FactorHaiForoosh);
                // The grid is bound to the cache itself, not to a copy. Later, a search handler
                // may rebind it to a copy.
                dg_ListFactorHaiForoosh.DataSource = DT_FactorHaiForoosh;
                // Runs after binding, so the loop covers the columns of the table that was just
                // bound.
                for (int i = 0; i < dg_ListFactorHaiForoosh.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh.Refresh();
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument in these log calls is the @st value of the failed call.
                // General exceptions are logged with an empty string instead.
                run_sp.set_exception_log("Set_Tasvie_Load", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "1");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie_Load", "NO_SP_load_ListFactorHaiForoosh", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }
        private void load_ListFactorHaiForoosh2()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                Cmd.CommandTimeout = int.MaxValue;
                Cmd.Parameters.AddWithValue("@st", 8);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                DT_FactorHaiForoosh2.Clear();
                Adap.Fill(DT_FactorHaiForoosh2);
                dg_ListFactorHaiForoosh2.DataSource = DT_FactorHaiForoosh2;
                for (int i = 0; i < dg_ListFactorHaiForoosh2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh2.Refresh();
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "8");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_load_ListFactorHaiForoosh2", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }
        private void load_ListFactorHaiKharid()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                Cmd.CommandTimeout = int.MaxValue;
                Cmd.Parameters.AddWithValue("@st", 4);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                DT_FactorHaiKharid.Clear();
                Adap.Fill(DT_FactorHaiKharid);
                dg_ListFactorHaiKharid.DataSource = DT_FactorHaiKharid;
                dg_ListFactorHaiKharid.Refresh();
                for (int i = 0; i < dg_ListFactorHaiKharid.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiKharid.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiKharid.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiKharid.Refresh();
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "4");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_load_ListFactorHaiKharid", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }
        private void load_ListFactorHaiKharid2()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                Cmd.CommandTimeout = int.MaxValue;
                Cmd.Parameters.AddWithValue("@st", 10);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                DT_FactorHaiKharid2.Clear();
                Adap.Fill(DT_FactorHaiKharid2);
                dg_ListFactorHaiKharid2.DataSource = DT_FactorHaiKharid2;
                for (int i = 0; i < dg_ListFactorHaiKharid2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiKharid2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiKharid2.RootTable.Columns[i].AutoSize();
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "10");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_load_ListFactorHaiKharid2", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }
        /// <summary>
        /// Empty handler, wired to the grid's Click event in the designer file. Removing it also
        /// requires removing that wiring.
        /// </summary>
        private void dg_ListFactorHaiForoosh_Click(object sender, EventArgs e)
        {

        }
        private void dg_ListFactorHaiForoosh_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {

                // A negative Row means the grid has no current data row, for example after a
                // search that matched nothing.
                if (dg_ListFactorHaiForoosh.Row >= 0)
                {
                    // An empty cell gives an empty string, so int.Parse throws. The general catch
                    // below then shows and logs the error.
                    int idtafseal = int.Parse(dg_ListFactorHaiForoosh.CurrentRow.Cells["idtafseal"].Value.ToString());
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 2);
                    Cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                    // Each call makes a new table, so the bottom grid never shares rows with the
                    // cached top lists. Only the top lists are patched in place.
                    System.Data.DataTable Dat = new System.Data.DataTable();
                    Adap.Fill(Dat);
                    dg_ListPardakhtHaiMoshtari.DataSource = Dat;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSize();
                    }
                }
                else
                {
                    // With no invoice selected, binding a new empty table clears the bottom grid.
                    System.Data.DataTable Dat = new System.Data.DataTable();
                    dg_ListPardakhtHaiMoshtari.DataSource = Dat;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                        dg_ListPardakhtHaiMoshtari.RootTable.Columns[i].AutoSize();
                    }
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "2");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh_CurrentCellChanged", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        private void btn_Sabt_Click(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiForoosh.Row >= 0 && dg_ListPardakhtHaiMoshtari.Row >= 0)
                {
                    // The invoice values (numfact and mandeh) come from the top grid's current
                    // row. The payment values (numfact, bas and id) come from the bottom grid.
                    int numfactfor = int.Parse(dg_ListFactorHaiForoosh.CurrentRow.Cells["numfact"].Value.ToString());
                    decimal mandeh = decimal.Parse(dg_ListFactorHaiForoosh.CurrentRow.Cells["mandeh"].Value.ToString());
                    int numfactpar = int.Parse(dg_ListPardakhtHaiMoshtari.CurrentRow.Cells["numfact"].Value.ToString());
                    decimal bas = decimal.Parse(dg_ListPardakhtHaiMoshtari.CurrentRow.Cells["bas"].Value.ToString());
                    int id = int.Parse(dg_ListPardakhtHaiMoshtari.CurrentRow.Cells["id"].Value.ToString());
                    // Only an exact zero is rejected. The return happens before Open, and the
                    // finally block then calls Close on a connection that is still closed, which
                    // has no effect.
                    if (mandeh == 0)
                    {
                        MessageBox.Show("مانده فاکتور انتخابی 0 است", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 3);
                    Cmd.Parameters.AddWithValue("@numfact_factotForoosh", numfactfor);
                    Cmd.Parameters.AddWithValue("@numfact_pardakht", numfactpar);
                    // The amount is capped at what the invoice still has. For example, with mandeh
                    // 500 and bas 800, @bas is 500. With mandeh 500 and bas 200, @bas is 200.
                    Cmd.Parameters.AddWithValue("@bas", Math.Min(mandeh, bas));
                    Cmd.Parameters.AddWithValue("@id_pardakht", id);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    Cmd.ExecuteNonQuery();
                    MessageBox.Show("با موفقیت ثبت شد", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // Every cached row with this numfact is adjusted to match the database without
                    // a reload. For example, with SayerPardakhtHa 1000, mandeh 500 and bas 800,
                    // SayerPardakhtHa becomes 1000 + min(800, 500) = 1500 and mandeh becomes
                    // max(500 - 800, 0) = 0. SayerPardakhtHa must be updated first, because it
                    // reads the old mandeh.
                    for (int i = 0; i < DT_FactorHaiForoosh.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiForoosh.Rows[i]["numfact"].ToString()) == numfactfor)
                        {
                            DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"].ToString()) + Math.Min(bas, decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiForoosh.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()) - bas, 0);
                        }
                    }
                    // The third tab keeps its own cache. Its rows with the same numfact get the
                    // same adjustment, so both tabs show the new values the next time they are
                    // rebuilt.
                    for (int i = 0; i < DT_FactorHaiForoosh2.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiForoosh2.Rows[i]["numfact"].ToString()) == numfactfor)
                        {
                            DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"].ToString()) + Math.Min(bas, decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiForoosh2.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()) - bas, 0);
                        }
                    }
                    // The grid may be bound to a copy made by the search handler. Calling the
                    // handler again rebuilds the grid from the patched cache, and keeps any search
                    // text in place.
                    txtSearch1_TextChanged(new object(), new EventArgs());
                    // Runs after the rebuild, so it reloads the payment list for whichever row is
                    // current in the rebuilt grid.
                    dg_ListFactorHaiForoosh_CurrentCellChanged(new object(), new EventArgs());
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "3");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_btn_Sabt_Click", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        /// <summary>
        /// A right click opens a new frmgridxsetting window for this grid with Show, so it is not
        /// modal and each click opens another window.
        /// </summary>
        private void dg_ListFactorHaiForoosh_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListFactorHaiForoosh);
                    hfrmgridsetting.Show();
                }
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListFactorHaiForoosh_MouseClick", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Same right-click settings window, here for the first tab's payment grid.
        /// </summary>
        private void dg_ListPardakhtHaiMoshtari_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListPardakhtHaiMoshtari);
                    hfrmgridsetting.Show();
                }
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListPardakhtHaiMoshtari_MouseClick", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Clearing a non-empty search box raises TextChanged, which binds a copy of the old cache.
        /// The load that follows then rebinds the grid to the refilled field table.
        /// </summary>
        private void btnRefreshListFactorHaiForoosh_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.Clear();
                load_ListFactorHaiForoosh();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_btnRefreshListFactorHaiForoosh_Click", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Reloads the payment list by running the selection handler again for the current invoice.
        /// </summary>
        private void btnRefreshPardakhtHaiMoshtari_Click(object sender, EventArgs e)
        {
            try
            {
                dg_ListFactorHaiForoosh_CurrentCellChanged(new Object(), new System.EventArgs());
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_btnRefreshPardakhtHaiMoshtari_Click", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// A left double-click on a payment links it to the selected invoice, in the same way as
        /// the button.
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
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListPardakhtHaiMoshtari_MouseDoubleClick", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Right-click settings window for the second tab's top grid.
        /// </summary>
        private void dg_ListFactorHaiKharid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListFactorHaiKharid);
                    hfrmgridsetting.Show();
                }
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListFactorHaiKharid_MouseClick", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Wired in the designer to btnRefreshListFactorHaiKharid, despite its name. It clears
        /// txtSearch2 and reloads the second tab's invoices.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearch2.Clear();
                load_ListFactorHaiKharid();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_button1_Click", extention.setlenformsg(Exp.Message), ""); }
        }

        private void dg_ListFactorHaiKharid_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiKharid.Row >= 0)
                {
                    int idtafseal = int.Parse(dg_ListFactorHaiKharid.CurrentRow.Cells["idtafseal"].Value.ToString());
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 5);
                    Cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                    System.Data.DataTable Dat = new System.Data.DataTable();
                    Adap.Fill(Dat);
                    dg_ListBedehiHaiMoshtari.DataSource = Dat;
                    for (int i = 0; i < dg_ListBedehiHaiMoshtari.RootTable.Columns.Count; i++)
                    {
                        dg_ListBedehiHaiMoshtari.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                        dg_ListBedehiHaiMoshtari.RootTable.Columns[i].AutoSize();
                    }
                }
                else
                {
                    dg_ListBedehiHaiMoshtari.DataSource = new System.Data.DataTable();
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "5");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiKharid_CurrentCellChanged", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        /// <summary>
        /// Reloads the bottom grid of the second tab by running its selection handler again.
        /// </summary>
        private void btnRefreshBedehiHaiMoshtari_Click(object sender, EventArgs e)
        {
            try
            {
                this.dg_ListFactorHaiKharid_CurrentCellChanged(new Object(), new System.EventArgs());
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_btnRefreshBedehiHaiMoshtari_Click", extention.setlenformsg(Exp.Message), ""); }
        }

        private void btn_sabt2_Click(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiKharid.Row >= 0 && dg_ListBedehiHaiMoshtari.Row >= 0)
                {
                    int numfact = int.Parse(dg_ListFactorHaiKharid.CurrentRow.Cells["numfact"].Value.ToString());
                    decimal mandeh = decimal.Parse(dg_ListFactorHaiKharid.CurrentRow.Cells["mandeh"].Value.ToString());
                    int id_numfactpar = int.Parse(dg_ListBedehiHaiMoshtari.CurrentRow.Cells["numfact"].Value.ToString());
                    decimal bas = decimal.Parse(dg_ListBedehiHaiMoshtari.CurrentRow.Cells["bas"].Value.ToString());
                    int id = int.Parse(dg_ListBedehiHaiMoshtari.CurrentRow.Cells["id"].Value.ToString());
                    // Stops before any database call when the selected invoice's mandeh is exactly
                    // zero.
                    if (mandeh == 0)
                    {
                        MessageBox.Show("مانده فاکتور انتخابی 0 است", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 6);
                    Cmd.Parameters.AddWithValue("@numfact_factotForoosh", numfact);
                    Cmd.Parameters.AddWithValue("@numfact_pardakht", id_numfactpar);
                    // For example, with mandeh 300 and bas 1200, @bas is 300. With mandeh 300 and
                    // bas 100, it is 100.
                    Cmd.Parameters.AddWithValue("@bas", Math.Min(mandeh, bas));
                    Cmd.Parameters.AddWithValue("@id_pardakht", id);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    Cmd.ExecuteNonQuery();
                    MessageBox.Show("با موفقیت ثبت شد", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // Mirrors the database change in the second tab's cache. For example, with
                    // SayerBedehiHa 200, mandeh 300 and bas 100, SayerBedehiHa becomes 300 and
                    // mandeh becomes 200. Updating SayerBedehiHa first keeps it based on the old
                    // mandeh.
                    for (int i = 0; i < DT_FactorHaiKharid.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiKharid.Rows[i]["numfact"].ToString()) == numfact)
                        {
                            DT_FactorHaiKharid.Rows[i]["SayerBedehiHa"] = decimal.Parse(DT_FactorHaiKharid.Rows[i]["SayerBedehiHa"].ToString()) + Math.Min(bas, decimal.Parse(DT_FactorHaiKharid.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiKharid.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiKharid.Rows[i]["mandeh"].ToString()) - bas, 0);
                        }
                    }
                    // The fourth tab's cache gets the same adjustment for rows with the same
                    // numfact.
                    for (int i = 0; i < DT_FactorHaiKharid2.Rows.Count; i++)
                    {
                        if (int.Parse(DT_FactorHaiKharid2.Rows[i]["numfact"].ToString()) == numfact)
                        {
                            DT_FactorHaiKharid2.Rows[i]["SayerBedehiHa"] = decimal.Parse(DT_FactorHaiKharid2.Rows[i]["SayerBedehiHa"].ToString()) + Math.Min(bas, decimal.Parse(DT_FactorHaiKharid2.Rows[i]["mandeh"].ToString()));
                            DT_FactorHaiKharid2.Rows[i]["mandeh"] = Math.Max(decimal.Parse(DT_FactorHaiKharid2.Rows[i]["mandeh"].ToString()) - bas, 0);
                        }
                    }
                    // Rebuilds the top grid from the patched cache and keeps the current search.
                    // The bottom list is reloaded afterwards for the row that is current after the
                    // rebuild.
                    txtSearch2_TextChanged(new object(), new EventArgs());
                    dg_ListFactorHaiKharid_CurrentCellChanged(new Object(), new System.EventArgs());
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "btn_Sabt_Click", extention.setlenformsg(sqlexp.Message), "6");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_btn_sabt2_Click", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        /// <summary>
        /// A left double-click on a bottom record runs the same linking as btn_sabt2.
        /// </summary>
        private void dg_ListBedehiHaiMoshtari_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    btn_sabt2_Click(new object(), new EventArgs());
                }
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_dg_ListBedehiHaiMoshtari_MouseDoubleClick", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Wired to btnRefreshListFactorHaiForoosh2. After the reload, the search handler is run so
        /// the radio filter applies again, because the load binds the unfiltered table.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtSearch3.Clear();
                load_ListFactorHaiForoosh2();
                txtSearch3_TextChanged(new object(), new EventArgs());
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "NO_SP_button1_Click_1", extention.setlenformsg(Exp.Message), ""); }
        }

        private void dg_ListFactorHaiForoosh2_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiForoosh2.Row >= 0)
                {
                    int numfact = int.Parse(dg_ListFactorHaiForoosh2.CurrentRow.Cells["numfact"].Value.ToString());
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 7);
                    Cmd.Parameters.AddWithValue("@numfact", numfact);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                    System.Data.DataTable Dat = new System.Data.DataTable();
                    Adap.Fill(Dat);
                    dg_ListPardakhtHaiMoshtari2.DataSource = Dat;
                    for (int i = 0; i < dg_ListPardakhtHaiMoshtari2.RootTable.Columns.Count; i++)
                    {
                        dg_ListPardakhtHaiMoshtari2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                        dg_ListPardakhtHaiMoshtari2.RootTable.Columns[i].AutoSize();
                    }
                }
                else
                {
                    dg_ListPardakhtHaiMoshtari2.DataSource = new System.Data.DataTable();
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "7");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh2_CurrentCellChanged", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        /// <summary>
        /// The Delete key in the third tab's payment grid starts the confirmed delete.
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
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListPardakhtHaiMoshtari2_KeyDown", extention.setlenformsg(Exp.Message), ""); }
        }
        private void delete_pardakhtMoshtariFromFactor()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                // Only the payment grid's row is checked. The invoice's numfact is read from the
                // top grid's current row without its own check.
                if (dg_ListPardakhtHaiMoshtari2.Row >= 0)
                {
                    // The first button, Yes, is the default, so pressing Enter confirms the
                    // delete.
                    DialogResult result = MessageBox.Show("آیا برای حذف این رکورد مطمئن هستید؟", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.Yes)
                    {
                        int idtodelete = int.Parse(dg_ListPardakhtHaiMoshtari2.GetValue("id").ToString());
                        decimal bas = decimal.Parse(dg_ListPardakhtHaiMoshtari2.GetValue("bas").ToString());
                        // The invoice number comes from the top grid, not from the payment row.
                        // The cached rows patched below are therefore the ones for the invoice
                        // currently shown.
                        int numfact = int.Parse(dg_ListFactorHaiForoosh2.GetValue("numfact").ToString());
                        Con.Open();
                        SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                        Cmd.CommandTimeout = int.MaxValue;
                        Cmd.Parameters.AddWithValue("@st", 9);
                        Cmd.Parameters.AddWithValue("@SelectedIdToDelete", idtodelete);
                        Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        Cmd.ExecuteNonQuery();
                        // Reverses the linking. For example, with SayerPardakhtHa 1500, mandeh 0
                        // and bas 500, the values become 1000 and 500. The full bas is added back
                        // with no cap.
                        for (int i = 0; i < DT_FactorHaiForoosh.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiForoosh.Rows[i]["numfact"].ToString()) == numfact)
                            {
                                DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["SayerPardakhtHa"].ToString()) - bas;
                                DT_FactorHaiForoosh.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiForoosh.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }
                        // The same reversal is applied to the third tab's cache, so both Foroosh
                        // tabs stay in step.
                        for (int i = 0; i < DT_FactorHaiForoosh2.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiForoosh2.Rows[i]["numfact"].ToString()) == numfact)
                            {
                                DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["SayerPardakhtHa"].ToString()) - bas;
                                DT_FactorHaiForoosh2.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiForoosh2.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }
                        // Rebuilding the third tab also re-applies its radio filter. An invoice
                        // whose mandeh goes from zero to non-zero therefore leaves the Mandeh = 0
                        // view.
                        txtSearch3_TextChanged(new object(), new EventArgs());
                        txtSearch1_TextChanged(new object(), new EventArgs());
                        dg_ListFactorHaiForoosh2_CurrentCellChanged(new Object(), new System.EventArgs());
                    }
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "9");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_delete_pardakhtMoshtariFromFactor", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        private void btnRefreshPardakhtHaiMoshtari2_Click(object sender, EventArgs e)
        {
            // Reloads the third tab's payment list by running the selection handler, which catches
            // its own errors.
            this.dg_ListFactorHaiForoosh2_CurrentCellChanged(new Object(), new System.EventArgs());
        }

        /// <summary>
        /// Wired to button1 on the fourth tab. It clears the search, reloads the Kharid list and
        /// re-applies the radio filter through txtSearch4_TextChanged.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            try
            {
                txtSearch4.Clear();
                load_ListFactorHaiKharid2();
                txtSearch4_TextChanged(new object(), new EventArgs());
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_button1_Click_2", extention.setlenformsg(Exp.Message), ""); }

        }

        private void dg_ListFactorHaiKharid2_CurrentCellChanged(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListFactorHaiKharid2.Row >= 0)
                {
                    int numfact = int.Parse(dg_ListFactorHaiKharid2.CurrentRow.Cells["numfact"].Value.ToString());
                    Con.Open();
                    SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                    Cmd.CommandTimeout = int.MaxValue;
                    Cmd.Parameters.AddWithValue("@st", 11);
                    Cmd.Parameters.AddWithValue("@numfact", numfact);
                    Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    System.Data.SqlClient.SqlDataAdapter Adap = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                    System.Data.DataTable Dat = new System.Data.DataTable();
                    Adap.Fill(Dat);
                    dg_ListBedehiHaiMoshtari2.DataSource = Dat;
                    for (int i = 0; i < dg_ListBedehiHaiMoshtari2.RootTable.Columns.Count; i++)
                    {
                        dg_ListBedehiHaiMoshtari2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                        dg_ListBedehiHaiMoshtari2.RootTable.Columns[i].AutoSize();
                    }
                }

            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "11");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiKharid2_CurrentCellChanged", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Wired to button2 on the fourth tab. It reloads the linked records for the current
            // invoice.
            this.dg_ListFactorHaiKharid2_CurrentCellChanged(new Object(), new System.EventArgs());
        }

        /// <summary>
        /// The Delete key in the fourth tab's bottom grid starts the confirmed delete. There is no
        /// try block here, but delete_BedehiFromFactor catches its own errors.
        /// </summary>
        private void dg_ListBedehiHaiMoshtari2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                delete_BedehiFromFactor();
            }
        }
        private void delete_BedehiFromFactor()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                if (dg_ListBedehiHaiMoshtari2.Row >= 0)
                {
                    DialogResult result = MessageBox.Show("آیا برای حذف این رکورد مطمئن هستید؟", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.Yes)
                    {
                        // id and bas come from the bottom record. numfact comes from the fourth
                        // tab's current invoice.
                        int idtodelete = int.Parse(dg_ListBedehiHaiMoshtari2.GetValue("id").ToString());
                        int numfact = int.Parse(dg_ListFactorHaiKharid2.GetValue("numfact").ToString());
                        decimal bas = decimal.Parse(dg_ListBedehiHaiMoshtari2.GetValue("bas").ToString());
                        Con.Open();
                        SqlCommand Cmd = new SqlCommand("SP_Set_Tasvie", Con);
                        Cmd.CommandTimeout = int.MaxValue;
                        Cmd.Parameters.AddWithValue("@st", 9);
                        Cmd.Parameters.AddWithValue("@SelectedIdToDelete", idtodelete);
                        Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        Cmd.ExecuteNonQuery();
                        // For example, with SayerBedehiHa 300, mandeh 200 and bas 100, the values
                        // become 200 and 300.
                        for (int i = 0; i < DT_FactorHaiKharid.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiKharid.Rows[i]["numfact"].ToString()) == numfact)
                            {
                                DT_FactorHaiKharid.Rows[i]["SayerBedehiHa"] = decimal.Parse(DT_FactorHaiKharid.Rows[i]["SayerBedehiHa"].ToString()) - bas;
                                DT_FactorHaiKharid.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiKharid.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }
                        for (int i = 0; i < DT_FactorHaiKharid2.Rows.Count; i++)
                        {
                            if (int.Parse(DT_FactorHaiKharid2.Rows[i]["numfact"].ToString()) == numfact)
                            {
                                DT_FactorHaiKharid2.Rows[i]["SayerBedehiHa"] = decimal.Parse(DT_FactorHaiKharid2.Rows[i]["SayerBedehiHa"].ToString()) - bas;
                                DT_FactorHaiKharid2.Rows[i]["mandeh"] = decimal.Parse(DT_FactorHaiKharid2.Rows[i]["mandeh"].ToString()) + bas;
                            }
                        }
                        // Rebuilds the fourth tab with its radio filter and the second tab with
                        // its search text, then reloads the linked records.
                        txtSearch4_TextChanged(new object(), new EventArgs());
                        txtSearch2_TextChanged(new object(), new EventArgs());
                        dg_ListFactorHaiKharid2_CurrentCellChanged(new Object(), new System.EventArgs());
                    }
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("Set_Tasvie", "SP_Set_Tasvie", extention.setlenformsg(sqlexp.Message), "9");
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_delete_BedehiFromFactor", extention.setlenformsg(Exp.Message), ""); }
            finally { Con.Close(); }

        }

        /// <summary>
        /// Empty handler, wired in the designer to the tab control's TabIndexChanged event.
        /// </summary>
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            // Same confirmed delete as the Delete key in the third tab's payment grid.
            delete_pardakhtMoshtariFromFactor();
        }

        private void dg_ListBedehiHaiMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops Enter from reaching KeyPress and the grid's own key handling,
            // so the key only triggers the linking.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; btn_sabt2_Click(new object(), new EventArgs());
            }
        }

        private void dg_ListPardakhtHaiMoshtari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the first tab's payment grid links the selected payment, like the button.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; btn_Sabt_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Clears all four search boxes on every tab switch. Each box that held text raises
        /// TextChanged, so its top grid is rebuilt from its cache. Tabs three and four keep their
        /// radio filter.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, Stimulsoft.Controls.Win.DotNetBar.TabStripTabChangedEventArgs e)
        {
            txtSearch1.Clear();
            txtSearch2.Clear();
            txtSearch3.Clear();
            txtSearch4.Clear();
        }

        /// <summary>
        /// Rebuilds the second tab's top grid from a copy of DT_FactorHaiKharid. Text that is
        /// non-blank after trimming filters unam with a LIKE match. Blank or whitespace-only text
        /// binds the whole copy.
        /// </summary>
        private void txtSearch2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable Dt = DT_FactorHaiKharid.Copy();
                if (txtSearch2.Text.Trim().Length > 0)
                {
                    // For example, the text ab gives the filter unam like '%ab%'. The untrimmed
                    // text is used, so a leading space becomes part of the match.
                    System.Data.DataRow[] dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch2.Text) + "%'");
                    if (dr.Count() > 0)
                    {
                        // CopyToDataTable throws on an empty row array, so the case with no
                        // matches binds a new empty table instead.
                        dg_ListFactorHaiKharid.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiKharid.DataSource = new System.Data.DataTable();
                    }
                }
                else { dg_ListFactorHaiKharid.DataSource = Dt; }
                // The columns are sized again after every rebind, because each rebind binds a new
                // table.
                for (int i = 0; i < dg_ListFactorHaiKharid.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiKharid.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiKharid.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiKharid.Refresh();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_txtSearch2_TextChanged", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Rebuilds the third tab's top grid from a copy of DT_FactorHaiForoosh2. It combines the
        /// unam text search with the radio choice: all rows, Mandeh = 0, or Mandeh &lt;&gt; 0.
        /// </summary>
        private void txtSearch3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable Dt = DT_FactorHaiForoosh2.Copy();
                if (txtSearch3.Text.Trim().Length > 0)
                {
                    System.Data.DataRow[] dr;
                    // Exactly one of the three radios is checked, because the designer starts
                    // radioForooshAll checked. So the last else branch covers
                    // radioForooshNotPonied.
                    if (radioForooshAll.Checked)
                    {
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch3.Text) + "%'");
                    }
                    else if (radioForooshTasvieShodeHa.Checked)
                    {
                        // DataTable expressions look up column names case-insensitively when there
                        // is only one match, so Mandeh resolves to the mandeh column.
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch3.Text) + "%' and Mandeh = 0");
                    }
                    else
                    {
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch3.Text) + "%' and Mandeh <> 0");
                    }
                    if (dr.Count() > 0)
                    {
                        dg_ListFactorHaiForoosh2.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiForoosh2.DataSource = new System.Data.DataTable();
                    }
                }
                else
                {
                    // With blank search text, only the radio filter applies. Select() with no
                    // argument returns every row.
                    System.Data.DataRow[] dr;
                    if (radioForooshAll.Checked)
                    {
                        dr = Dt.Select();
                    }
                    else if (radioForooshTasvieShodeHa.Checked)
                    {
                        dr = Dt.Select("Mandeh = 0");
                    }
                    else
                    {
                        dr = Dt.Select("Mandeh <> 0");
                    }
                    // The same empty-array guard is needed here, because CopyToDataTable cannot
                    // build a table from zero rows.
                    if (dr.Count() > 0)
                    {
                        dg_ListFactorHaiForoosh2.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiForoosh2.DataSource = new System.Data.DataTable();
                    }
                }
                for (int i = 0; i < dg_ListFactorHaiForoosh2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiForoosh2.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh2.Refresh();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_txtSearch3_TextChanged", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Same rebuild as txtSearch3_TextChanged, applied to DT_FactorHaiKharid2 and the Kharid
        /// radios of the fourth tab.
        /// </summary>
        private void txtSearch4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable Dt = DT_FactorHaiKharid2.Copy();
                if (txtSearch4.Text.Trim().Length > 0)
                {
                    System.Data.DataRow[] dr;
                    // radioKharidAll starts checked, so one branch always applies, and the else
                    // branch means radioKharidTasvieNashodeHa.
                    if (radioKharidAll.Checked)
                    {
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch4.Text) + "%'");
                    }
                    else if (radioKharidTasvieShodeHa.Checked)
                    {
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch4.Text) + "%' and Mandeh = 0");
                    }
                    else
                    {
                        dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch4.Text) + "%' and Mandeh <> 0");
                    }
                    if (dr.Count() > 0)
                    {
                        dg_ListFactorHaiKharid2.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiKharid2.DataSource = new System.Data.DataTable();
                    }
                }
                else
                {
                    System.Data.DataRow[] dr;
                    if (radioKharidAll.Checked)
                    {
                        // Blank search text with the all option returns every cached row.
                        dr = Dt.Select();
                    }
                    else if (radioKharidTasvieShodeHa.Checked)
                    {
                        dr = Dt.Select("Mandeh = 0");
                    }
                    else
                    {
                        dr = Dt.Select("Mandeh <> 0");
                    }
                    if (dr.Count() > 0)
                    {
                        dg_ListFactorHaiKharid2.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiKharid2.DataSource = new System.Data.DataTable();
                    }
                }
                for (int i = 0; i < dg_ListFactorHaiKharid2.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiKharid2.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiKharid2.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiKharid2.Refresh();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_txtSearch4_TextChanged", extention.setlenformsg(Exp.Message), ""); }
        }

        /// <summary>
        /// Rebuilds the first tab's top grid from a copy of DT_FactorHaiForoosh. It is called after
        /// each link and delete, so the grid shows the patched cache.
        /// </summary>
        private void txtSearch1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable Dt = DT_FactorHaiForoosh.Copy();
                if (txtSearch1.Text.Trim().Length > 0)
                {
                    // Same escaped LIKE filter on unam as in the other search handlers.
                    System.Data.DataRow[] dr = Dt.Select("unam like '%" + EscapeFilterText(txtSearch1.Text) + "%'");
                    if (dr.Count() > 0)
                    {
                        dg_ListFactorHaiForoosh.DataSource = dr.CopyToDataTable();
                    }
                    else
                    {
                        dg_ListFactorHaiForoosh.DataSource = new System.Data.DataTable();
                    }
                }
                else { dg_ListFactorHaiForoosh.DataSource = Dt; }
                for (int i = 0; i < dg_ListFactorHaiForoosh.RootTable.Columns.Count; i++)
                {
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
                    dg_ListFactorHaiForoosh.RootTable.Columns[i].AutoSize();
                }
                dg_ListFactorHaiForoosh.Refresh();
            }
            catch (Exception Exp) { MessageBox.Show(extention.setlenformsg(Exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log("Set_Tasvie", "No_SP_dg_ListFactorHaiForoosh", extention.setlenformsg(Exp.Message), ""); }
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            // Same confirmed delete as the Delete key in the fourth tab's bottom grid.
            delete_BedehiFromFactor();
        }

        private void Set_Tasvie_Resize(object sender, EventArgs e)
        {
            // ResumeLayout with no argument also performs any pending layout. This runs on every
            // resize.
            this.ResumeLayout();
        }

        private void dg_ListFactorHaiForoosh_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the first tab's search box, which rebuilds the full list. The
            // key is not suppressed, so the grid still handles it as well.
            if (e.KeyCode == Keys.Left)
            {
                this.txtSearch1.Clear();
                return;
            }
        }

        private void dg_ListFactorHaiKharid_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the second tab's search box, the same way as on the first tab.
            if (e.KeyCode == Keys.Left)
            {
                this.txtSearch2.Clear();
                return;
            }
        }

        private void dg_ListFactorHaiForoosh2_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears txtSearch3. The rebuilt list still follows the third tab's
            // radio choice.
            if (e.KeyCode == Keys.Left)
            {
                this.txtSearch3.Clear();
                return;
            }
        }

        private void dg_ListFactorHaiKharid2_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears txtSearch4, and the fourth tab's radio filter stays in effect.
            if (e.KeyCode == Keys.Left)
            {
                this.txtSearch4.Clear();
                return;
            }
        }

        /// <summary>
        /// Empty handler, wired in the designer to the first grid's KeyPress event.
        /// </summary>
        private void dg_ListFactorHaiForoosh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Each tab has its own exit button, and all four close the form. This raises
            // FormClosing.
            this.Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_ListBedehiHaiMoshtari_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click settings window for the second tab's bottom grid. It uses MouseClick,
            // while the third and fourth tab grids use MouseDown.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListBedehiHaiMoshtari);
                hfrmgridsetting.Show();
            }
        }

        private void dg_ListFactorHaiForoosh2_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click settings window for the third tab's top grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListFactorHaiForoosh2);
                hfrmgridsetting.Show();
            }
        }

        private void dg_ListPardakhtHaiMoshtari2_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click settings window for the third tab's payment grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListPardakhtHaiMoshtari2);
                hfrmgridsetting.Show();
            }
        }

        private void dg_ListFactorHaiKharid2_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click settings window for the fourth tab's top grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListFactorHaiKharid2);
                hfrmgridsetting.Show();
            }
        }

        private void dg_ListBedehiHaiMoshtari2_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click settings window for the fourth tab's bottom grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting hfrmgridsetting = new frmgridxsetting(dg_ListBedehiHaiMoshtari2);
                hfrmgridsetting.Show();
            }
        }

        /// <summary>
        /// CheckedChanged fires for the radio that loses its check and for the one that gains it.
        /// Checking Checked makes the filter rebuild run once per switch, not twice.
        /// </summary>
        private void radioForooshAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForooshAll.Checked) txtSearch3_TextChanged(new object(), new EventArgs());
        }

        private void radioForooshZeros_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the third tab only when the Mandeh = 0 choice becomes checked.
            if (radioForooshTasvieShodeHa.Checked) txtSearch3_TextChanged(new object(), new EventArgs());
        }

        private void radioForooshNonZeros_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the third tab only when the Mandeh <> 0 choice becomes checked.
            if (radioForooshNotPonied.Checked) txtSearch3_TextChanged(new object(), new EventArgs());
        }

        private void radioKharidAll_CheckedChanged(object sender, EventArgs e)
        {
            // The same single-run guard for the fourth tab's all option.
            if (radioKharidAll.Checked) txtSearch4_TextChanged(new object(), new EventArgs());
        }

        private void radioKharidTasvieShodeHa_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the fourth tab when its Mandeh = 0 choice becomes checked.
            if (radioKharidTasvieShodeHa.Checked) txtSearch4_TextChanged(new object(), new EventArgs());
        }

        private void radioKharidTasvieNashodeHa_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the fourth tab when its Mandeh <> 0 choice becomes checked.
            if (radioKharidTasvieNashodeHa.Checked) txtSearch4_TextChanged(new object(), new EventArgs());
        }
        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            // All four search boxes make the same call on Enter, passing the box itself as sender.
            myclass.s.enter(sender);
        }

        private void txtSearch2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtSearch3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtSearch4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtSearch1_Leave(object sender, EventArgs e)
        {
            // All four search boxes make the same call on Leave, passing the box itself.
            myclass.s.leave(sender);
        }

        private void txtSearch2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtSearch3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtSearch4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Set_Tasvie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the four exit buttons, and passes the form to
            // myclass.s.save_form_setting.
            myclass.s.save_form_setting(this);
        }

    }
}
