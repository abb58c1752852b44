/*
 * Creates a price list from the title, optional goods group and note typed here, then hands it
 * back to the listprice form that opened it. The save button checks the title, runs list_visitroy
 * and takes the new idlist from the first cell returned. Only a positive id is written into the
 * caller's controls, with the title, note and a reloaded grid, before the dialog closes with
 * DialogResult.OK. The caller given to the constructor is the only state the handlers share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// New visitor price list, opened from listprice («ليست جديد»). list_visitroy st 1 makes the
    /// list from the goods (all of them, or one goods group) with the title and note given and
    /// returns its idlist; the caller's list number, title, note and grid then show the new list.
    /// </summary>
    public partial class listpricesub : orginal1
    {
        /// <summary>
        /// Set by the constructor and used only when a save succeeds, to write the new list into
        /// its controls.
        /// </summary>
        private listprice l;

        public listpricesub(listprice l)
        {
            InitializeComponent();
            this.l = l;
        }

        private void listpricesub_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            AccessToDB dt = new AccessToDB();
            dt.Select_KalaGroup(cmb_kalagroup);
            // No group is chosen at first, so saving without touching the box sends idgroup 0.
            cmb_kalagroup.SelectedIndex = -1;
            tb_onvan.Focus();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // A title of spaces alone counts as empty because it is trimmed first.
                if (string.IsNullOrEmpty(tb_onvan.Text.Trim()))
                {
                    MessageBox.Show("لطفا عنوان ليست را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_onvan.Focus();
                    return;
                }
                int idgroup = 0;
                // A selection whose SelectedValue is null also leaves idgroup 0; a value that is
                // not numeric throws and reaches the outer catch.
                if (cmb_kalagroup.SelectedIndex != -1 && cmb_kalagroup.SelectedValue != null)
                {
                    idgroup = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                }
                long idlist = 0;
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand("list_visitroy", cn);
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandTimeout = 15000;
                    cm.Parameters.AddWithValue("@st", 1);
                    cm.Parameters.AddWithValue("@sstr", "%%");
                    cm.Parameters.AddWithValue("@idlist", 0);
                    cm.Parameters.AddWithValue("@idgroup", idgroup);
                    cm.Parameters.AddWithValue("@title", tb_onvan.Text.Trim());
                    cm.Parameters.AddWithValue("@yad", tb_yad.Text.Trim());
                    SqlParameter par = cm.Parameters.Add("@error", SqlDbType.Int);
                    par.Direction = ParameterDirection.Output;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet ds = new DataSet();
                    // No result set or no row leaves idlist at 0.
                    da.Fill(ds);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        idlist = Convert.ToInt64(ds.Tables[0].Rows[0][0]);
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "list_visitroy", ex.Message.setlenformsg(), "1");
                    // The finally block still closes the connection on this return.
                    return;
                }
                finally
                {
                    cn.Close();
                }
                // The dialog stays open with its input, so the save can be tried again.
                if (idlist <= 0)
                {
                    MessageBox.Show("ثبت انجام نشد");
                    return;
                }
                // These are filled before DialogResult is set, so the caller already shows the new
                // list when the dialog returns; its search box gets the same %% pattern the grid
                // is reloaded with.
                l.ntb_shlist.Text = idlist.ToString();
                l.tb_onvan.Text = tb_onvan.Text.Trim();
                l.rt_tov.Text = tb_yad.Text.Trim();
                l.tb_search.Text = "%%";
                DataSet dl = run_sp.list_visitory2(idlist, "%%", 0);
                if (dl != null && dl.Tables.Count > 0)
                {
                    l.dg_listlistprice.DataSource = dl.Tables[0];
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6613);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter acts as Tab, walking title, group, note and the save button in tab order;
                // suppressing it keeps the key from the control.
                SendKeys.Send("{Tab}");
            }
        }

        private void listpricesub_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches the form before its controls because KeyPreview is on.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void listpricesub_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void listpricesub_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
