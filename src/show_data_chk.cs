/*
 * Loads one record, identified by the id given to the constructor, from the stored procedure
 * show_data_chk_sp with @st = 1. The first result table fills the grid, and the first row of the
 * second table fills the edit boxes. Loading also keeps the original values in fields, so that
 * saving can call the same procedure with @st = 2 and then write one note through
 * run_sp.insert_yadfactor for each field that differs. A nonzero count in the third table locks
 * every input and the save button. Load must run before update_chk, because the baseline fields,
 * idcast and idtot are set only there.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class show_data_chk : orginal1
    {
        /// <summary>
        /// Record id passed to show_data_chk_sp by both the load and the update calls.
        /// </summary>
        int idchk;
        /// <summary>
        /// Baseline values captured at load and compared as strings in update_chk to decide which
        /// change notes are written. bmab holds the amount after its fractional part has been cut
        /// off.
        /// </summary>
        string bbank, bdat, bsh, bshhasab, byad, bmab;
        /// <summary>
        /// Read from the second result table and passed into every change note. idcast is run
        /// through Convert.ToInt32 at each use, so a non-numeric value throws there and lands in
        /// update_chk's general catch.
        /// </summary>
        string idcast, idtot;

        /// <summary>
        /// Only stores the id; no query runs until the Load event.
        /// </summary>
        public show_data_chk(int idchkt)
        {
            InitializeComponent();
            idchk = idchkt;
        }

        private void show_data_chk_Load(object sender, EventArgs e)
        {
            // The connection is never opened here: SqlDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand cmm = new SqlCommand();
            DataSet ds_main = new DataSet();
            try
            {
                cmm.Connection = connection;
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "show_data_chk_sp";
                // CommandTimeout is in seconds.
                cmm.CommandTimeout = 150000;
                cmm.Parameters.AddWithValue("@st", 1);
                cmm.Parameters.AddWithValue("@idchk", idchk);

                SqlDataAdapter dta = new SqlDataAdapter(cmm);
                // Fill adds one table per result set, so the procedure must return at least three
                // for @st = 1. If the second table has no rows, the indexing below throws, the
                // remaining boxes stay unfilled, and the general catch logs the error without
                // showing a message.
                dta.Fill(ds_main);
                dg_listchk_details2.DataSource = ds_main.Tables[0];
                tb_bank.Text = ds_main.Tables[1].Rows[0]["bank"].ToString();
                tb_dat.Text = mainclass.ToShamsiDate(ds_main.Tables[1].Rows[0]["paydate"].ToString());
                tb_sh.Text = ds_main.Tables[1].Rows[0]["sh"].ToString();
                tb_sh_hasab.Text = ds_main.Tables[1].Rows[0]["shhasab"].ToString();
                tb_yad.Text = ds_main.Tables[1].Rows[0]["sharh"].ToString();
                idcast = ds_main.Tables[1].Rows[0]["idcast"].ToString();
                idtot = ds_main.Tables[1].Rows[0]["totid"].ToString();
                tb_mab.Text = ds_main.Tables[1].Rows[0]["mab"].ToString();

                // Cuts the amount at the first dot, e.g. "1500.00" becomes "1500". The test is >
                // 0, so text that starts with a dot, such as ".5", is left as it is.
                if (tb_mab.Text.IndexOf('.') > 0)
                {
                    tb_mab.Text = tb_mab.Text.Substring(0, tb_mab.Text.IndexOf('.'));
                }
                bbank = ds_main.Tables[1].Rows[0]["bank"].ToString();
                // Stored as the same text shown in tb_dat, because update_chk compares the box
                // text against this string, not a parsed date.
                bdat = mainclass.ToShamsiDate(ds_main.Tables[1].Rows[0]["paydate"].ToString());
                bsh = ds_main.Tables[1].Rows[0]["sh"].ToString();
                bshhasab = ds_main.Tables[1].Rows[0]["shhasab"].ToString();                
                // Copied after truncation, so an amount left unchanged by the user compares equal
                // in update_chk.
                bmab = tb_mab.Text;
                // Column c of the third table; any nonzero value leaves only the cancel button
                // usable.
                int count = Convert.ToInt32(ds_main.Tables[2].Rows[0]["c"].ToString());
                if (count != 0)
                {
                    textBox1.Text = "بذلیل تایید برخی از اسناد مربوط به این چک امکان هیچگونه تغییری در این چک وجود ندارد این اسناد با رنگ سبز در لیست زیر نشان داده شذه است";
                    tb_bank.Enabled = false;
                    tb_dat.Enabled = false;
                    tb_sh.Enabled = false;
                    tb_sh_hasab.Enabled = false;
                    tb_yad.Enabled = false;
                    tb_mab.Enabled = false;
                    bt_sabt.Enabled = false;
                }
            }
            catch (SqlException se)
            {
                // SQL errors are shown to the user and then logged with the tag "1"; other
                // exceptions at 367 are only logged.
                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه",
                             MessageBoxButtons.OK, MessageBoxIcon.Error,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(se.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                connection.Close();
            }
            // Runs whether or not the query succeeded, after the grid has been bound.
            if (globalvarable.grid_setting)
            {
                dg_listchk_details2.LoadComponentSettings();
            }
            s.frm_load(this);
        }

        private void tb_yad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        bool update_chk()
        {
            bool r = true;

            string bsh = tb_sh.Text.ToString().Trim();
            DateTime bdat = main.ptoe(tb_dat.Text);
            // Parsed as Int32, and the comparison at 426 uses this number's text against the
            // loaded string.
            int bshhasab = Convert.ToInt32(tb_sh_hasab.Text.Trim());
            string bbank = tb_bank.Text.Trim();
            decimal bmab = Convert.ToDecimal(tb_mab.Text);
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand cmm = new SqlCommand();
            try
            {
                cmm.Connection = connection;
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "show_data_chk_sp";
                cmm.CommandTimeout = 150000;
                cmm.Parameters.AddWithValue("@st", 2);
                cmm.Parameters.AddWithValue("@idchk", idchk);
                cmm.Parameters.AddWithValue("@sh", bsh);
                cmm.Parameters.AddWithValue("@paydate", bdat);
                cmm.Parameters.AddWithValue("sh_hasab", bshhasab);
                cmm.Parameters.AddWithValue("bank", bbank);
                cmm.Parameters.AddWithValue("mab", bmab);

                // Opened explicitly because ExecuteNonQuery, unlike Fill, needs an open
                // connection.
                connection.Open();
                cmm.ExecuteNonQuery();

                // Each comparison below is independent, so one save can write several notes, in
                // the order serial, account, bank, amount, date.
                string ms = "";

                if (bsh != this.bsh)
                {
                    ms = "تغییر شماره سریال چک " + " از  :" + this.bsh + "به  :" + bsh + " در ثبت شماره " +
                         this.idtot + " چک " + bbank + " با شماره حساب" + tb_sh_hasab.Text;
                    run_sp.insert_yadfactor(ms, this.idtot, Convert.ToInt32(this.idcast));
                }
                if (bshhasab.ToString() != this.bshhasab)
                {
                    ms = "تغییر شماره حساب چک " + " از  :" + this.bshhasab + "به  :" + bshhasab + " در ثبت شماره " +
                         this.idtot + " چک " + bbank + " با شماره سریال" + bsh;
                    run_sp.insert_yadfactor(ms, this.idtot, Convert.ToInt32(this.idcast));
                }
                if (bbank.ToString() != this.bbank)
                {
                    ms = "تغییر نام بانک" + " از  :" + this.bbank + "به  :" + bbank + " در ثبت شماره " +
                         this.idtot + " چک " + bbank + " با شماره سریال" + bsh;
                    run_sp.insert_yadfactor(ms, this.idtot, Convert.ToInt32(this.idcast));
                }
                // Example: loaded "1500.00" becomes baseline "1500"; entering 1500 gives decimal
                // text "1500", so no note is written, while entering 1500.5 writes one.
                if (bmab.ToString() != this.bmab)
                {
                    ms = "تغییر مبلغ چک" + " از  :" + this.bmab + "به  :" + bmab.ToString() + " در ثبت شماره "
                        + this.idtot + " چک " + bbank + " با شماره سریال" + bsh;
                    run_sp.insert_yadfactor(ms, this.idtot, Convert.ToInt32(this.idcast));
                }
                // Compares the raw box text, so the same date typed in a different format still
                // counts as a change.
                if (tb_dat.Text != this.bdat)
                {
                    ms = "تغییر تاریخ سررسید چک" + " از  :" + this.bdat + "به  :" + tb_dat.Text + " در ثبت شماره "
                        + this.idtot + " چک " + bbank + " با شماره سریال" + bsh;
                    run_sp.insert_yadfactor(ms, this.idtot, Convert.ToInt32(this.idcast));
                }
            }
            catch (SqlException se)
            {
                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه",
                             MessageBoxButtons.OK, MessageBoxIcon.Error,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "show_data_chk_sp", extention.setlenformsg(se.Message), "2");
                // The error is already shown and logged; the false return marks the failure.
                r = false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_data_chk", extention.setlenformsg(ex.Message), "");
                r = false;
            }
            finally
            {
                connection.Close();
            }
            return r;
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message and focuses the offending
        /// box, so later checks and the save are skipped.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_bank.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bank.Focus();
                tb_bank.SelectAll();
            }
            else if (string.IsNullOrEmpty(tb_sh.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_sh.Text.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
            }
            else
            {
                // Validation checks the main.machdate result, but update_chk parses tb_dat.Text
                // itself through main.ptoe.
                string filedate = main.machdate(tb_dat.Text.Trim());
                if (!main.isdatep(filedate))
                {
                    MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dat.Focus();
                    tb_dat.SelectAll();
                }
                else if (string.IsNullOrEmpty(tb_sh_hasab.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sh_hasab.Focus();
                    tb_sh_hasab.SelectAll();
                }
                else if (!mainclass.cup2(5, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // An empty amount becomes "0" so that it fails the zero check below with that
                    // message.
                    if (tb_mab.Text.Trim() == "")
                    {
                        tb_mab.Text = "0";
                    }
                    if (!mainclass.IsNumeric(tb_mab.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                        tb_mab.Focus();
                        tb_mab.SelectAll();
                    }
                    else if (tb_mab.Text.Trim() == "0")
                    {
                        // The test is an exact text match on the trimmed value, e.g. "0" is
                        // rejected here.
                        MessageBox.Show("مبلغ صفر قابل ثبت نیست");
                        tb_mab.Focus();
                        tb_mab.SelectAll();
                    }
                    else
                    {
                        // Any database error has already been reported or logged inside update_chk
                        // by the time the form closes.
                        update_chk();
                        Close();
                    }
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void dg_listchk_details2_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the settings form for this grid without blocking the form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting GridSetting = new frmgridxsetting(dg_listchk_details2);
                GridSetting.Show();
            }
        }
    }
}
