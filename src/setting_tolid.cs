/*
 * Loads production rows for a date range, multiplies each row's numb by two per-unit amounts typed
 * by the user, and writes the resulting sar and dast values back to the database. Every database
 * call goes through the stored procedure setting_tolid_sp, and the @st parameter picks the action:
 * 1 loads the rows and the filter list, 3 reloads the rows for a filter choice, and 2 saves one
 * row. The intended order is: show the rows (bt_show), fill in the amounts (bt_2), then save
 * (bt1). Both grids bind to DataTables returned by the procedure, so column names such as numb,
 * sar, dast, id, idsanad, cod and sel must match what it returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Security;
using System.Runtime;
using Microsoft.Win32;
using Janus.Windows.EditControls;


namespace CYVELIN
{
    public partial class setting_tolid : orginal1
    {
        public setting_tolid()
        {
            InitializeComponent();
        }

        private void setting_tolid_Load(object sender, EventArgs e)
        {
            // Shared form setup runs first; the saved grid layouts are restored only when the
            // global grid_setting flag is on.
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_tolid_list.LoadComponentSettings();
                dg_filter.LoadComponentSettings();
            }
        }

        private void tolid_list_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Handler for bt_show. Each check stops at the first failure, shows a message and puts
        /// focus on the offending box, so refresh_grid runs only when both dates are present and
        /// accepted by main.isdatep.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_date1.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date1.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tb_date2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date2.Focus();
                return;
            }
            if (!main.isdatep(tb_date1.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date1.Focus();
                return;
            }
            if (!main.isdatep(tb_date2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date2.Focus();
                return;
            }

            refresh_grid();
        }

        /// <summary>
        /// Callers must validate both dates first, because the texts are converted without further
        /// checks.
        /// </summary>
        private void refresh_grid()
        {
            // The dates typed on the form are converted by mainclass.ToSmalMiladiDate before they
            // are sent as @dat1 and @dat2.
            string myear1 = mainclass.ToSmalMiladiDate(tb_date1.Text);
            string myear2 = mainclass.ToSmalMiladiDate(tb_date2.Text);

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dset = new DataSet();
            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "setting_tolid_sp";
                // Action 1 loads the rows for the range.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@dat1", myear1);
                cmd.Parameters.AddWithValue("@dat2", myear2);

                SqlDataAdapter Adapter = new SqlDataAdapter(cmd);
                // The procedure must return at least two result sets: the first fills the main
                // list and the second fills the filter grid. With fewer, Tables[1] throws, and the
                // catch below shows the message.
                Adapter.Fill(dset);
                dg_tolid_list.DataSource = dset.Tables[0];
                dg_filter.DataSource = dset.Tables[1];
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                // The finally block closes the connection on both success and failure.
                con.Close();
            }
        }

        /// <summary>
        /// The text is run through main.machdate and written back only if the result passes
        /// isdatep. Input that still fails stays as typed, so the checks on the show and apply
        /// buttons reject it.
        /// </summary>
        private void tb_date1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh = tb_date1.Text;
            tarikh = main.machdate(tarikh);
            if (main.isdatep(tarikh))
            {
                tb_date1.Text = tarikh;
            }
        }

        private void tb_date2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh = tb_date2.Text;
            tarikh = main.machdate(tarikh);
            if (main.isdatep(tarikh))
            {
                tb_date2.Text = tarikh;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus along date1 → date2 → bt_show. SuppressKeyPress keeps the
        /// Return key from reaching the text box.
        /// </summary>
        private void tb_date1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                tb_date2.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_date2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                bt_show.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus along tb_sarbar → tb_dast → bt_2, the same way as the date boxes.
        /// </summary>
        private void tb_sarbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                tb_dast.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                bt_2.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void bt_2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Fills the sar and dast columns in the grid from the two per-unit amounts. Nothing is
        /// saved here; bt1 writes what this method puts in the grid.
        /// </summary>
        private void bt_2_Click(object sender, EventArgs e)
        {
            // Repeats the date checks of the show button so the amounts are only applied after a
            // valid range has been entered.
            if (string.IsNullOrEmpty(tb_date1.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date1.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_date2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date2.Focus();
                return;
            }
            if (!main.isdatep(tb_date1.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date1.Focus();
                return;
            }
            if (!main.isdatep(tb_date2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date2.Focus();
                return;
            }

            // Commas are removed before every check, because tb_sarbar and tb_dast reformat their
            // text while the user types. A box holding only commas or spaces counts as empty.
            if (string.IsNullOrEmpty(tb_sarbar.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ سربار جذبی را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarbar.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_dast.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ دستمزد جذبی را وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dast.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_sarbar.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ سربار جذبی را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sarbar.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_dast.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ دستمزد جذبی را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dast.Focus();
                return;
            }
            // When main.chk_len_adad rejects a length, this method shows no message of its own. It
            // only selects the whole text so the user can retype it.
            if (!main.chk_len_adad(tb_sarbar.Text.Replace(",", ""), 0))
            {
                tb_sarbar.Focus();
                tb_sarbar.SelectAll();
                return;
            }

            if (!main.chk_len_adad(tb_dast.Text.Replace(",", ""), 0))
            {
                tb_dast.Focus();
                tb_dast.SelectAll();
                return;
            }
            decimal mym;
            Decimal mysar = Convert.ToDecimal(tb_sarbar.Text.Replace(",", ""));
            Decimal mydast = Convert.ToDecimal(tb_dast.Text.Replace(",", ""));
            // Each row gets per-unit amount times numb. For example, tb_sarbar "1,500" becomes
            // 1500, and with numb 4 sar becomes 6000. tb_dast "2,000" with the same row gives dast
            // 8000.
            for (int i = 0; i <= dg_tolid_list.RowCount - 1; i++)
            {
                mym = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["numb"].Value);
                // The cells are edited through the current row, so Row is moved to i before
                // GetRow() is called without an index.
                dg_tolid_list.Row = i;
                dg_tolid_list.GetRow().Cells["dast"].Value = mydast * mym;
                dg_tolid_list.GetRow().Cells["sar"].Value = mysar * mym;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the grid's sar and dast values row by row with action 2. The steps run in order:
        /// the period permission check, the empty-grid check, two nonzero results from
        /// run_sp.cod_taf_auto (for 20 and 21), an amount-size check over all rows, and then the
        /// writes.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (dg_tolid_list.RowCount == 0)
            {
                MessageBox.Show("اطلاعاتی برای ثبت وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Each lookup must return a nonzero value, or the save stops with a message before any
            // database work.
            int tec = run_sp.cod_taf_auto(20, 0);
            if (tec == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت سربار در کنترل تولید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            tec = run_sp.cod_taf_auto(21, 0);
            if (tec == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت دستمزد در کنترل تولید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "setting_tolid_sp";
            cmd.Connection = con;

            con.Open();
            decimal mysar, mydast, myid;

            string txt;
            // Every row is checked before anything is written, so an oversized amount stops the
            // save with no rows written. The limit 999999999999 is the largest 12-digit number: a
            // sar of 1,000,000,000,000 stops the save. The idsanad column is used only in the
            // message text; the writes below key on the id column.
            for (int i = 0; i <= dg_tolid_list.RowCount - 1; i++)
            {
                myid = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["idsanad"].Value);
                mysar = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["sar"].Value);
                mydast = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["dast"].Value);

                if (mysar > 999999999999)
                {
                    txt = "جمع مبلغ سربار برای سند" + myid.ToString() + " بزرگتر از 12 رقم است و قابل ثبت نیست \r\n ثبت متوقف شد";
                    MessageBox.Show(txt, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    con.Close();
                    return;
                }
                if (mydast > 999999999999)
                {
                    txt = "جمع مبلغ دستمزد برای سند" + myid.ToString() + " بزرگتر از 12 رقم است و قابل ثبت نیست \r\n ثبت متوقف شد";
                    MessageBox.Show(txt, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    con.Close();
                    return;
                }
            }
            // Each row is written with its own try/catch. A failing row shows its error and the
            // loop goes on with the next row; the closing message appears after the loop either
            // way.
            for (int i = 0; i <= dg_tolid_list.RowCount - 1; i++)
            {
                try
                {
                    myid = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["id"].Value);
                    mysar = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["sar"].Value);
                    mydast = Convert.ToDecimal(dg_tolid_list.GetRow(i).Cells["dast"].Value);

                    // The same command object is reused for every row, so its parameters are
                    // cleared before each row's set is added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", myid);
                    cmd.Parameters.AddWithValue("@sar", mysar);
                    cmd.Parameters.AddWithValue("@dast", mydast);
                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message));
                }

            }
            con.Close();
            MessageBox.Show("ثبت شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Afterwards the grid is unbound and the inputs are reset. Assigning "0" to the amount
            // boxes raises their TextChanged formatting.
            dg_tolid_list.DataSource = null;
            tb_date1.Text = "";
            tb_date2.Text = "";
            tb_sarbar.Text = "0";
            tb_dast.Text = "0";
        }

        private void dg_filter_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "setting_tolid_sp";
            cmd.Connection = con;
            // The connection is opened before the try, so only failures after opening reach the
            // catch and finally.
            con.Open();
            DataSet dset = new DataSet();
            try
            {
                string myear1 = mainclass.ToSmalMiladiDate(tb_date1.Text);
                string myear2 = mainclass.ToSmalMiladiDate(tb_date2.Text);
                Int32 mycod = Convert.ToInt32(dg_filter.GetRow().Cells["cod"].Value);
                Int32 mysel = Convert.ToInt32(dg_filter.GetValue("sel"));
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", mycod);
                cmd.Parameters.AddWithValue("@dat1", myear1);
                cmd.Parameters.AddWithValue("@dat2", myear2);
                cmd.Parameters.AddWithValue("@dast", mysel);
                SqlDataAdapter Adapter = new SqlDataAdapter(cmd);
                Adapter.Fill(dset);
                // The main grid is unbound and then bound to the new table; the filter grid keeps
                // its own data and is only refreshed.
                dg_tolid_list.DataSource = null;
                dg_tolid_list.DataSource = dset.Tables[0];
                dg_filter.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }
            dg_filter.Refresh();
        }

        private void dg_filter_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            
        }

        private void dg_filter_EditingCell(object sender, EditingCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The Enter and Leave handlers for the four text boxes pass the box to the shared
        /// myclass.s enter/leave routines.
        /// </summary>
        private void tb_sarbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_date2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_date1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sarbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_dast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Form settings are saved while the form is closing; the shared close routine runs after
        /// it has closed.
        /// </summary>
        private void setting_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void setting_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for the clicked grid. It is opened modeless with
        /// Show, so this form stays usable; dg_filter uses the same handler logic.
        /// </summary>
        private void dg_tolid_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridEX gx = (GridEX)sender;
                frmgridxsetting fx = new frmgridxsetting(gx);
                fx.Show();
            }
        }

        private void dg_filter_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                GridEX gx = (GridEX)sender;
                frmgridxsetting fx = new frmgridxsetting(gx);
                fx.Show();
            }
        }

        /// <summary>
        /// If mainclass.num_format changes the text, assigning it raises TextChanged again, and the
        /// handler repeats until the formatted text equals the current one. Setting Text moves the
        /// caret to the start, so Select puts it back at the end for continued typing.
        /// </summary>
        private void tb_sarbar_TextChanged(object sender, EventArgs e)
        {
            tb_sarbar.Text = mainclass.num_format(tb_sarbar.Text);
            tb_sarbar.Select(tb_sarbar.Text.Length, 0);
        }

        private void tb_dast_TextChanged(object sender, EventArgs e)
        {
            tb_dast.Text = mainclass.num_format(tb_dast.Text);
            tb_dast.Select(tb_dast.Text.Length, 0);
        }

        /// <summary>
        /// Opens the help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        /// <summary>
        /// Runs on every resize of the form.
        /// </summary>
        private void setting_tolid_Resize(object sender, EventArgs e)
        {
            
            this.ResumeLayout();

        }
    }
}
