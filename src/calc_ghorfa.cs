/*
 * Builds a report from a date range, up to two item groups and an optional booth chosen in
 * `cb_ghorfa`, and can push the same selection to a chosen account. `bt_show_Click` validates the
 * inputs and `refresh_list` calls the stored procedure `report_ghorfa` with `@st` = 1, binding its
 * first result table to the grid and a discount figure to `tb_takh`. `bt_send_Click` runs several
 * permission and state checks, then `send_list` calls the same procedure with `@st` = 2. Every
 * lookup opens the modal `search` dialog, which returns the picked id in its `Tag` and the display
 * text in `nam`. The ids are kept in hidden text boxes that default to "0", and the query methods
 * read those boxes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;



namespace CYVELIN
{
    public partial class calc_ghorfa : Form
    {
        public calc_ghorfa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by the form-level KeyDown handler whenever Shift is pressed, which works because
        /// `KeyPreview` is on. It stays set until the next print reads it and clears it, and while
        /// set that print opens a preview instead of going to the printer.
        /// </summary>
        bool shiftState = false;

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the exit button's Click. Closing raises FormClosing, which saves the form
        /// settings, and then FormClosed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void report_sum_numb_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Prints the grid's current contents through a Stimulsoft template. The two header titles
        /// come from the first row of `mainclass.Get_title()` and stay empty strings when that
        /// table has no rows.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DataTable dt = mainclass.Get_title();
            string title1 = "";
            string title2 = "";
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();

            }
           
            try
            {
                // The grid's data source is whatever `refresh_list` last bound, which is the first
                // table returned by the stored procedure.
                DataTable d = (DataTable)dg_report_ghorfa.DataSource;

        
                //Check file exist
                if (!objstimal.isReportExists("report_sum_prc2.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_sum_prc2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                string path = rpti.Getpath();
                path = path + "\\stireports\\report_sum_prc2.mrt";

                Stimulsoft.Report.StiReport r = new Stimulsoft.Report.StiReport();
                r.Load(path);
                // Components are matched by exact name, and each match is cast to `StiText` to set
                // its text. Components with other names keep the template's own content.
                foreach (Stimulsoft.Report.Components.StiComponent c in r.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)c).Text = title1;

                    if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)c).Text = title2;

                    if (c.Name == "txt_dat")
                        ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.ShamsiDateNow();
                 }


                r.RegData(d);


                //Show or Print Report
                if (shiftState)
                {
                    shiftState = false;
                    r.Show();
                }
                else
                {
                    r.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
             }
        }


        private void report_sum_numb_KeyDown(object sender, KeyEventArgs e)
        {
            //check for shift flag
            if (e.KeyCode == Keys.ShiftKey) { shiftState = true; }
        }

        /// <summary>
        /// Opens lookup kind 7 for the first item group and also sets the hidden `st` box to "1". A
        /// returned `Tag` of "enything" resets the id to "0" and clears the text. Any other value
        /// is stored as the id, with `gs.nam` shown as the group name.
        /// </summary>
        private void editBox5_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search gs = new search(7, 0);
            gs.Owner = this;
            gs.StartPosition = FormStartPosition.CenterParent;
            gs.ShowDialog();
            string id_ = gs.Tag.ToString();
            if (id_ == "enything")
            {
                tb_idgroup1.Text = "0";
                cb_group1.Text = "";
            }
            else
            {
                tb_idgroup1.Text = id_;
                cb_group1.Text = gs.nam;
            }
        }

        /// <summary>
        /// Works like the first-group lookup but uses kind 8 and fills the second group's boxes.
        /// Unlike that handler, it leaves `st` unchanged.
        /// </summary>
        private void editBox7_ButtonClick(object sender, EventArgs e)
        {
            search gs = new search(8, 0);
            gs.Owner = this;
            gs.StartPosition = FormStartPosition.CenterParent;
            gs.ShowDialog();
            string id_ = gs.Tag.ToString();
            if (id_ == "enything")
            {
                tb_idgroup2.Text = "0";
                cb_group2.Text = "";
            }
            else
            {
                tb_idgroup2.Text = id_;
                cb_group2.Text = gs.nam;
            }

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Enter and Leave handlers that follow all pass the control receiving or losing focus
        /// to the shared `myclass.s` helpers.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox7_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void button2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void button3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void button4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox7_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// After the shared leave call, the start date is rewritten in place through
        /// `main.machdate`. This means the check in `bt_show_Click` sees the rewritten text rather
        /// than what was typed.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            //-----------------
            string d = tb_dat1.Text;
            d = main.machdate(d);
            tb_dat1.Text = d;

        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            //-----------------
            string d = tb_dat2.Text;
            d = main.machdate(d);
            tb_dat2.Text = d;
        }

        /// <summary>
        /// Enter acts like Tab and moves focus forward. `SuppressKeyPress` stops the Enter key from
        /// also reaching the text box.
        /// </summary>
        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_group1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            // F4 opens the same lookup as the ellipsis button. The handler is given null
            // EventArgs, which it never reads.
            if (e.KeyCode == Keys.F4)
            {
                editBox5_ButtonClick(sender, null);

            }
        }

        private void cb_group2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F4)
            {
                editBox7_ButtonClick(sender, null);

            }
        }

        private void cb_ghorfa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_takh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Opens lookup kind 11 for the booth. Unlike the group and account lookups, a "enything"
        /// result leaves the current id and text as they are, so a booth once chosen is not cleared
        /// here.
        /// </summary>
        private void cb_ghorfa_ButtonClick(object sender, EventArgs e)
        {
            search gs = new search(11, 0);
            gs.Owner = this;
            gs.StartPosition = FormStartPosition.CenterParent;
            gs.ShowDialog();
            string id_ = gs.Tag.ToString();
            if (id_ == "enything")
            {

            }
            else
            {
                tb_idpc.Text = id_;
                cb_ghorfa.Text = gs.nam;
            }

        }

        /// <summary>
        /// Checks run in order: start date, end date, blank ids replaced with "0", then at least
        /// one group chosen. For example, group 1 = 5 and group 2 = 0 passes, while both 0 stops
        /// with a message. The booth id may stay 0.
        /// </summary>
        private void bt_show_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را مشخص کنید");
                tb_dat1.Focus();
                tb_dat1.SelectAll();
                return;
            }

            if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ خاتمه را مشخص کنید");
                tb_dat2.Focus();
                tb_dat2.SelectAll();
                return;
            }

            if (tb_idgroup1.Text.Trim() == "") tb_idgroup1.Text = "0";
            if (tb_idgroup2.Text.Trim() == "") tb_idgroup2.Text = "0";
            if (tb_idpc.Text.Trim() == "") tb_idpc.Text = "0";

            int IDGROUP1 = Convert.ToInt32(tb_idgroup1.Text);
            int IDGROUP2 = Convert.ToInt32(tb_idgroup2.Text);


            // Both operands are already-computed bools, so the non-short-circuit `&` gives the
            // same result as `&&`.
            if (IDGROUP1 == 0 & IDGROUP2 == 0)
            {
                MessageBox.Show("حداقل باید یکی از دو گروه کالا را مشخص کنید");
                cb_group1.Focus();
                return;
            }

            refresh_list();
        
        }
        /// <summary>
        /// Reads the filter ids from the hidden boxes, so it expects them to hold integer text. The
        /// dates are converted with `mainclass.ToSmalMiladiDate` before being passed as parameters.
        /// </summary>
        void refresh_list()
        {
            string dat1, dat2;
            DataSet dt = new DataSet();

         
            dat1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
            dat2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);
            int IDGROUP1 = Convert.ToInt32(tb_idgroup1.Text);
            int IDGROUP2 = Convert.ToInt32(tb_idgroup2.Text);
            int IDPC = Convert.ToInt32(tb_idpc.Text);

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "report_ghorfa";
            // `CommandTimeout` is measured in seconds, so this allows a very long-running report.
            cm.CommandTimeout = 15000;

            try
            {

                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@dat1", dat1);
                cm.Parameters.AddWithValue("@dat2", dat2);
                cm.Parameters.AddWithValue("@idg1", IDGROUP1);
                cm.Parameters.AddWithValue("@idg2", IDGROUP2);
                cm.Parameters.AddWithValue("@idpc", IDPC);


                SqlDataAdapter da = new SqlDataAdapter(cm);
                // `Fill` opens and closes the connection on its own, because the connection starts
                // closed. The `Close` call in `finally` is therefore a no-op on success.
                da.Fill(dt);


                dg_report_ghorfa.DataSource = dt.Tables[0];

                // A second result table, when present, supplies the read-only discount box from
                // its first row's "takh" column.
                if (dt.Tables.Count > 1)
                {
                    tb_takh.Text = dt.Tables[1].Rows[0]["takh"].ToString();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }


        }

        void send_list()
        {
            string dat1, dat2;
            DataSet dt = new DataSet();

            dat1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
            dat2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);
            int IDGROUP1 = Convert.ToInt32(tb_idgroup1.Text);
            int IDGROUP2 = Convert.ToInt32(tb_idgroup2.Text);
            int IDCAST= Convert.ToInt32(tb_idcast.Text);

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "report_ghorfa";
            cm.CommandTimeout = 15000;

            try
            {

                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@dat1", dat1);
                cm.Parameters.AddWithValue("@dat2", dat2);
                cm.Parameters.AddWithValue("@idg1", IDGROUP1);
                cm.Parameters.AddWithValue("@idg2", IDGROUP2);
                cm.Parameters.AddWithValue("@idcast", IDCAST);

                // `ExecuteNonQuery` needs an open connection, so this method opens one explicitly,
                // unlike the adapter-based `refresh_list`.
                cn.Open();
                cm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // Returning from the catch blocks after `finally` closes the connection means the
                // success message below appears only when the command completed.
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                cn.Close();
             
            }

            MessageBox.Show("اطلاعات ارسال شد");


        }

        /// <summary>
        /// Exports the grid's rows through the shared Excel helper.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_report_ghorfa);

        }

        /// <summary>
        /// Opens lookup kind 2 for the account. A "enything" result resets the id to "0", which
        /// `bt_send_Click` then rejects.
        /// </summary>
        private void cb_idcast_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search gs = new search(2, 0);
            gs.Owner = this;
            gs.StartPosition = FormStartPosition.CenterParent;
            gs.ShowDialog();
            string id_ = gs.Tag.ToString();
            if (id_ == "enything")
            {
                tb_idcast.Text = "0";
                cb_idcast.Text = "";
            }
            else
            {
                tb_idcast.Text = id_;
                cb_idcast.Text = gs.nam;
            }

        }

        /// <summary>
        /// Guards run in order: period permission, a non-zero account, access to that account
        /// through `mainclass.cup2`, and no pending rows for it in `bayprctmp`. Only when all four
        /// pass does `send_list` run.
        /// </summary>
        private void bt_send_Click(object sender, EventArgs e)
        {

            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }

            if (tb_idcast.Text.Trim() == "") tb_idcast.Text = "0";
            if (Convert.ToInt32(tb_idcast.Text) == 0)
            {
                MessageBox.Show("لطفا نام طرف حساب را مشخص کنید");
                cb_idcast.Focus();
                return;
            }

            int IDCAST = Convert.ToInt32(tb_idcast.Text);
            if (!mainclass.cup2(IDCAST, 0, 1, 0))
            {
                MessageBox.Show("شما به این حساب دسترسی ندارید");
                return;
            }


            // The filter is built by appending the integer id. For example, id 42 gives
            // "idcast=42", and a count of 3 blocks the send.
            int a = mainclass.Dcount("id", "bayprctmp", "idcast=" + IDCAST);
            if (a > 0)
            {
                MessageBox.Show("در حال حاضر فاکتور ثبت نشده خرید در حساب این شخص وجود دارد و امکان ارسال اطلاعات به حساب این شخص وجود ندارد");
                return;
            }

            send_list();

        }

        private void calc_ghorfa_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved while the form is still closing, before the FormClosed handler runs.
        /// </summary>
        private void calc_ghorfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }


    }
}
