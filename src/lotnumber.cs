/*
 * Shows and edits the lot numbers of one invoice line. Load reads the line for the good's code,
 * account and name, then fills the grid. Adding and deleting both go through run_lot, which
 * returns true only when the procedure ran. Each success reloads the grid and, for a saved
 * invoice, writes a log entry. The text box's Enter key and the grid's Delete key lead to the same
 * add and delete steps as the buttons.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Lot numbers of one invoice line (id = the line's id, stut = 1 for a sale). The lots come
    /// from lotnumber_sp mode 10; a typed lot is added with mode 2 and the current one removed
    /// with mode 4, the modes the count form uses. numfact is the number of the saved invoice
    /// being edited (0 for a new invoice); while it is set, each change is noted in that
    /// invoice's log.
    /// </summary>
    public partial class lotnumber : orginal1
    {
        private int id;
        private int stut;
        private int numfact;
        /// <summary>
        /// Stay 0 when the line lookup returns no row; add_lot then sends these zeros with mode 2.
        /// </summary>
        private int cod = 0;
        private int idcast = 0;

        public lotnumber(int id, int stut, int numfact)
        {
            this.id = id;
            this.stut = stut;
            this.numfact = numfact;
            InitializeComponent();
        }

        private void lotnumber_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_lotnumber.LoadComponentSettings();
            }
            // The line itself (numb_factor mode 1) gives the good's code and the account.
            DataSet ds = run_sp.selfrom_prctmp(id);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cod = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["cod"].ToString(), "0"));
                idcast = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idcast"].ToString(), "0"));
                // The name column is optional: when the result lacks it the box stays empty
                // instead of throwing.
                tb_nam.Text = ds.Tables[0].Rows[0].Table.Columns.Contains("nam") ? ds.Tables[0].Rows[0]["nam"].ToString() : "";
            }
            refresh_dg();
        }

        /// <summary>
        /// Builds but does not open the command; callers add the parameters of their mode and own
        /// the connection.
        /// </summary>
        private SqlCommand lot_command(SqlConnection conn, int st)
        {
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "lotnumber_sp";
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", st);
            return cmd;
        }

        private void refresh_dg()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                SqlCommand cmd = lot_command(conn, 10);
                cmd.Parameters.AddWithValue("@id_bayprctmp", id);
                cmd.Parameters.AddWithValue("@stut", stut);
                // Fill opens and closes the still-closed connection itself; if no result set comes
                // back, Tables[0] throws and the general catch only logs it, leaving the grid as
                // it was.
                new SqlDataAdapter(cmd).Fill(ds);
                dg_lotnumber.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "lotnumber_sp", ex.Message.setlenformsg(), "10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// id_bayprctmp is the line id for mode 2 but the lot row's id for mode 4, as the two
        /// callers pass them. Returns true only after ExecuteNonQuery succeeds; a SQL error is
        /// shown and logged with its mode, any other error is only logged, and both give false.
        /// </summary>
        private bool run_lot(int st, int id_bayprctmp, string lot)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = lot_command(conn, st);
                cmd.Parameters.AddWithValue("@id_bayprctmp", id_bayprctmp);
                cmd.Parameters.AddWithValue("@stut", stut);
                // Only the add mode sends the good, account and lot text; the delete mode needs
                // just the row id and stut.
                if (st == 2)
                {
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    cmd.Parameters.AddWithValue("@lottxt", lot);
                }
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "lotnumber_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_lot()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            return false;
        }

        private void add_lot()
        {
            // Every space is removed, not just the ends: " AB 12 " becomes "AB12".
            string lot = tb_lot.Text.Replace(" ", "").Trim();
            if (lot.Length == 0)
            {
                tb_lot.Focus();
                return;
            }
            if (run_lot(2, id, lot))
            {
                if (numfact != 0)
                {
                    run_sp.insert_yadfactor("اضافه شدن لات نامبر " + lot + " به ثبت شماره " + numfact.ToString(), numfact.ToString(), idcast);
                }
                // The box is cleared only on success, so a rejected lot stays for correction;
                // focus returns to it either way for the next entry.
                tb_lot.Clear();
                refresh_dg();
            }
            tb_lot.Focus();
        }

        private void del_lot()
        {
            if (dg_lotnumber.RowCount == 0 || dg_lotnumber.Row < 0) return;
            // No is the default button, so pressing Enter on the question keeps the lot.
            if (MessageBox.Show("آيا لات نامبر انتخاب شده حذف شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            // The row's id column identifies the lot for mode 4; the lot column is read only for
            // the log text and may be absent, giving an empty name.
            int idlot = Convert.ToInt32(dg_lotnumber.GetRow().Cells["id"].Value);
            string lot = dg_lotnumber.GetRow().Table.Columns.Contains("lot") ? Convert.ToString(dg_lotnumber.GetRow().Cells["lot"].Value) : "";
            if (run_lot(4, idlot, ""))
            {
                if (numfact != 0)
                {
                    run_sp.insert_yadfactor("حذف لات نامبر " + lot + " از ثبت شماره " + numfact.ToString(), numfact.ToString(), idcast);
                }
                refresh_dg();
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            add_lot();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            del_lot();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_lot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps Enter from also reaching the text box.
                e.SuppressKeyPress = true;
                add_lot();
            }
        }

        private void dg_lotnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.SuppressKeyPress = true;
                del_lot();
            }
        }

        private void lotnumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached before the grid or the box handle the key, since KeyPreview is on.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void lotnumber_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void lotnumber_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
