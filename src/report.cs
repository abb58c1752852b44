/*
 * A report-criteria form. When it is shown, it hides every criteria group box and fills cb_group,
 * cb_customer, cb_bank, cb_kala and lb_list from the stored procedure sp1, choosing each result
 * set through the @st parameter (1 to 6). Picking another entry in cb_group reloads lb_list for
 * that group and then runs the list's selection handler. chkdata validates only the inputs that
 * are currently visible and stops at the first bad one. Failures go to main.global_exception, and
 * database errors in list_select are also logged through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class report : orginal1
    {
        private Janus.Windows.EditControls.UIComboBox cb_group;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox p1;
        private Janus.Windows.EditControls.UIGroupBox gb_kala;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIGroupBox gb_mab;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIGroupBox gb_bank;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox gb_ta_sanad;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIGroupBox gb_az_sanad;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox gb_customer;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox gb_ta_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private System.Windows.Forms.TextBox txtInfo;
        /// <summary>
        /// The input controls from here down are public, so code outside the form can read or
        /// preset the criteria. tb_az_date and tb_ta_date must pass the date checks, and
        /// tb_az_sanad, tb_ta_sanad and tb_mab must pass mainclass.IsNumeric in chkdata.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_ta_date;
        public Janus.Windows.GridEX.EditControls.EditBox tb_az_date;
        public Janus.Windows.EditControls.UIComboBox cb_kala;
        public Janus.Windows.GridEX.EditControls.EditBox tb_mab;
        public Janus.Windows.EditControls.UIComboBox cb_bank;
        public Janus.Windows.GridEX.EditControls.EditBox tb_ta_sanad;
        public Janus.Windows.GridEX.EditControls.EditBox tb_az_sanad;
        public Janus.Windows.EditControls.UIComboBox cb_customer;
        public System.Windows.Forms.ListBox lb_list;
        public Janus.Windows.EditControls.UIGroupBox gb_az_date;
        /// <summary>
        /// Public state that is 0 while lb_list is being filled and 1 after report_Shown or
        /// cb_group_TextChanged has finished calling list_select. It starts at 0, so the first fill
        /// also runs with it at 0.
        /// </summary>
        public int flag = 0;
        string sharh = "";
        private System.ComponentModel.IContainer components = null;
        public report()
        {
            InitializeComponent();
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;
        }
        private void list_select()
        {
            try
            {
                if (cb_group.SelectedIndex == -1)
                    return;
                // The date check runs only when tb_ta_date is visible, but then both tb_az_date
                // and tb_ta_date must pass. A bad date shows an error, focuses and selects the
                // text of the offending box, and leaves lb_list unchanged.
                if (tb_ta_date.Visible)
                {
                    string s = tb_az_date.Text;
                    // The raw text goes through main.machdate first, and main.isdatep checks the
                    // result. The box itself keeps the text as typed, and nothing is trimmed here,
                    // unlike in chkdata.
                    s = main.machdate(s);
                    if (!main.isdatep(s))
                    {
                        MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_az_date.Focus();
                        tb_az_date.SelectAll();
                        return;
                    }
                    s = tb_ta_date.Text;
                    s = main.machdate(s);
                    if (!main.isdatep(s))
                    {
                        MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_ta_date.Focus();
                        tb_ta_date.SelectAll();
                        return;
                    }
                }
                try
                {
                    DataSet ds = new DataSet();
                    // Compares the selected group index, already known not to be -1, with 0 after
                    // passing it through mainclass.Nz. For example, index 0 gives @st 1 with no
                    // group parameter, while index 3 gives @st 2 with @idgroup set to the "cod"
                    // value of the fourth group row.
                    if (Convert.ToDouble(mainclass.Nz(cb_group.SelectedIndex.ToString(), "0")) == 0)
                    {
                        // The connection is handed to the adapter unopened, and Fill opens it for
                        // the query and closes it again afterwards.
                        SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 1);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 2);
                        // SelectedValue comes from the "cod" column bound in group_select, and it
                        // must convert to an int or the generic catch below logs the failure.
                        cmd.Parameters.AddWithValue("@idgroup", Convert.ToInt32(cb_group.SelectedValue));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }
                    // lb_list keeps its own reference to the table, so disposing the DataSet
                    // afterwards does not empty the list. Items show the "sharh" column and carry
                    // "id" as their value.
                    lb_list.DataSource = ds.Tables[0];
                    lb_list.DisplayMember = "sharh";
                    lb_list.ValueMember = "id";
                    ds.Dispose();
                }
                catch (SqlException exsql)
                {
                    // Database errors are shown to the user and logged with the procedure name and
                    // "1 or 2" for the @st values this method uses. Any other failure of the query
                    // is only logged, with no message to the user.
                    MessageBox.Show(extention.setlenformsg(exsql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sp1", extention.setlenformsg(exsql.Message), "1 or 2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                }

            }
            catch (Exception ex)
            {
                // Query failures are caught by the inner handlers, so this catch sees only
                // exceptions from the group and date checks before the query.
                main.global_exception(ex, 9857);
            }
        }
        private void group_select()
        {
            try
            {
                DataSet ds = new DataSet();
                SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cb_group.DataSource = ds.Tables[0];
                cb_group.DisplayMember = "sharh";
                cb_group.ValueMember = "cod";
                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9858);
            }
        }
        private void customer_select()
        {
            try
            {
                DataSet ds = new DataSet();
                SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cb_customer.DataSource = ds.Tables[0];
                cb_customer.DisplayMember = "nam";
                cb_customer.ValueMember = "id";
                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9859);
            }
        }
        private void bank_select()
        {
            try
            {
                DataSet ds = new DataSet();
                SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cb_bank.DataSource = ds.Tables[0];
                cb_bank.DisplayMember = "nam";
                cb_bank.ValueMember = "id";
                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9860);
            }
        }
        private void kala_select()
        {
            try
            {
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    cb_kala.DataSource = dt;
                    cb_kala.DisplayMember = "nam";
                    cb_kala.ValueMember = "mainid";
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9861);
            }
        }
        /// <summary>
        /// Returns true only when every visible criterion is valid. Checks run in a fixed order:
        /// start date, end date, customer, start number, end number, bank, tb_mab, then cb_kala.
        /// The first failure shows a message, moves focus to that control and returns false, and an
        /// exception also yields false.
        /// </summary>
        private bool chkdata()
        {
            try
            {
                // In WinForms, Visible also reads false when any parent container is hidden, so a
                // check is skipped whenever its control is not actually on screen. Date text is
                // trimmed before main.machdate.
                if (tb_az_date.Visible)
                    if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
                    {
                        MessageBox.Show("تاريخ شروع را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_az_date.Focus();
                        return false;
                    }
                if (tb_ta_date.Visible)
                    if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
                    {
                        MessageBox.Show("تاريخ خاتمه را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_ta_date.Focus();
                        return false;
                    }
                // Combo boxes are judged only by their text, so any non-blank text passes, even
                // text that matches no bound item.
                if (cb_customer.Visible)
                    if (string.IsNullOrEmpty(cb_customer.Text.Trim()))
                    {
                        MessageBox.Show("نام طرف حساب را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_customer.Focus();
                        return false;
                    }
                // The number fields use mainclass.IsNumeric on the trimmed text, so blank or
                // non-numeric input stops validation here.
                if (tb_az_sanad.Visible)
                    if (!mainclass.IsNumeric(tb_az_sanad.Text.Trim(), "", 0, 0))
                    {
                        MessageBox.Show("شماره پیگیری شروع را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_az_sanad.Focus();
                        return false;
                    }
                if (tb_ta_sanad.Visible)
                    if (!mainclass.IsNumeric(tb_ta_sanad.Text.Trim(), "", 0, 0))
                    {
                        MessageBox.Show("شماره پیگیری خاتمه را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_ta_sanad.Focus();
                        return false;
                    }
                if (cb_bank.Visible)
                    if (string.IsNullOrEmpty(cb_bank.Text.Trim()))
                    {
                        MessageBox.Show("نام بانك را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_bank.Focus();
                        return false;
                    }
                if (tb_mab.Visible)
                    if (!mainclass.IsNumeric(tb_mab.Text.Trim(), "", 0, 0))
                    {
                        MessageBox.Show("شماره مبلغ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_mab.Focus();
                        return false;
                    }
                if (cb_kala.Visible)
                    if (string.IsNullOrEmpty(cb_kala.Text.Trim()))
                    {
                        MessageBox.Show("كالا را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_kala.Focus();
                        return false;
                    }
                return true;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9862);
                return false;
            }
        }
        /// <summary>
        /// Hides all eight criteria group boxes. report_Shown calls it first, so the form opens
        /// with none of the criteria showing, and chkdata then skips their checks.
        /// </summary>
        private void dis()
        {
            try
            {
                gb_az_date.Visible = false;
                gb_ta_date.Visible = false;
                gb_az_sanad.Visible = false;
                gb_mab.Visible = false;
                gb_ta_sanad.Visible = false;
                gb_bank.Visible = false;
                gb_kala.Visible = false;
                gb_customer.Visible = false;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9863);
            }
        }
        /// <summary>
        /// Runs when the form is first displayed, and the order matters. list_select reads cb_group
        /// and returns early while it has no selection, so group_select must come before it. flag
        /// becomes 1 only after every load has run.
        /// </summary>
        private void report_Shown(object sender, EventArgs e)
        {
            try
            {
                dis();
                group_select();
                customer_select();
                bank_select();
                kala_select();
                list_select();
                flag = 1;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9864);
            }
        }
        /// <summary>
        /// Closes the form, and any error raised while closing goes to main.global_exception.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9865);
            }
        }
        /// <summary>
        /// Any change of cb_group's text, whether typed or from choosing an entry, reloads lb_list
        /// for the new group while flag is held at 0. If the reloaded list is non-empty, its
        /// SelectedIndexChanged handler is called directly with this event's sender and arguments,
        /// so the selection handling runs again for the new contents.
        /// </summary>
        private void cb_group_TextChanged(object sender, EventArgs e)
        {
            try
            {
                flag = 0;
                list_select();
                flag = 1;
                if (lb_list.Items.Count > 0)
                    lb_list_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9866);
            }
        }
    }
}
