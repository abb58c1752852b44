/*
 * Lets the user record payments against a party's invoices. The upper grid lists accounts.
 * Selecting one loads that account's balances into the side text boxes and its invoices into the
 * lower grid. Every server call goes to the one stored procedure new_tasvie_sp, with @st choosing
 * the operation, so each @st value used below must mean the same thing on the server side. A
 * payment can be entered three ways: by ticking the pay cell, by typing in the mab cell, or by
 * using the amount box and the register button. Each of these fetches the current limits through
 * get_mand, checks the amount, writes it with sabt_tasvie, and then reloads the balances; two of
 * them also reload the edited row. The flag field keeps the grid's CellValueChanged event from
 * saving again when the code itself sets the pay cell, and global_tb together with sstr lets the
 * user type to search the account grid without a server round trip.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;

namespace CYVELIN
{
    public partial class sabt_tasvie_2 : orginal1
    {
        #region definition
        /// <summary>
        /// Set to 1 just before the code itself writes the pay cell, so that the CellValueChanged
        /// call this triggers returns at once and resets it to 0 instead of treating the change as
        /// a user tick and saving a second time.
        /// </summary>
        int flag = 0;
        #endregion

        #region sabt_tasvie
        /// <summary>
        /// Characters typed into the account grid accumulate here and become the LIKE pattern in
        /// search_list_cast; it is emptied by the Left arrow key and after the zero-balance
        /// settlement.
        /// </summary>
        string sstr;
        #endregion
        /// <summary>
        /// Copy of the last account table loaded from the server; searches filter this copy, so
        /// results reflect the state at the last refresh_list_cast call, not any newer server data.
        /// </summary>
        DataTable global_tb = new DataTable();
        public sabt_tasvie_2()
        {
            InitializeComponent();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Grid layouts are restored only when the global grid_setting switch is on; flag is reset
        /// before the first load so a leftover guard cannot swallow the user's first pay tick.
        /// </summary>
        private void sabt_tasvie_2_Load(object sender, EventArgs e)
        {
            #region grid setting
            if (globalvarable.grid_setting)
            {
                dg_tasvie_cast.LoadComponentSettings();
                dg_tasvie_factors.LoadComponentSettings();
            }
            #endregion
            flag = 0;
            CYVELIN.myclass.s.frm_load(this);
            refresh_list_cast();
        }

        private void refresh_list_cast()  //list of casts
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();
            int idoutput = 0;
            int cb_stut = 0;
            if (cb_all_cast.Checked)
            {
                cb_stut = 1;
            }
            if (mainclass.isint(tb_output.Text)) idoutput = Convert.ToInt32(tb_output.Text);
            comm.Connection = conn;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500000000;
                comm.Parameters.AddWithValue("@st", 1);
                comm.Parameters.AddWithValue("@idoutput", idoutput);
                comm.Parameters.AddWithValue("@cb_stut", cb_stut);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
                dg_tasvie_cast.DataSource = ds.Tables[0];
                global_tb = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, refresh_list_cast()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void refresh_list_factors() // list of factors
        {
            if (dg_tasvie_cast.Row < 0)
            {
                dg_tasvie_factors.DataSource = null;
                tb_mab.Text = "";
            }
            else
            {
                int id_cast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand comm = new SqlCommand();
                DataSet ds = new DataSet();

                comm.Connection = conn;
                try
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "new_tasvie_sp";
                    comm.CommandTimeout = 1500;
                    comm.Parameters.AddWithValue("@st", 3);
                    comm.Parameters.AddWithValue("@idcast", id_cast);
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    da.Fill(ds);
                    dg_tasvie_factors.DataSource = ds.Tables[0];

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "no_sp, refresh_mand()" , ex.Message , "");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void refresh_mand() // mand of casts
        {
            if (dg_tasvie_cast.Row < 0)
            {
                tb_mand.Text = "";
                tb_mand_tasvie.Text = "";
                tb_def.Text = "";
                tb_mab.Text = "";
            }
            else
            {
                decimal id_cast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand comm = new SqlCommand();
                DataSet ds = new DataSet();

                comm.Connection = conn;
                try
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "new_tasvie_sp";
                    comm.CommandTimeout = 1500000000;
                    comm.Parameters.AddWithValue("@st", 2);
                    comm.Parameters.AddWithValue("@idcast", id_cast);
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    da.Fill(ds);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        tb_mand.Text = mainclass.num_format(ds.Tables[0].Rows[0]["mand"].ToString());
                        tb_mand_tasvie.Text = mainclass.num_format(ds.Tables[0].Rows[0]["mand_tasvie"].ToString());
                        tb_def.Text = mainclass.num_format(ds.Tables[0].Rows[0]["def"].ToString());
                        tb_mab.Text = "";
                    }
                    else
                    {
                        tb_mand.Text = "0";
                        tb_mand_tasvie.Text = "0";
                        tb_def.Text = "0";
                        tb_mab.Text = "";
                    }

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "no_sp, refresh_mand()" , ex.Message , "");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private DataSet get_mand() // all of mands
        {
            decimal id_cast;
            int idtot;
            int i, id_radif;
            int st = 0;
            // Needs a current row in both grids, because every parameter comes from the current
            // account and invoice rows.
            id_cast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            idtot = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
            id_radif = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            i = Convert.ToInt32(dg_tasvie_factors.GetValue("stut").ToString());

            if (i == 101)
            {
                st = 4;
            }
            else
            {
                st = 5;
            }

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();

            comm.Connection = conn;
            try
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500000000;
                comm.Parameters.AddWithValue("@st", st);
                comm.Parameters.AddWithValue("@idcast", id_cast);
                comm.Parameters.AddWithValue("@idtot", idtot);
                comm.Parameters.AddWithValue("@id", id_radif);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "st");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, refresh_mand()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Reloads the totals and then the invoices whenever the account selection changes; both
        /// read the current account row, and with none selected both just clear their controls.
        /// </summary>
        private void dg_tasvie_cast_SelectionChanged(object sender, EventArgs e)
        {
            refresh_mand();
            refresh_list_factors();
        }

        /// <summary>
        /// A right click opens a new, non-modal grid settings window bound to this grid; other
        /// buttons do nothing here.
        /// </summary>
        private void dg_tasvie_cast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_tasvie_cast);
                fm.Show();
            }
        }

        private void dg_tasvie_factors_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_tasvie_factors);
                fm.Show();
            }
        }

        private void dg_tasvie_factors_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        private void sabt_tasvie(decimal id, decimal idcast, decimal idtot, decimal mab) // eslah mabalae factores
        {
            if (dg_tasvie_cast.Row < 0)
            {
            }
            else
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand comm = new SqlCommand();

                comm.Connection = conn;
                try
                {
                    conn.Open();
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "new_tasvie_sp";
                    comm.CommandTimeout = 1500000000;
                    comm.Parameters.AddWithValue("@st", 6);
                    comm.Parameters.AddWithValue("@idcast", idcast);
                    comm.Parameters.AddWithValue("@idtot", idtot);
                    comm.Parameters.AddWithValue("@id", id);
                    comm.Parameters.AddWithValue("@mab", mab);
                    comm.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "5");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name , "no_sp, sabt_tasvie()" , ex.Message , "");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void dg_tasvie_factors_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        /// <summary>
        /// Handles a tick or untick of the pay cell. Other columns are ignored, and a change made
        /// by code (flag 1) only resets the guard. A tick proposes the row's full mand_tasvie as
        /// the payment and an untick sends 0. For example, with mand_tasvie 250 and def 200 the
        /// tick is refused and the cell is set back to false under the guard; with def 300 the 250
        /// is saved, then the totals and this row are reloaded.
        /// </summary>
        private void dg_tasvie_factors_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_tasvie_factors.CurrentColumn.Key != "pay")
                return;
            if (flag == 1)
            {
                flag = 0;
                return;
            }
            DataSet ds = new DataSet();
            ds = get_mand();
            decimal mand_darst, sum_pay, def, kol;
            decimal id_radif = Convert.ToDecimal(dg_tasvie_factors.GetValue("id").ToString());
            decimal idtot = Convert.ToDecimal(dg_tasvie_factors.GetValue("idtot").ToString());
            def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
            kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
            sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
            decimal idcast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            mand_darst = 0;
            bool x = Convert.ToBoolean(dg_tasvie_factors.GetValue("pay").ToString());
            if (x == true)
            {
                mand_darst = Convert.ToDecimal(dg_tasvie_factors.GetValue("mand_tasvie").ToString());
            }
            else
            {
                mand_darst = 0;
            }
            if (mand_darst > def)
            {
                MessageBox.Show("این مبلغ از کل مانده شخص بزرگتر است و قابل ثبت نیست", "صبا");
                flag = 1;
                // Writing the cell raises this handler again; flag 1 makes that nested call return
                // without saving.
                dg_tasvie_factors.GetRow().Cells["pay"].Value = false;
            }
            else
            {
                sabt_tasvie(id_radif, idcast, idtot, mand_darst); //ezafe yani behesh bede
                refresh_mand();
                refresh_row();
            }
        }

        /// <summary>
        /// Pressing Enter in the mab cell saves the typed amount for the current invoice. The check
        /// compares the amount minus what is already paid against def: with mab 900, sum_pay 300
        /// and def 500, the result 600 exceeds 500 and is refused, while mab 700 gives 400 and is
        /// saved. Only the totals are reloaded afterwards, not the row.
        /// </summary>
        private void dg_tasvie_factors_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_tasvie_factors.CurrentColumn.Key != "mab")
                return;
            if (e.KeyCode == Keys.Enter)
            {
                DataSet ds = new DataSet();
                ds = get_mand();
                string mab1;
                decimal sum_pay, def, kol, mab;
                int id_radif = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
                int idtot = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
                def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
                kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
                sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
                int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
                mab = 0;
                mab1 = dg_tasvie_factors.GetValue("mab").ToString();
                // Text that mainclass.IsNumeric rejects stops here with a message and nothing is
                // saved.
                if (!mainclass.IsNumeric(mab1, "", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ را اصلاح کنید", "صبا");
                }
                else
                {
                    mab = Convert.ToDecimal(mab1);
                    if (mab - sum_pay > def)
                    {
                        MessageBox.Show("این مبلغ از کل مانده شخص بزرگتر است و قابل ثبت نیست", "صبا");
                    }
                    else
                    {
                        sabt_tasvie(id_radif, idcast, idtot, mab);
                        refresh_mand();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the amount typed in tb_mab against the selected invoice after two checks against
        /// get_mand's limits. The amount may not exceed def, and added to earlier payments it may
        /// not exceed the invoice total mand_kol. With def 1000, sum_pay 300 and mand_kol 700, an
        /// amount of 500 fails the second check (800 &gt; 700), while 300 passes (600) and is
        /// saved. After a save the box is cleared and the totals and the row are reloaded.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (dg_tasvie_factors.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا ردیف مورد نظر را انتخاب کنید");
            }
            else
            {
                if (tb_mab.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا مبلغ را وارد کنید", "صبا");
                    tb_mab.Focus();
                }
                else
                {
                    if (!mainclass.IsNumeric(tb_mab.Text, "", 0, 1))
                    {
                        MessageBox.Show("لطفا مبلغ را اصلاح کنید", "صبا");
                        tb_mab.Focus();
                    }
                    else
                    {
                        DataSet ds = new DataSet();
                        ds = get_mand();
                        decimal mab, sum_pay, def, kol;
                        int id_radif = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
                        int idtot = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
                        def = Convert.ToDecimal(ds.Tables[0].Rows[0]["def"].ToString());
                        kol = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand_kol"].ToString());
                        sum_pay = Convert.ToDecimal(ds.Tables[2].Rows[0]["sum_pay"].ToString());
                        int idcast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
                        mab = 0;
                        mab = Convert.ToDecimal(tb_mab.Text);
                        // On this refusal the amount and def are each shown in their own message
                        // box before the refusal text.
                        if (mab > def)
                        {
                            string aa = "mab+" + mab.ToString();
                            MessageBox.Show(aa, "cyvelin");
                            aa = "mand_ghabl_estefada+" + def.ToString();
                            MessageBox.Show(aa, "cyvelin");
                            MessageBox.Show("این مبلغ از کل مبلغ قابل استفاده شخص بزرگتر است و قابل ثبت نیست", "صبا");
                        }
                        else if (mab + sum_pay > kol)
                        {
                            MessageBox.Show("جمع این مبلغ وپرداخت قبل از کل مبلغ فاکتور بزرگتر است و قابل ثبت نیست", "صبا");
                        }
                        else
                        {
                            sabt_tasvie(id_radif, idcast, idtot, mab);
                            tb_mab.Text = "";
                            refresh_mand();
                            refresh_row();
                        }
                    }
                }
            }
        }

        private void refresh_row()
        {
            if (dg_tasvie_factors.Row < 0)
            {
                return;
            }            ;
            int id_radif, st, idtot;
            id_radif = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            st = Convert.ToInt32(dg_tasvie_factors.GetValue("stut").ToString());
            idtot = Convert.ToInt32(dg_tasvie_factors.GetValue("idtot").ToString());
            decimal id_cast = Convert.ToDecimal(dg_tasvie_cast.GetValue("id").ToString());
            int func;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();
            comm.Connection = conn;
            if (st == 101)
            {
                func = 9;
            }
            else
            {
                func = 8;
            }
            try
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500;
                comm.Parameters.AddWithValue("@st", func);
                comm.Parameters.AddWithValue("@id", id_radif);
                comm.Parameters.AddWithValue("@idcast", id_cast);
                comm.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , func.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, refresh_row()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
            string mand_kol = ds.Tables[0].Rows[0]["mand_kol"].ToString();
            string sum_pay = ds.Tables[1].Rows[0]["sum_pay"].ToString();
            string mand_tasvie = ds.Tables[2].Rows[0]["mand_tasvie"].ToString();
            bool pay = Convert.ToBoolean(ds.Tables[2].Rows[0]["pay"].ToString());
            // The grid's pay value is compared with the text True, which is how a true bool
            // converts to string.
            string pay_grid = dg_tasvie_factors.GetValue("pay").ToString();
            bool pay_b = false;
            if (pay_grid== "True")
            {
                pay_b = true;
            }
            dg_tasvie_factors.GetRow().Cells["mand_kol"].Text = mainclass.num_format(mand_kol);
            dg_tasvie_factors.GetRow().Cells["before_pay"].Text = mainclass.num_format(sum_pay);
            dg_tasvie_factors.GetRow().Cells["mand_tasvie"].Text = mainclass.num_format(mand_tasvie);
            dg_tasvie_factors.GetRow().Cells["mand_kol"].Value = mand_kol.ToString();
            dg_tasvie_factors.GetRow().Cells["before_pay"].Value = sum_pay.ToString();
            dg_tasvie_factors.GetRow().Cells["mand_tasvie"].Value = mand_tasvie.ToString();
            // The pay cell is written only when the server's value differs from the grid's, and
            // only under flag 1, so the CellValueChanged this raises does not save again; flag is
            // back at 0 afterwards either way.
            flag = 1;
            if (pay != pay_b)
            {
                dg_tasvie_factors.GetRow().Cells["pay"].Value = pay;
            }
            flag = 0;
        }

        private void uiButton2_Click(object sender, EventArgs e) //all factores
        {
            if (dg_tasvie_cast.Row < 0)
            {
                return;
            }
            int id_cast = Convert.ToInt32(dg_tasvie_cast.GetValue("id").ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();

            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500000000;
                comm.Parameters.AddWithValue("@st", 10);
                comm.Parameters.AddWithValue("@idcast", id_cast);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
                dg_tasvie_factors.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "5");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, sabt_tasvie()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Copies the displayed difference into the amount box, so the register button can then
        /// submit it as the payment.
        /// </summary>
        private void uiButton5_Click(object sender, EventArgs e)
        {
            tb_mab.Text = tb_def.Text;
        }

        /// <summary>
        /// An empty output number is accepted and becomes 0 in refresh_list_cast; a non-empty,
        /// non-numeric one is refused and nothing is reloaded.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            tb_output.Text = tb_output.Text.Trim();
            if (!mainclass.IsNumeric(tb_output.Text, "", 0, 1) && tb_output.Text != "")
            {
                MessageBox.Show("لطفا شماره خروجی را اصلاح کنید");
            }
            else
            {
                refresh_list_cast();
                refresh_list_factors();
            }
        }

        /// <summary>
        /// Enter in the output-number box acts like the show button; that handler does not use its
        /// event arguments, so null is passed.
        /// </summary>
        private void tb_output_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton3_Click(sender, null);
            }
        }

        /// <summary>
        /// Characters in any of three code ranges extend the search text and re-filter the list at
        /// once; other keys leave sstr unchanged. The text only grows here and is reset by the Left
        /// arrow.
        /// </summary>
        private void dg_tasvie_cast_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= (char)127 && e.KeyChar <= (char)255) ||
                  (e.KeyChar >= (char)1514 && e.KeyChar <= (char)1741) || // nooon
                  (e.KeyChar > (char)39 && e.KeyChar < (char)58)))
            {
                sstr += e.KeyChar;
                search_list_cast();
            }
        }

        /// <summary>
        /// Makes text usable inside a quoted DataTable.Select LIKE pattern. [, ], * and % are
        /// wrapped in brackets so they match literally, and a single quote is doubled so it cannot
        /// close the string literal. For example a[b'c becomes a[[]b''c. Null or empty input is
        /// returned unchanged.
        /// </summary>
        private static string escape_like(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters the cached account table for rows whose unam contains sstr; for example sstr
        /// "ab" gives unam Like '%ab%'. Matches are copied into a new table and bound to the
        /// account grid, while global_tb itself is left as it was.
        /// </summary>
        private void search_list_cast()
        {
            string str;
            DataTable dn = new DataTable();
            str = "unam Like '%" + escape_like(sstr) + "%'";
            DataRow[] dr = global_tb.Select(str);
            // CopyToDataTable throws on an empty sequence, so the no-match case is handled
            // separately by emptying both the account grid and the invoice grid.
            if (dr.Count() != 0)
            {
                dn = dr.CopyToDataTable<DataRow>();
            }
            else
            {
                dn = null;
                dg_tasvie_factors.DataSource = null;
            }
            dg_tasvie_cast.DataSource = dn;

        }

        /// <summary>
        /// The Left arrow ends a search: sstr is emptied and the full list is reloaded from the
        /// server.
        /// </summary>
        private void dg_tasvie_cast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_list_cast();
            }
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            if (dg_tasvie_factors.Row < 0)
            {
                return;
            }

            int id = Convert.ToInt32(dg_tasvie_factors.GetValue("id").ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500000000;
                comm.Parameters.AddWithValue("@st", 11);
                comm.Parameters.AddWithValue("@id", id);
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "11");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, sabt_tasvie()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
            refresh_mand();
            refresh_row();
        }

        /// <summary>
        /// Opens the account-review window for the selected account, but only when the invoice grid
        /// has rows and mainclass.cup2 allows access to that account id; otherwise a permission
        /// message is shown. The id and name are put into the new form's text boxes before it is
        /// shown as a dialog. Any exception is passed to main.global_exception.
        /// </summary>
        private void uiButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_tasvie_factors.RowCount <= 0)
                {
                    return;
                }
                else
                {
                    int idcast = Convert.ToInt32(dg_tasvie_cast.GetRow().Cells["id"].Value);
                    if (mainclass.cup2(idcast, 0, 0, 1) == false)
                    {
                        MessageBox.Show("شما مجوز دیدن این حساب را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    view_all fm = new view_all();
                    fm.tb_idcast_viewall.Text = idcast.ToString();
                    fm.tb_nam_viewall.Text = (dg_tasvie_cast.GetRow().Cells["nam"].Value).ToString();
                    myclass.s.showf_showdialog(fm);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 67407);
            }
        }

        private void tb_tasvie_zero_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            DataSet ds = new DataSet();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "new_tasvie_sp";
                comm.CommandTimeout = 1500000000;
                comm.Parameters.AddWithValue("@st", 12);
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "new_tasvie_sp" , ex.Message , "12");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name , "no_sp, sabt_tasvie()" , ex.Message , "");
            }
            finally
            {
                conn.Close();
            }
            sstr = "";
            refresh_list_cast();
        }

        private void sabt_tasvie_2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void sabt_tasvie_2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form settings are saved while the form is closing, before FormClosed runs frm_close.
        /// </summary>
        private void sabt_tasvie_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cb_all_cast_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list_cast();
        }
    }
}
