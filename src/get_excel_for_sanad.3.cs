using System;
using System.Security.Cryptography;

using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;
using System.Data;

using System.Linq;
using Microsoft.Win32;


using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Design;

using Stimulsoft.Report.Win;
using System.Windows.Forms.DataVisualization.Charting;
using Janus.Windows.GridEX.Export;
using ZedGraph;

namespace CYVELIN
{
    public partial class get_excel_for_sanad : orginal1
    {
        private void uiButton9_Click(object sender, EventArgs e)
        {
            // The period check runs before anything is read, so a closed period stops posting
            // before any row is touched.
            if (!(run_sp.chk_permis_sanad()))
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The same stored procedure serves every step here, and @st picks the operation. 37 or
            // 20 reads the pending rows (20 when the second account column is in use), 21 posts
            // them, and 35 and 36 read a row's cheque state.
            int level = 37;
            if (chb_idtaf2.Checked == true)
                level = 20;

            using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
            {
                DataSet dt = new DataSet();
                try
                {
                    cn.Open();
                    SqlCommand cmd;
                    SqlDataAdapter da;
                    cmd = cn.CreateCommand();
                    cmd.CommandText = "execl_to_sanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", level);
                    da = new SqlDataAdapter(cmd);
                    dt.Clear();
                    da.Fill(dt);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "20");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                }
                finally { cn.Close(); }
                // The row checks below read two result sets. Table 0 holds the rows, one per line,
                // and Table 1 holds the distinct dates checked by the date loops.
                if (Convert.ToInt32(dt.Tables[0].Rows.Count) == 0)
                {
                    MessageBox.Show("هیچ آیتمی جهت ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    int idtaf2 = 0;
                    // Balance check pass. It runs over every row before any permission or date
                    // check, so a balance failure stops the whole post with no row marked red and
                    // no grid refresh here.
                    for (int i = 0; i <= dt.Tables[0].Rows.Count - 1; i++)
                    {
                        // Empty or null cells become "0", so a missing amount counts as zero and
                        // skips the balance check.
                        decimal bedx = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[i]["bed"].ToString(), "0"));
                        int id3 = Convert.ToInt32(mainclass.Nz(dt.Tables[0].Rows[i]["idtafseal"].ToString(), "0"));

                        // When the second account column is off, idtaf2 is forced to 0 so a value
                        // from an earlier row cannot carry over.
                        if (chb_idtaf2.Checked == true)
                            idtaf2 = Convert.ToInt32(mainclass.Nz(dt.Tables[0].Rows[i]["idtafseal2"].ToString(), "0"));
                        else
                            idtaf2 = 0;

                        decimal basx = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[i]["bas"].ToString(), "0"));
                        // Only a nonzero debit on an account that main.is_cast reports as 1 is
                        // checked. A zero amount cannot change the balance.
                        if (main.is_cast(id3) == 1 && bedx != 0)
                        {
                            if (!(naghdcr(id3, bedx)))
                            {
                                return;
                            }
                        }
                        // The credit side is checked against the second account, and only when
                        // that column is enabled.
                        if (chb_idtaf2.Checked == true)
                        {
                            if (main.is_cast(idtaf2) == 1 && basx != 0)
                            {
                                if (!(naghdcr(idtaf2, basx)))
                                {
                                    return;
                                }
                            }

                        }
                    }
                    // Permission pass. It stops at the first refused row and marks only that row,
                    // so later refused rows show up one at a time on later attempts.
                    for (int i = 0; i <= dt.Tables[0].Rows.Count - 1; i++)
                    {
                        decimal bedx = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[i]["bed"].ToString(), "0"));
                        int id3 = Convert.ToInt32(mainclass.Nz(dt.Tables[0].Rows[i]["idtafseal"].ToString(), "0"));
                        if (chb_idtaf2.Checked == true)
                            idtaf2 = Convert.ToInt32(mainclass.Nz(dt.Tables[0].Rows[i]["idtafseal2"].ToString(), "0"));
                        else
                            idtaf2 = 0;
                        int id2tab2 = Convert.ToInt32(mainclass.Nz(dt.Tables[0].Rows[i]["id"].ToString(), "0"));

                        if (mainclass.cup2(id3, 3, 1, 0) == false)
                        {

                            string sname3 = mainclass.DLookup("nam", "tafseal", "id=" + id3);
                            string sgoz = "شما امکان ثبت اطلاعات برای سر فصل تفصیل " + sname3 + " را ندارید";
                            // red_stut=1 is what the refreshed grid shows as a rejected row.
                            string ssq = "update excel_to_sanad set red_stut=1 where id=" + id2tab2;
                            mainclass.runsql(ssq);

                            MessageBox.Show(sgoz);
                            refresh_dg_import_ex2();
                            return;

                        }

                        // The second account needs its own permission, because it may lie under a
                        // different heading than the first.
                        if (chb_idtaf2.Checked == true && mainclass.cup2(idtaf2, 3, 1, 0) == false)
                        {

                            string sname3 = mainclass.DLookup("nam", "tafseal", "id=" + idtaf2);
                            string sgoz = "شما امکان ثبت اطلاعات برای سر فصل تفصیل " + sname3 + " را ندارید";
                            string ssq = "update excel_to_sanad set red_stut=1 where id=" + id2tab2;
                            mainclass.runsql(ssq);

                            MessageBox.Show(sgoz);
                            refresh_dg_import_ex2();
                            return;

                        }

                    }
                    // 0 means all dates passed, 1 means at least one date is outside the allowed
                    // range, and 2 means at least one date is in the future. The range loop
                    // returns before the future loop runs, so 1 and 2 never both apply.
                    int checkdaterad = 0;
                    // Every out-of-range date is marked before stopping, so the user sees all bad
                    // rows at once rather than only the first.
                    for (int i = 0; i <= dt.Tables[1].Rows.Count - 1; i++)
                    {
                        string datx2 = dt.Tables[1].Rows[i]["dat"].ToString();
                        if (main.Is_DateLimitOK(datx2) == false)
                        {
                            mark_red_by_date(datx2);
                            checkdaterad = 1;
                        }
                    }
                    if (checkdaterad == 1)
                    {

                        MessageBox.Show("تاریخ در ردیفهای نشان داده شده با رنگ قرمز خارج از محدوده مجاز اسناد است و امکان ثبت این اسناد وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        refresh_dg_import_ex2();
                        return;

                    }
                    for (int i = 0; i <= dt.Tables[1].Rows.Count - 1; i++)
                    {
                        string datx2 = dt.Tables[1].Rows[i]["dat"].ToString();
                        if (main.Is_DateOkForFuture(datx2) == false)
                        {
                            mark_red_by_date(datx2);
                            checkdaterad = 2;
                        }
                    }
                    if (checkdaterad == 2)
                    {
                        MessageBox.Show("امکان ثبت سند به تاریخ آینده  در ردیفهای نشان داده شده با رنگ قرمز وجود ندارد و امکان ثبت این اسناد وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        refresh_dg_import_ex2();
                        return;
                    }
                    // Any nonzero @err means the post failed. The catch blocks set 1 so that a
                    // thrown error is also reported as a failure.
                    int is_del = 0;
                    int idtafflag = 0, flgmultisanad = 0;
                    // The procedure takes the check boxes as 0/1 flags: whether the second account
                    // column is used, and whether rows are split into several vouchers.
                    if (chb_idtaf2.Checked == true) { idtafflag = 1; } else { idtafflag = 0; }
                    if (chb_multi_sanad.Checked == true) { flgmultisanad = 1; } else { flgmultisanad = 0; }
                    try
                    {
                        // The same connection is reopened here. It was closed in the finally block
                        // after the read above.
                        cn.Open();
                        SqlCommand cmd;
                        cmd = cn.CreateCommand();
                        cmd.CommandText = "execl_to_sanad_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 21);
                        cmd.Parameters.AddWithValue("@err", 0);
                        cmd.Parameters.AddWithValue("@flagidtaf2", idtafflag);
                        cmd.Parameters.AddWithValue("@flagmultisanad", flgmultisanad);
                        cmd.Parameters["@err"].Direction = System.Data.ParameterDirection.Output;
                        cmd.ExecuteNonQuery();

                        // The value comes back through the @err output parameter.
                        // ExecuteNonQuery's row count is not used.
                        is_del = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "21");
                        is_del = 1;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                        is_del = 1;
                    }
                    finally { cn.Close(); }
                    if (is_del == 0)
                    {
                        MessageBox.Show("اطلاعات ثبت شد");
                    }
                    else
                    {
                        MessageBox.Show("ایراد در ثبت اطلاعات");
                    }
                    // The grid is refreshed on both success and failure, so it reflects whatever
                    // the procedure left in the table.
                    refresh_dg_import_ex2();
                }
            }
        }

        /// <summary>
        /// Marks every row sharing this date, not one row. Two rows with the same bad date are both
        /// flagged by one call. Errors are only logged, so a failed mark leaves the row unflagged
        /// while the caller still refuses to post.
        /// </summary>
        private void mark_red_by_date(string dat)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                using (SqlCommand cmd = new SqlCommand("update excel_to_sanad set red_stut=1 where dat=@dat", cn))
                {
                    // The date is sent as the same string read from the result set, so the match
                    // depends on the stored text format.
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,mark_red_by_date()", ex.Message.setlenformsg(), "");
            }
        }

        private void uiButton3_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void uiButton10_Click(object sender, EventArgs e)
        {
            // This only unbinds the grid. No rows are removed from the database.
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
            // Picking a debit column moves the second list to the same index. The two lists must
            // keep their items in the same order for this to line up.
            cmb_bas2.SelectedIndex = cmb_bed.SelectedIndex;
        }

        private void cmb_bas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index mirroring as cmb_bed, in the other direction.
            cmb_bed2.SelectedIndex = cmb_bas.SelectedIndex;

        }

        private void cmb_sharh2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dg_import_ex2_SelectionChanged(object sender, EventArgs e)
        {
            // Cheque columns are editable per row according to the state the procedure returns for
            // that row's id.
            int id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
            // 0 locks all four cheque fields, 1 opens all four, and 2 opens only the number and
            // pay date. Any other value leaves the previous row's settings in place.
            if (is_chk(id) == 0)
            {
                dg_import_ex2.RootTable.Columns["bank"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["sh_hasab"].EditType = EditType.NoEdit;
                dg_import_ex2.RootTable.Columns["paydate"].EditType = EditType.NoEdit;
            }
            if (is_chk(id) == 1)
            {
                dg_import_ex2.RootTable.Columns["bank"].EditType = EditType.TextBox;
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

            // Same rule for the second account's cheque fields, using state 36.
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
        /// <summary>
        /// Returns the cheque state for the first account of a row. If the call fails, it returns
        /// 0, which locks the fields.
        /// </summary>
        private int is_chk(int id)
        {
            
            // Default returned when the call throws, so a failure reads as "no cheque".
            int is_del = 0;
            using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd;
                    cmd = cn.CreateCommand();
                    cmd.CommandText = "execl_to_sanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 35);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@err", 0);
                    cmd.Parameters["@err"].Direction = System.Data.ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    is_del = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "35");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                }
                finally { cn.Close(); }

            }
            return is_del;
        }
        private int is_chk_2(int id)
        {
            int is_del = 0;
            using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd;
                    cmd = cn.CreateCommand();
                    cmd.CommandText = "execl_to_sanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 36);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@err", 0);
                    cmd.Parameters["@err"].Direction = System.Data.ParameterDirection.Output;
                    cmd.ExecuteNonQuery();

                    is_del = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "35");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                }
                finally { cn.Close(); }

            }
            return is_del;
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
        /// Shows or hides the first account's cheque columns together. The second side has its own
        /// check box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (show_chk.Checked == true)
            {
                dg_import_ex2.RootTable.Columns["sh"].Visible = true;
                dg_import_ex2.RootTable.Columns["bank"].Visible = true;
                dg_import_ex2.RootTable.Columns["sh_hasab"].Visible = true;
                dg_import_ex2.RootTable.Columns["nam_idcast"].Visible = true;
                dg_import_ex2.RootTable.Columns["paydate"].Visible = true;
            }
            else
            {
                dg_import_ex2.RootTable.Columns["sh"].Visible = false;
                dg_import_ex2.RootTable.Columns["bank"].Visible = false;
                dg_import_ex2.RootTable.Columns["sh_hasab"].Visible = false;
                dg_import_ex2.RootTable.Columns["nam_idcast"].Visible = false;
                dg_import_ex2.RootTable.Columns["paydate"].Visible = false;
            }
        }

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
        /// Sub-level names for both accounts are toggled together by one check box.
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

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Buttons 5 to 7 act only outside the first tab, so they are disabled while it is
            // selected.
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
            myclass.s.frm_close(this);
        }

        private void get_excel_for_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on closing, before FormClosed releases the form through
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
