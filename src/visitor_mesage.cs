/*
 * Lets the user write a message for visitors and manage earlier messages, with every database step
 * going through the stored procedure visitor_message_sp and the @st parameter choosing the action.
 * Selection state lives on the server: ticking a row in the visitor grid writes it back at once
 * (@st 5), the select-all and clear-all buttons run @st 6 and @st 7, and saving a message first
 * asks the server how many visitors are selected (@st 2). Loading and saving both run @st 4 before
 * reloading the visitor grid (@st 3) and the message grid (@st 8). Each method opens its own
 * connection and closes it in finally; SQL errors are shown and logged, and other errors are only
 * logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class visitor_mesage : CYVELIN.orginal1
    {
        public visitor_mesage()
        {
            InitializeComponent();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void visitor_mesage_Load(object sender, EventArgs e)
        {
            // Hands the form to the shared helper before any data is loaded.
            myclass.s.frm_load(this);
            // @st 4 runs before the @st 3 read so the visitor grid shows the rows as they are
            // after that step; bt_sabt_Click keeps the same order.
            create_visitor_list();
            refresh_visitor_list();
            refresh_mesage_list();
            // Saved grid layouts are applied only after both grids are bound, and only when the
            // global grid_setting flag is on.
            if (globalvarable.grid_setting == true)
            {
                dg_masage_list.LoadComponentSettings();
                dg_visitor_masage.LoadComponentSettings();
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, so "   " is rejected the same as "".
            if (this.tb_mesage.Text.Trim() == "")
            {
                MessageBox.Show("لطفا متن پیام را وارد کنید ", "cyvelin");
                return;
            }
            // If the count query fails, chk_count_select returns its initial 0, so a database
            // error here also ends the save with the no-visitor message.
            if (chk_count_select() == 0)
            {
                MessageBox.Show("هیچ ویزیتوری جهت ارسال پیام انتخاب نشده است", "cyvelin");
                return;
            }

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            // CommandTimeout is in seconds, so 15000 allows a little over four hours.
            cm.CommandTimeout = 15000;
            try
            {
                cn.Open();
                // @st 1 receives only the message text; which visitors it goes to is decided on
                // the server from the selection saved by the grid and the select buttons.
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("matn", tb_mesage.Text);
                cm.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
            // These steps run whether or not the insert threw, since the catch blocks do not
            // return.
            this.tb_mesage.Text = "";
            create_visitor_list();
            refresh_visitor_list();
            refresh_mesage_list();
            MessageBox.Show("پیام جدید ثبت شد");
        }

        private int chk_count_select()
        {
            int countt = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Connection = cn;
                cm.Parameters.AddWithValue("@st", 2);
                // The input value 0 only seeds the parameter; once Direction is Output, the
                // procedure's value replaces it after ExecuteNonQuery.
                cm.Parameters.AddWithValue("@countt", 0);
                cm.Parameters["@countt"].Direction = System.Data.ParameterDirection.Output;
                cn.Open();
                cm.ExecuteNonQuery();
                // A DBNull output turns into "" through ToString, which Convert.ToInt32 rejects;
                // that lands in the general catch and leaves countt at 0.
                countt = Convert.ToInt32(cm.Parameters["@countt"].Value.ToString());

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
            return countt;
        }

        private void refresh_visitor_list()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter ad = new SqlDataAdapter(cm);
                cn.Open();
                ad.Fill(ds);
                // Tables[0] is the first result set of the procedure; if it returns none, the
                // index throws and only the log entry is written.
                this.dg_visitor_masage.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void create_visitor_list()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            // No CommandTimeout is set here, so this call keeps the SqlCommand default of 30
            // seconds.
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.Connection = cn;
            try
            {

                cm.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter ad = new SqlDataAdapter(cm);
                cn.Open();
                cm.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }

        }

        private void dg_visitor_masage_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            string sel = this.dg_visitor_masage.GetRow().Cells["sel"].Value.ToString();
            // The id cell must hold an integer string, e.g. "42" becomes 42; a non-numeric value
            // throws here, before the try block.
            int visitor_id = Convert.ToInt32(this.dg_visitor_masage.GetRow().Cells["id"].Value.ToString());
            int select_status = 0;
            // Only the text "false" in any letter case maps to 0; "False" gives 0, while "True" or
            // any other value gives 1.
            if (string.Equals(sel, "false", StringComparison.OrdinalIgnoreCase))
            {
                select_status = 0;
            }
            else
            {
                select_status = 1;
            }

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 5);
                cm.Parameters.AddWithValue("@id", visitor_id);
                cm.Parameters.AddWithValue("@sel", select_status);
                cn.Open();
                cm.ExecuteNonQuery();

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 6);
                cn.Open();
                cm.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "6");
            }
            finally
            {
                cn.Close();
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 7);
                cn.Open();
                cm.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "7");
            }
            finally
            {
                cn.Close();
            }
        }

        private void refresh_mesage_list()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter ad = new SqlDataAdapter(cm);
                cn.Open();
                ad.Fill(ds);
                this.dg_masage_list.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            int mesage_id = Convert.ToInt32(this.dg_masage_list.GetRow().Cells["id"].Value.ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 9);
                cm.Parameters.AddWithValue("@id", mesage_id);
                cn.Open();
                cm.ExecuteNonQuery();
                // The local row is removed only after ExecuteNonQuery returns without an
                // exception, so a failed delete leaves the row on screen; no reload is done.
                this.dg_masage_list.CurrentRow.Delete();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "6");
            }
            finally
            {
                cn.Close();
            }
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            int msgid = Convert.ToInt32(this.dg_masage_list.GetRow().Cells["msgid"].Value.ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "visitor_message_sp";
            cm.CommandTimeout = 15000;
            try
            {
                cm.Parameters.AddWithValue("@st", 10);
                cm.Parameters.AddWithValue("@id", msgid);
                cn.Open();
                cm.ExecuteNonQuery();
                // Reloads the whole message list instead of removing one row, because the rows
                // removed on the server are not known here.
                refresh_mesage_list();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
                run_sp.set_exception_log(this.Name, "visitor_mesage()", sqlex.Message, "10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message, "10");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid as a non-modal form, so more
        /// than one can be open at a time.
        /// </summary>
        private void dg_visitor_masage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ggg = new frmgridxsetting(this.dg_visitor_masage);
                ggg.Show();
            }
        }

        /// <summary>
        /// Same right-click behaviour as the visitor grid, applied to the message list grid.
        /// </summary>
        private void dg_masage_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ggg = new frmgridxsetting(this.dg_masage_list);
                ggg.Show();
            }
        }

        private void visitor_mesage_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void visitor_mesage_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so form settings are saved before frm_close runs.
        /// </summary>
        private void visitor_mesage_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_mesage_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mesage_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter is swallowed and a Tab is sent instead, so pressing Enter moves focus to the next
        /// control rather than adding text.
        /// </summary>
        private void tb_mesage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dg_visitor_masage_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

    }
}
