/*
 * Posts voucher rows staged in the excel_to_sanad table and lets the user prepare those rows in
 * two grids. Every database step goes through the stored procedure execl_to_sanad_sp, and the @st
 * argument picks the branch. uiButton9_Click loads the staged rows and checks them in a fixed
 * order: period permission, detail-account checks through naghdcr and mainclass.cup2, then
 * date-range and future-date checks. It marks failing rows with red_stut=1 so dg_import_ex2 can
 * show them, and only when every check passes does it call the procedure with @st 21 and read its
 * @err result. The remaining handlers do three things: set column visibility and editability on
 * dg_import_ex2 from is_chk and is_chk_2, fill a new code column in dg_execl_sanad through
 * get_cod_tafseal, and keep paired combo boxes in step. The database methods shown here open a
 * connection from mainclass.ConString, close it in finally, and log errors through
 * run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.Common;
using System.Drawing;


namespace CYVELIN
{
    public partial class get_excel_for_sanad : CYVELIN.orginal1
    {
        private void uiButton9_Click(object sender, System.EventArgs e)
        {
            // When run_sp.chk_permis_sanad returns false, a message is shown and the handler stops
            // before touching the database.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The load call uses @st 37 by default, or 20 when chb_idtaf2 is checked. Later code
            // reads Tables[0] for the columns bed, bas, idtafseal, idtafseal2 and id, and
            // Tables[1] for dat.
            int st1 = 37;
            if (chb_idtaf2.Checked == true)
            {
                st1 = 20;
            }
            // The same connection object is reused for the posting call further down; it can be
            // opened again because finally closes it after this load.
            SqlConnection dataConnection1 = new SqlConnection(CYVELIN.mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "execl_to_sanad_sp";
                mycommand1.CommandTimeout = 15000;
                mycommand1.CommandType = CommandType.StoredProcedure;
                mycommand1.Parameters.AddWithValue("@st", st1);
                SqlDataAdapter dataAdapter1 = new SqlDataAdapter(mycommand1);
                ds.Clear();
                dataAdapter1.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", CYVELIN.extention.setlenformsg(ex.Message), "20");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dataConnection1.Close();
            }

            // An empty first table means nothing is staged, so the user is told and nothing else
            // runs.
            if (Convert.ToInt32(ds.Tables[0].Rows.Count) == 0)
            {
                MessageBox.Show("هیچ آیتمی جهت ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            //*********تفصیل
            int bedtafseal = 0;
            // First pass: a row's primary detail id is checked with naghdcr against its bed amount
            // only if main.is_cast returns 1 and bed is nonzero. When chb_idtaf2 is checked,
            // idtafseal2 is checked the same way against bas. The first false result ends the
            // handler, so later rows are not checked. Example: idtafseal 12, bed 500 and
            // is_cast(12)==1 lead to naghdcr(12, 500), while a row with bed 0 skips the call.
            for (int i1 = 0; i1 < ds.Tables[0].Rows.Count; i1++)
            {
                // Each column value passes through mainclass.Nz with "0" as its fallback argument
                // before conversion.
                decimal bed = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[i1]["bed"].ToString(), "0"));
                int idtafseal = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i1]["idtafseal"].ToString(), "0"));
                if (chb_idtaf2.Checked == true)
                {
                    bedtafseal = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i1]["idtafseal2"].ToString(), "0"));
                }
                else
                {
                    bedtafseal = 0;
                }
                decimal bas = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[i1]["bas"].ToString(), "0"));
                if (main.is_cast(idtafseal) == 1 && bed != 0)
                {
                    if (naghdcr(idtafseal, bed) == false)
                    {
                        return;
                    }
                }
                if (chb_idtaf2.Checked == true)
                {
                    if (main.is_cast(bedtafseal) == 1 && bas != 0)
                    {
                        if (naghdcr(bedtafseal, bas) == false)
                        {
                            return;
                        }
                    }
                }
            }

            // Second pass: each row's detail ids must pass mainclass.cup2(id, 3, 1, 0). The first
            // row that fails is marked red_stut=1 by its id, and a message names the detail, whose
            // nam is read from the tafseal table. The grid is then refreshed and the handler
            // stops.
            for (int i3 = 0; i3 < ds.Tables[0].Rows.Count; i3++)
            {
                decimal bed = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[i3]["bed"].ToString(), "0"));
                int idtafseal = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i3]["idtafseal"].ToString(), "0"));
                if (chb_idtaf2.Checked == true)
                {
                    bedtafseal = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i3]["idtafseal2"].ToString(), "0"));
                }
                else
                {
                    bedtafseal = 0;
                }
                int id = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i3]["id"].ToString(), "0"));
                if (mainclass.cup2(idtafseal, 3, 1, 0) == false)
                {
                    string nam = mainclass.DLookup("nam", "tafseal", "id=" + idtafseal.ToString());
                    string msg = "شما امکان ثبت اطلاعات برای سر فصل تفصیل " + nam + " را ندارید";
                    string sql = "update excel_to_sanad set red_stut=1 where id=" + id.ToString();
                    mainclass.runsql(sql);
                    MessageBox.Show(msg);
                    refresh_dg_import_ex2();
                    return;
                }
                if (chb_idtaf2.Checked == true)
                {
                    // This second-side access check runs only when chb_idtaf2 is checked; it marks
                    // the same row id as the primary check.
                    if (mainclass.cup2(bedtafseal, 3, 1, 0) == false)
                    {
                        string nam = mainclass.DLookup("nam", "tafseal", "id=" + bedtafseal.ToString());
                        string msg = "شما امکان ثبت اطلاعات برای سر فصل تفصیل " + nam + " را ندارید";
                        string sql = "update excel_to_sanad set red_stut=1 where id=" + id.ToString();
                        mainclass.runsql(sql);
                        MessageBox.Show(msg);
                        refresh_dg_import_ex2();
                        return;
                    }
                }
            }

            // Unlike the earlier passes, this loop does not stop at a failure. It marks every date
            // in Tables[1] that fails main.Is_DateLimitOK, so all offending rows turn red before
            // the single message appears.
            int flag = 0;
            for (int i4 = 0; i4 < ds.Tables[1].Rows.Count; i4++)
            {
                string dat = ds.Tables[1].Rows[i4]["dat"].ToString();
                if (main.Is_DateLimitOK(dat) == false)
                {
                    set_red_by_dat(dat);
                    flag = 1;
                }
            }

            // flag 1 ends the handler here, so the future-date pass below only runs when every
            // date is within the allowed limits.
            if (flag == 1)
            {
                MessageBox.Show("تاریخ در ردیفهای نشان داده شده با رنگ قرمز خارج از محدوده مجاز اسناد است و امکان ثبت این اسناد وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                refresh_dg_import_ex2();
                return;

            }

            // Same marking pattern for dates rejected by main.Is_DateOkForFuture; flag becomes 2
            // if any date fails.
            for (int i4 = 0; i4 < ds.Tables[1].Rows.Count; i4++)
            {
                string dat = ds.Tables[1].Rows[i4]["dat"].ToString();
                if (main.Is_DateOkForFuture(dat) == false)
                {
                    set_red_by_dat(dat);
                    flag = 2;
                }
            }
            if (flag == 2)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده  در ردیفهای نشان داده شده با رنگ قرمز وجود ندارد و امکان ثبت این اسناد وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                refresh_dg_import_ex2();
                return;
            }

            // chk starts at 0 and both catch blocks set it to 1. Success is reported only when the
            // procedure's @err output converts to 0.
            int chk = 0;
            int idtaf2flag = 0, multisanadflag = 0;

            // The checkbox states are turned into 0 or 1 integers for @flagidtaf2 and
            // @flagmultisanad.
            if (chb_idtaf2.Checked == true)
            {
                idtaf2flag = 1;
            }
            else
            {
                idtaf2flag = 0;
            }
            if (chb_multi_sanad.Checked == true)
            {
                multisanadflag = 1;
            }
            else
            {
                multisanadflag = 0;
            }
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "execl_to_sanad_sp";
                mycommand1.CommandTimeout = 15000;
                mycommand1.CommandType = CommandType.StoredProcedure;
                // @err is added with the value 0 and then switched to Output. AddWithValue infers
                // an int parameter type from that 0.
                mycommand1.Parameters.AddWithValue("@st", 21);
                mycommand1.Parameters.AddWithValue("@err", 0);
                mycommand1.Parameters.AddWithValue("@flagidtaf2", idtaf2flag);
                mycommand1.Parameters.AddWithValue("@flagmultisanad", multisanadflag);

                mycommand1.Parameters["@err"].Direction = ParameterDirection.Output;
                mycommand1.ExecuteNonQuery();
                // If the procedure leaves @err null, ToString gives an empty string,
                // Convert.ToInt32 throws, and the general catch sets chk to 1.
                chk = Convert.ToInt32(mycommand1.Parameters["@err"].Value.ToString());
            }

            catch (SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", CYVELIN.extention.setlenformsg(ex.Message), "21");
                chk = 1;
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(ex.Message), "");
                chk = 1;
            }
            finally
            {
                dataConnection1.Close();
            }
            // Any nonzero chk, whether it came from @err or from an exception, shows the error
            // message. The grid is refreshed in both cases.
            if (chk == 0)
            {
                MessageBox.Show("اطلاعات ثبت شد");
            }
            else
            {
                MessageBox.Show("ایراد در ثبت اطلاعات");
            }
            refresh_dg_import_ex2();
        }

        /// <summary>
        /// Sets red_stut=1 on every excel_to_sanad row whose dat equals the given value, through a
        /// parameterized query. Example: three rows sharing one rejected date are all marked, even
        /// if only one of them came from the checked row. Errors are only logged, and the caller
        /// carries on.
        /// </summary>
        private void set_red_by_dat(string dat)
        {
            SqlConnection dataConnection1 = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "update excel_to_sanad set red_stut=1 where dat=@dat";
                mycommand1.Parameters.AddWithValue("@dat", dat);
                mycommand1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,set_red_by_dat()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dataConnection1.Close();
            }
        }

        /// <summary>
        /// Does nothing when raised.
        /// </summary>
        private void uiButton3_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void uiButton10_Click(object sender, EventArgs e)
        {
            // Unbinds dg_execl_sanad so it shows no rows; no table or database row is changed.
            dg_execl_sanad.DataSource = null;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void cmb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_idtot_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_bed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a column in cmb_bed selects the same index in cmb_bas2, so the two mappings
            // stay paired by position.
            cmb_bas2.SelectedIndex = cmb_bed.SelectedIndex;
        }

        private void cmb_bas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the mirror pairing: cmb_bas drives cmb_bed2.
            cmb_bed2.SelectedIndex = cmb_bas.SelectedIndex;
        }

        private void cmb_sharh2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets editability of the first-side payment columns (bank, sh, sh_hasab, paydate) from
        /// is_chk, and of the second side from is_chk_2. A result of 0 locks all four columns, 1
        /// opens all four, and 2 opens only the sh and paydate columns. Any other value leaves the
        /// edit types from the previous selection in place.
        /// </summary>
        private void dg_import_ex2_SelectionChanged(object sender, EventArgs e)
        {
            // The staged row's id is read from the current grid row and sent to both checks.
            int id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
            if(is_chk(id)==0)
            { 
                dg_import_ex2.RootTable.Columns["bank"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh_hasab"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["paydate"].EditType = EditType.NoEdit;

            }
            if (is_chk(id) == 1)
            {
                dg_import_ex2.RootTable.Columns["bank"].EditType =EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh_hasab"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["paydate"].EditType = EditType.TextBox;
            }
            if (is_chk(id) == 2)
            {
                dg_import_ex2.RootTable.Columns["bank"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh_hasab"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["paydate"].EditType = EditType.TextBox;
            }



            if (is_chk_2(id) == 0)
            {
                dg_import_ex2.RootTable.Columns["bank2"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh2"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh_hasab2"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["paydate2"].EditType = EditType.NoEdit;
            }
            if (is_chk_2(id) == 1)
            {
                dg_import_ex2.RootTable.Columns["bank2"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh2"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh_hasab2"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["paydate2"].EditType = EditType.TextBox;
            }
            if (is_chk_2(id) == 2)
            {
                dg_import_ex2.RootTable.Columns["bank2"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh2"].EditType = EditType.TextBox;
                dg_import_ex2.RootTable.Columns["sh_hasab2"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["paydate2"].EditType = EditType.TextBox;
            }
        }

        private int is_chk(int id)
        {
            int chk = 0;
            SqlConnection dataConnection1 = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "execl_to_sanad_sp";
                mycommand1.CommandTimeout = 15000;
                mycommand1.CommandType = CommandType.StoredProcedure;
                mycommand1.Parameters.AddWithValue("@st", 35);
                mycommand1.Parameters.AddWithValue("@id", id);

                mycommand1.Parameters.AddWithValue("@err", 0);

                mycommand1.Parameters["@err"].Direction = ParameterDirection.Output;
                mycommand1.ExecuteNonQuery();
                chk = Convert.ToInt32(mycommand1.Parameters["@err"].Value.ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", CYVELIN.extention.setlenformsg(ex.Message), "35");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dataConnection1.Close();
            }



            return chk;
        }

        private int is_chk_2(int id )
        {
            int chk = 0;
            SqlConnection dataConnection1 = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "execl_to_sanad_sp";
                mycommand1.CommandTimeout = 15000;
                mycommand1.CommandType = CommandType.StoredProcedure;
                mycommand1.Parameters.AddWithValue("@st", 36);
                mycommand1.Parameters.AddWithValue("@id", id);
                mycommand1.Parameters.AddWithValue("@err", 0);

                mycommand1.Parameters["@err"].Direction = ParameterDirection.Output;
                mycommand1.ExecuteNonQuery();
                chk = Convert.ToInt32(mycommand1.Parameters["@err"].Value.ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", CYVELIN.extention.setlenformsg(ex.Message), "35");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dataConnection1.Close();
            }



            return chk;
        }

        private string get_cod_tafseal(string nam)
        {
            string cod = "";
            System.Data.DataSet ds = new System.Data.DataSet();
            SqlConnection dataConnection1 = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                dataConnection1.Open();
                SqlCommand mycommand1 = dataConnection1.CreateCommand();
                mycommand1.CommandText = "execl_to_sanad_sp";
                mycommand1.CommandTimeout = 15000;
                mycommand1.CommandType = CommandType.StoredProcedure;
                mycommand1.Parameters.AddWithValue("@st", 38);
                mycommand1.Parameters.AddWithValue("@sharh", nam);

                SqlDataAdapter dataAdapter1 = new SqlDataAdapter(mycommand1);
                dataAdapter1.Fill(ds);
                cod = ds.Tables[0].Rows[0]["tafseal"].ToString();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", CYVELIN.extention.setlenformsg(ex.Message), "38");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,get_cod_tafseal()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dataConnection1.Close();
            }

            return cod;
        }

        private void show_chk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void show_level_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// show_chk controls whether the five first-side cheque columns are shown or hidden
        /// together.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if(show_chk.Checked==true)
            {
                dg_import_ex2.RootTable.Columns["sh"].Visible = true;
                dg_import_ex2.RootTable.Columns["bank"].Visible = true;
                dg_import_ex2.RootTable.Columns["sh_hasab"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_idcast"].Visible = true;
                dg_import_ex2.RootTable.Columns["paydate"].Visible = true;

            }
            else
            {
                dg_import_ex2.RootTable.Columns["sh"].Visible =false;
                dg_import_ex2.RootTable.Columns["bank"].Visible = false;
                dg_import_ex2.RootTable.Columns["sh_hasab"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_idcast"].Visible = false;
                dg_import_ex2.RootTable.Columns["paydate"].Visible = false;
            }
        }

        /// <summary>
        /// show_chk_2 does the same for the five second-side columns.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (show_chk_2.Checked == true)
            {
                dg_import_ex2.RootTable.Columns["sh2"].Visible = true;
                dg_import_ex2.RootTable.Columns["bank2"].Visible = true;
                dg_import_ex2.RootTable.Columns["sh_hasab2"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_idcast_2"].Visible = true;
                dg_import_ex2.RootTable.Columns["paydate2"].Visible = true;

            }
            else
            {
                dg_import_ex2.RootTable.Columns["sh2"].Visible = false;
                dg_import_ex2.RootTable.Columns["bank2"].Visible = false;
                dg_import_ex2.RootTable.Columns["sh_hasab2"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_idcast_2"].Visible = false;
                dg_import_ex2.RootTable.Columns["paydate2"].Visible = false;
            }
        }

        /// <summary>
        /// show_level shows or hides the level 5 and 6 name columns for both sides at once.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (show_level.Checked == true)
            {
                dg_import_ex2.RootTable.Columns["nam_lvl5"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_lvl6"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_lvl5_2"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_lvl6_2"].Visible = true;
                

            }
            else
            {
                dg_import_ex2.RootTable.Columns["nam_lvl5"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_lvl6"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_lvl5_2"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_lvl6_2"].Visible = false;
            }
        }

        private void show_visitor_CheckedChanged(object sender, EventArgs e)
        {
            // show_visitor shows or hides both visitor name columns.
            if (show_visitor.Checked == true)
            {
                dg_import_ex2.RootTable.Columns["nam_visitor"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_visitor_2"].Visible = true;
               


            }
            else
            {
                dg_import_ex2.RootTable.Columns["nam_visitor"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_visitor_2"].Visible = false;
                
            }
        }

        /// <summary>
        /// uiButton5 to uiButton7 are usable on every tab except the first.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                uiButton5.Enabled = false;
                uiButton6.Enabled = false;
                uiButton7.Enabled = false;
            }
            else
            {
                uiButton5.Enabled = true;
                uiButton6.Enabled = true;
                uiButton7.Enabled = true;
            }
        }

        private void get_excel_for_sanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // WinForms raises FormClosing before FormClosed, so the form settings are saved before
            // frm_close runs.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void get_excel_for_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Needs a column chosen in cmb_add_idtaf; otherwise focus returns there. The column name
        /// comes from the codno counter, which is incremented on each click, so codno 1 gives
        /// cod_tafseal1 and the next click adds cod_tafseal2. The sorted table from
        /// main.get_data_with_sort is indexed by the same i as the grid rows. The selected combo
        /// index is used directly as the cell index, so the combo items must be in the same order
        /// as the grid columns.
        /// </summary>
        private void uiButton4_Click_1(object sender, EventArgs e)
        {
            if (cmb_add_idtaf.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا ستون نام تفضیل را انتخاب کنید");
                cmb_add_idtaf.Focus();
                return;
            }

            string clmname = "cod_tafseal" + codno.ToString().Trim();
            System.Data.DataTable myDT = main.get_data_with_sort(dg_execl_sanad);
            myDT.Columns.Add(clmname);
            codno++;
            dg_execl_sanad.RootTable.Columns.Add(clmname);
            for (int i = 0; i < dg_execl_sanad.RowCount; i++)
            {
                // Moving the current row makes the parameterless GetRow() below return row i.
                dg_execl_sanad.Row = i;
                string sharh = dg_execl_sanad.GetRow().Cells[cmb_add_idtaf.SelectedIndex].Value.ToString();

                string cod = get_cod_tafseal(sharh);
                // Only a non-empty code is written. Rows without a match keep an empty cell and no
                // Azure colour.
                if (cod != "")
                {

                    myDT.Rows[i][clmname] = cod;
                    setRowColor(i, Color.Azure);
                    // Application.DoEvents lets the grid repaint between lookups, since each
                    // lookup is a separate database call.
                    Application.DoEvents();
                }
                dg_execl_sanad.Refresh();

                DataTable tblCloned1 = new DataTable();
                tblCloned1 = myDT;

                dg_execl_sanad.DataSource = null;
                // The grid is rebound to the same table object, because tblCloned1 refers to myDT,
                // so the newly written code appears.
                dg_execl_sanad.DataSource = tblCloned1;
            }

            getColumnsHeader();
        }

        /// <summary>
        /// Builds a fresh style that sets only BackColor and assigns it as the row's RowStyle,
        /// replacing any style the row had before.
        /// </summary>
        private void setRowColor(int rowId, Color color)
        {
            GridEXRow row = this.dg_execl_sanad.GetRow(rowId);
            GridEXFormatStyle style = new GridEXFormatStyle();
            style.BackColor = color;
            row.RowStyle = style;
        }



        private void uiButton11_Click(object sender, EventArgs e)
        {
            // Shows cod_tafseal1 from the current row, the column uiButton4_Click_1 creates when
            // codno is 1.
            string chk = dg_execl_sanad.GetRow().Cells["cod_tafseal1"].Value.ToString();
            MessageBox.Show (chk.ToString());
        }

        private void cmb_lvl6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_lvl6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_lvl6_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab to move to the next control, and SuppressKeyPress stops the
            // Enter key from reaching the combo box itself.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void chb_idtaf2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Tab move, but without SuppressKeyPress the Return key still reaches
            // the checkbox.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Designer-held components are released only when disposing is true; the base Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
