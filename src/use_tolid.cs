/*
 * Collects a tolid id, a quantity, a date and two warehouse ids (cb_anbara and cb_anbarm), checks
 * them, sends them to the "tolid" stored procedure, then hands the same values to a free_tolid
 * form and closes itself. When shown, the form fills its lookup combo boxes from one "tolid" call
 * whose result sets arrive in a fixed order, and a separate call fills the dg_hazine_use_tolid
 * grid. Inside panel1, the user can add a line under a chosen moein and tafseal entry, and the
 * Delete key removes grid rows; each change is followed by a grid reload. Every database call
 * opens its own connection, closes it in finally and shows any SqlException in a message box; all
 * of them except the save call also log it through run_sp.set_exception_log. The Enter key walks
 * focus from the tolid combo to the quantity, the date, cb_anbara, cb_anbarm and the save button.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class use_tolid : Form
    {
        public use_tolid()
        {
            InitializeComponent();
            // KeyPreview lets the form's own KeyDown handler see keys before the focused control
            // does, which is how Escape in use_tolid_KeyDown closes the form from any field.
            this.KeyPreview = true;
        }

        private void cb_tolid_use_tolid_Enter(object sender, EventArgs e)
        {
            // The combo box focus handlers only pass the sender to the shared myclass.s.enter and
            // leave helpers, so whatever a control does on gaining or losing focus is decided
            // there and works the same way across the form's inputs.
            myclass.s.enter(sender);
        }

        private void cb_tolid_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_moein_use_tolid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_moein_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_tafseal_use_tolid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_tafseal_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tetolid_use_tolid_Enter(object sender, EventArgs e)
        {
            // Text boxes call tb_ew with the box itself before the shared enter helper; on leaving
            // they call tb_lw, and for the bedhkar and sharh boxes the shared leave helper runs
            // first.
            myclass.s.tb_ew(tb_tetolid_use_tolid);
            myclass.s.enter(sender);
        }

        private void tb_tetolid_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_tetolid_use_tolid);
        }

        private void tb_bedhkar_use_tolid_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_bedhkar_use_tolid);
            myclass.s.enter(sender);
        }

        private void tb_bedhkar_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_bedhkar_use_tolid);
        }

        private void tb_sharh_use_tolid_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_sharh_use_tolid);
            myclass.s.enter(sender);
        }

        private void tb_sharh_use_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh_use_tolid);
        }

        private void bt_sabt_use_tolid_Enter(object sender, EventArgs e)
        {

        }

        private void bt_sabt_use_tolid_Leave(object sender, EventArgs e)
        {

        }

        private void bt_exit_use_tolid_Enter(object sender, EventArgs e)
        {

        }

        private void bt_exit_use_tolid_Leave(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_use_tolid_Enter(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_use_tolid_Leave(object sender, EventArgs e)
        {

        }

        private void use_tolid_Load(object sender, EventArgs e)
        {
            // A gfs4 value of zero pre-fills the date from mainclass.ShamsiDateNow; any other
            // value leaves the box empty, so the user must type a date before saving.
            if (globalvarable.gfs4 == 0)
            { tb_date.Text = mainclass.ShamsiDateNow(); }
            else
            { tb_date.Text = ""; }
            // frm_load runs last in Load, after the date box already holds its starting value.
            myclass.s.frm_load(this);
        }

        private void use_tolid_Leave(object sender, EventArgs e)
        {

        }

        private void use_tolid_Shown(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet DS = new DataSet();
            try
            {

                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid";
                comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                // @st 11 returns up to four result sets, read by position below: tolid items,
                // moein entries, then the tables for cb_anbara and cb_anbarm. If Fill throws, DS
                // stays empty and every Tables.Count guard below skips its binding.
                comm.Parameters.AddWithValue("@st", 11);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(DS);
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", SqlExc.Message.setlenformsg(), "11");
            }
            finally { conn.Close(); }
            if (DS.Tables.Count > 0) //خواندن تولید های ثبت شده
            {
                cb_tolid_use_tolid.DisplayMember = "nam";
                cb_tolid_use_tolid.ValueMember = "id";
                cb_tolid_use_tolid.DataSource = DS.Tables[0];
            }
            // The selection is reset to -1 after binding. The save handler treats -1 as no tolid
            // chosen, so the user has to make an explicit pick. This reset runs even when no table
            // was bound.
            cb_tolid_use_tolid.SelectedIndex = -1;
            if (DS.Tables.Count > 1) //خواندن سر فصل های معین
            {
                cb_moein_use_tolid.DisplayMember = "msharh";
                cb_moein_use_tolid.ValueMember = "id";
                cb_moein_use_tolid.DataSource = DS.Tables[1];
            }
            if (DS.Tables.Count > 2) //خواندن انبارها
            {
                cb_anbara.DisplayMember = "nam";
                cb_anbara.ValueMember = "id";
                cb_anbara.DataSource = DS.Tables[2];
            }
            // Table 3 uses the same nam and id columns as table 2 but feeds cb_anbarm instead of
            // cb_anbara; swapping the two indexes would swap the warehouse ids sent on save as
            // @idanbara and @idanbarm.
            if (DS.Tables.Count > 3) //خواندن انبارها
            {
                cb_anbarm.DisplayMember = "nam";
                cb_anbarm.ValueMember = "id";
                cb_anbarm.DataSource = DS.Tables[3];
            }
            // Clearing the moein selection makes cb_moein_use_tolid_SelectedIndexChanged return at
            // its index check, so no tafseal list is loaded until the user picks a moein entry.
            cb_moein_use_tolid.SelectedIndex = -1;
            cb_moein_use_tolid.Text = "";
            // The grid is loaded only after the combos, through the same refresh_grd used after
            // adding and deleting rows.
            refresh_grd();
        }

        private void cb_tolid_use_tolid_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Commas are stripped before every numeric read of the quantity because the box
            // reformats its own text on each change; for example "1,250" is checked and converted
            // as "1250". The run_sp.base_to_new check here runs only when the quantity is present
            // and numeric and a tolid value is selected.
            if (string.IsNullOrEmpty(tb_tetolid_use_tolid.Text.Replace(",", ""))) return;
            if (!mainclass.IsNumeric(tb_tetolid_use_tolid.Text.Replace(",", ""), "", 0, 0)) return;
            if (cb_tolid_use_tolid.SelectedValue != null)
                if (run_sp.base_to_new(Convert.ToInt32(cb_tolid_use_tolid.SelectedValue), Convert.ToDecimal(tb_tetolid_use_tolid.Text.Replace(",", "")))) ;
        }

        private void tb_tetolid_use_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps the Enter key from reaching the text box once focus has
                // moved on to the date.
                e.SuppressKeyPress = true;
                tb_date.Focus();
            }
        }

        private void bt_sabt_use_tolid_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order. Each failure moves focus to the input at fault and
            // returns, so nothing is sent to the database until every check passes. The
            // chk_len_adad and base_to_new failures only refocus here and show no message of their
            // own in this method.
            if (cb_tolid_use_tolid.SelectedIndex == -1) //کنترل تولید 
            {
                MessageBox.Show("لطفا تولید مورد نظر را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_tolid_use_tolid.Focus(); return;
            }
            if (!mainclass.IsNumeric(tb_tetolid_use_tolid.Text.Replace(",", ""), "", 0, 1)) //کنترل تعداد
            {
                MessageBox.Show("لطفا تعداد را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tetolid_use_tolid.Focus(); return;
            }
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            if (!main.chk_len_adad(tb_tetolid_use_tolid.Text.Replace(",", ""), 1))
            {
                tb_tetolid_use_tolid.Focus(); return;
            }
            // The length test has to come before the slash test, because indexing Text[4] and
            // Text[7] on a shorter string would throw. For "1388/08/01" the length is 10 and
            // positions 4 and 7 hold '/', so both tests pass.
            if (tb_date.Text.Trim().Length != 10)
            {
                MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            if ((tb_date.Text[4].ToString() != "/") || (tb_date.Text[7].ToString() != "/"))             //کنترل شکل تاریخ
            {
                MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            if (!main.isdatep(tb_date.Text))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            if (!main.isdatep(tb_date.Text)) //کنترل مقدار تاریخ به صورت صحیح
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            // The rules for the allowed range and for future dates live in main; this form only
            // acts on their boolean results, refocusing the date when either returns false.
            if (!main.Is_DateLimitOK(tb_date.Text)) //کنترل محدوده تاریخ مجاز سیستم
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            if (!main.Is_DateOkForFuture(tb_date.Text)) //کنترل خروج از تاریخ در داحت تنظیم مانع صدور سند آینده
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            // The warehouse checks come after all the date checks, so a missing warehouse is
            // reported only once the date is valid.
            if (cb_anbara.SelectedIndex == -1)
            {
                MessageBox.Show("انبار مواد اولیه را وارد مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_anbara.Focus(); return;
            }
            if (cb_anbarm.SelectedIndex == -1)
            {
                MessageBox.Show("انبار محصوله را وارد مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_anbarm.Focus(); return;
            }
            // base_to_new gets the tolid id and the quantity with commas removed; a false result
            // stops the save with focus on the quantity.
            if (!run_sp.base_to_new(Convert.ToInt32(cb_tolid_use_tolid.SelectedValue), Convert.ToDecimal(tb_tetolid_use_tolid.Text.Replace(",", "")))) //کنترل آبجکت های موجود
            {
                tb_tetolid_use_tolid.Focus(); return;
            }
            int ianbara, ianbarm, id, input;
            decimal numb;
            // SelectedValue is read only after the -1 checks above, so both warehouse combos have
            // a selection at this point.
            ianbara = Convert.ToInt32(cb_anbara.SelectedValue.ToString());
            ianbarm = Convert.ToInt32(cb_anbarm.SelectedValue.ToString());
            id = 0; input = 0; numb = 0;
            id = Convert.ToInt32(cb_tolid_use_tolid.SelectedValue);
            numb = Convert.ToDecimal(tb_tetolid_use_tolid.Text.Replace(",", ""));
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid"; comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 17);
                comm.Parameters.AddWithValue("@idtolid", id); comm.Parameters.AddWithValue("@numb", numb);
                comm.Parameters.AddWithValue("@idanbara", ianbara); comm.Parameters.AddWithValue("@idanbarm", ianbarm);
                // @err is an output parameter, and its value after ExecuteNonQuery becomes input.
                // If the call throws, input keeps its initial 0, which the code below treats like
                // any result other than -1.
                SqlParameter p = comm.Parameters.Add("@err", SqlDbType.Int); p.Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();
                input = (int)comm.Parameters["@err"].Value;
            }
            catch (SqlException SqlExc) { MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            finally { conn.Close(); }
            // An @err of -1 ends the save before set_typetmp runs and before the follow-up form is
            // opened.
            if (input == -1)
            {
                MessageBox.Show("در فرم تولید آزاد تعدادی کالای ثبت نشده وجود دارد لطفا ابتدا وضعیت آنها را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); return;
            }
            // input is passed on as the type for tolid_free, with 0 for both idsanad and
            // id_tolidlist. This call finishes before the free_tolid form is built from the same
            // tolid id, quantity and date text.
            set_typetmp(input, 0, id, 0, numb);
            free_tolid child = new free_tolid(id, numb, tb_date.Text, 0);
            myclass.s.showf(child);
            // This form closes after the handoff, so the free_tolid form carries on alone.
            this.Close();
        }

        private void set_typetmp(int type, int idsanad, int idtolid, int id_tolidlist, decimal numb)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid_free"; comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 16);
                comm.Parameters.AddWithValue("@type", type);
                comm.Parameters.AddWithValue("@idsanad", idsanad); comm.Parameters.AddWithValue("@idtolid", idtolid);
                comm.Parameters.AddWithValue("@id_tolidlist", id_tolidlist);
                comm.Parameters.AddWithValue("@numb", numb);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", SqlExc.Message.setlenformsg(), "16");
            }
            finally { conn.Close(); }
        }

        private void tb_bedhkar_use_tolid_TextChanged(object sender, EventArgs e)
        {

        }

        private void bt_enseraf_use_tolid_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter on the
            // prompt cancels. Yes runs @st 15 with no other parameters and then closes the form,
            // whether or not the call threw.
            if (MessageBox.Show("انصراف موجود حذف اطلاعات هزینه ثبت شده می گردد آیا از ادامه عملیات مطمئن هستید", "نرم افزار حساباری صبا", MessageBoxButtons.YesNo,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No)
            { return; }
            else
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandText = "tolid"; comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("@st", 15);
                    comm.ExecuteNonQuery();
                }
                catch (SqlException SqlExc)
                {
                    MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tolid", SqlExc.Message.setlenformsg(), "14");
                }
                finally { conn.Close(); }
                this.Close();
            }
        }

        private void use_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void use_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_date_Leave(object sender, EventArgs e) //خروج از تکست باکس تقویم
        {
            // The shared leave helper runs before validation, so it applies even when the date is
            // rejected. An empty date prompts and refocuses. Otherwise main.machdate rewrites the
            // text, and the result replaces the box's text only if main.isdatep accepts it, so a
            // rejected value stays as typed.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            string x = main.machdate(tb_date.Text.Trim());
            if (!main.isdatep(x))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus(); return;
            }
            else tb_date.Text = x;
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter in the date box moves focus to cb_anbara, continuing the chain toward the
                // save button.
                cb_anbara.Focus();
            }
        }

        private void use_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so save_form_setting sees the form before
            // frm_close does.
            myclass.s.save_form_setting(this);
        }

        private void bt_insert_use_tolid_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            // The moein and tafseal combos must have a selection, the bedhkar text must be numeric
            // and the sharh text must not be blank. Each failure focuses its field and returns
            // before the connection is opened.
            if (cb_moein_use_tolid.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا سر فصل معین را مشخص کنید");
                cb_moein_use_tolid.Focus(); return;
            }
            if (cb_tafseal_use_tolid.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا سر فصل تفضیل را مشخص کنید");
                cb_tafseal_use_tolid.Focus(); return;
            }
            if (!mainclass.IsNumeric(tb_bedhkar_use_tolid.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                tb_bedhkar_use_tolid.Focus(); return;
            }
            if (tb_sharh_use_tolid.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح را وارد کنید");
                tb_sharh_use_tolid.Focus(); return;
            }
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                // @st 13 stores one line made of the two selected ids, the trimmed sharh text and
                // the bedhkar amount as decimal @mab. The tafseal list depends on the moein
                // choice, so the two ids sent always come from the current pairing.
                comm.Parameters.AddWithValue("@st", 13);
                comm.Parameters.AddWithValue("@idmoin", cb_moein_use_tolid.SelectedValue);
                comm.Parameters.AddWithValue("@idtafseal", cb_tafseal_use_tolid.SelectedValue);
                comm.Parameters.AddWithValue("@sharh", tb_sharh_use_tolid.Text.ToString().Trim());
                comm.Parameters.AddWithValue("@mab", Convert.ToDecimal(tb_bedhkar_use_tolid.Text.ToString()));
                comm.ExecuteNonQuery();

            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", SqlExc.Message.setlenformsg(), "13");
            }
            finally { conn.Close(); }
            // The grid reload and the field reset run even when the insert threw. Clearing the
            // moein to -1 makes its change handler return early, so the previous tafseal list
            // stays bound until a new moein entry is chosen.
            refresh_grd();
            cb_moein_use_tolid.SelectedIndex = -1;
            cb_tafseal_use_tolid.SelectedIndex = -1;
            tb_sharh_use_tolid.Text = "";
            tb_bedhkar_use_tolid.Text = "";
            cb_moein_use_tolid.Focus();

        }

        private void refresh_grd()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet DS = new DataSet();
            try
            {

                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid";
                comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                // @st 14 returns the rows shown in the grid. Column layout comes from the
                // designer's layout resource, and the first result table becomes the grid's data
                // source.
                comm.Parameters.AddWithValue("@st", 14);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(DS);
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", SqlExc.Message.setlenformsg(), "14");
            }
            finally { conn.Close(); }

            dg_hazine_use_tolid.DataSource = DS.Tables[0];
        }

        private void cb_moein_use_tolid_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet DS = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            // A negative index appears whenever code clears the selection, as in Shown and after
            // an insert; this guard keeps those resets from querying the database.
            if (cb_moein_use_tolid.SelectedIndex < 0) return;
            try
            {

                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "tolid";
                comm.CommandTimeout = 15000; comm.CommandType = CommandType.StoredProcedure;
                // @st 12 returns the tafseal entries for the chosen moein id, which are bound by
                // their nam and id columns.
                comm.Parameters.AddWithValue("@st", 12);
                comm.Parameters.AddWithValue("@idmoin", cb_moein_use_tolid.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(DS);
            }
            catch (SqlException SqlExc)
            {
                MessageBox.Show(SqlExc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid", SqlExc.Message.setlenformsg(), "12");
            }
            finally { conn.Close(); }

            cb_tafseal_use_tolid.DisplayMember = "nam";
            cb_tafseal_use_tolid.ValueMember = "id";
            cb_tafseal_use_tolid.DataSource = DS.Tables[0];
            // The new list starts with no selection, so the tafseal check in
            // bt_insert_use_tolid_Click forces a fresh pick after every moein change.
            cb_tafseal_use_tolid.SelectedIndex = -1;
            cb_tafseal_use_tolid.Text = "";
        }

        private void dg_hazine_use_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // RowCount > 0 keeps GetRow from being read on an empty grid. On Yes, the id cell
                // of the current row selects the ctrl_tolid_tmp row removed through
                // mainclass.runsql, and the grid is then reloaded.
                if (dg_hazine_use_tolid.RowCount > 0)
                {
                    if (MessageBox.Show("آیا از حذف ردیف مطمئن هستید", "صبا", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        long id;
                        id = Convert.ToInt64(dg_hazine_use_tolid.GetRow().Cells["id"].Value);
                        mainclass.runsql("delete from ctrl_tolid_tmp where id=" + id);
                        refresh_grd();
                    }
                }
            }
        }

        private void bt_exit_use_tolid_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // tb_yad is hidden in the designer; Enter there jumps to cb_anbara, just as it
                // does from the date box.
                e.SuppressKeyPress = true;
                cb_anbara.Focus();
            }
        }

        private void cb_tolid_use_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the tolid combo moves focus to the quantity, the first step of the
                // keyboard chain.
                tb_tetolid_use_tolid.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is the form's exit button; closing the form raises FormClosing and
            // FormClosed, which run the shared save and close helpers.
            this.Close();
        }

        private void use_tolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void use_tolid_SizeChanged(object sender, EventArgs e)
        {

        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_anbara_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_anbarm_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// textBox1 and textBox2 are hidden in the designer along with their labels; their focus
        /// handlers still forward to the shared helpers like the other inputs.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_anbara_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_anbarm_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tetolid_use_tolid_TextChanged(object sender, EventArgs e)
        {
            // Setting Text replaces the typed text with the result of mainclass.num_format, which
            // moves the caret to the start; the Select call puts it back at the end so that typing
            // continues in order.
            tb_tetolid_use_tolid.Text = mainclass.num_format(tb_tetolid_use_tolid.Text);
            tb_tetolid_use_tolid.Select(tb_tetolid_use_tolid.Text.Length, 0);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // helpsaba.show receives this form as its only argument.
            helpsaba.show(this);
        }

        private void cb_anbara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // cb_anbarm is the last input in the chain; Enter there moves focus to the save
                // button.
                cb_anbarm.Focus();
            }
        }

        private void cb_anbarm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_sabt_use_tolid.Focus();
            }
        }

        
    }
}
