/*
 * A Windows Forms screen for a paired debit and credit entry, with one account grid and set of
 * detail combos for each side. Load checks a permission, restores grid layouts and fills the group
 * list from typepayandrecive. Shown then fills the bank combo, grids and combos, and, when
 * tb_shsanad holds a nonzero number, loads the stored debit row, credit row, document header and
 * cheque details into them. It keeps the loaded values in "_first" fields and locks controls
 * according to the cheque's state. Database calls share the conn field and the st field, which
 * selects the trans_hesab stored procedure's mode: 4 for banks, 5 for an account number, 11 for an
 * existing entry. The form's KeyDown sets shiftstate, and print_sanad_cm reads it to choose
 * between a print dialog and direct printing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Persia;
using VPCPOS;
using System.Management;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
namespace CYVELIN
{
    public partial class payandresive : Form
    {
     
        /// <summary>
        /// Asks trans_hesab in mode 5 for the bank chosen in mcb_bank and shows column "sh" of the
        /// first returned row in tb_shomarehesab. If no row comes back, or the query fails and dt
        /// stays empty, the box is cleared.
        /// </summary>
        private void get_shhesab()
        {
            DataTable dt = new DataTable();
            dt.Clear();
            // st is a shared field. Every caller sets it just before building the command, so a
            // mode left over from an earlier call (4 or 11 in Shown) is never sent.
            st = 5;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no bank selected the
                // procedure is asked for id 0.
                cmd.Parameters.AddWithValue("id", Convert.ToInt32(mcb_bank.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException sqle)
            {
                // SQL errors are shown and logged with mode "5", while other exceptions are only
                // logged. Either way execution reaches the row check below with an empty table.
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(sqle.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,get_shhesab()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // SqlConnection.Open throws when the connection is already open, so each method
                // that opens the shared conn closes it in finally, whether the fill succeeded or
                // not.
                conn.Close();
            }
            if (dt.Rows.Count > 0) tb_shomarehesab.Text = dt.Rows[0]["sh"].ToString();
            else tb_shomarehesab.Text = "";
        }

        /// <summary>
        /// Left on the save button moves focus to the cancel button, and bt_enseraf_KeyDown moves
        /// it back on Right. Handled stops the key from being processed further.
        /// </summary>
        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_enseraf.Focus(); e.Handled = true;
            }
        }

        private void bt_enseraf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt.Focus(); e.Handled = true;
            }
        }

        private void tb_sarresid_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Normalizes the typed date with main.machdate and checks it with main.isdatep. A valid
        /// date is written back in normalized form. An invalid one shows an error, keeps focus in
        /// the box with the text selected, and returns before myclass.s.tb_lw runs.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string st1 = tb_date.Text.Trim();
            st1 = main.machdate(st1);
            if (main.isdatep(st1)) { tb_date.Text = main.machdate(tb_date.Text); }
            else { MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_date.Focus(); tb_date.SelectAll(); return; }
            myclass.s.tb_lw(tb_date);
        }

        /// <summary>
        /// On Enter the date is normalized and must then be exactly 10 characters long, as in
        /// 1388/08/01 (4 + 1 + 2 + 1 + 2). Any other length shows a format hint and keeps focus
        /// here. A valid length moves focus to the amount box ntb_mab.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string st1 = tb_date.Text; st1 = main.machdate(st1); tb_date.Text = st1;
                if (tb_date.Text.Length != 10) { MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_date.SelectAll(); tb_date.Focus(); return; }
                tb_date.Text = st1;
                ntb_mab.Focus();
            }
        }
        private void mcb_bank_Enter(object sender, EventArgs e)
        {
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Puts the caret after any existing text, so typing on entry adds to the description
        /// instead of replacing it.
        /// </summary>
        private void tb_tovzihat_g1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tovzihat_g1);
            tb_tovzihat_g1.SelectionStart = tb_tovzihat_g1.Text.Length;
        }

        /// <summary>
        /// A non-blank description is copied into tb_sharh2 and tb_sharhsanad when focus leaves. A
        /// blank or whitespace-only one leaves them as they were, so values loaded in edit mode
        /// survive until the user leaves this box with text in it.
        /// </summary>
        private void tb_tovzihat_g1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_tovzihat_g1.Text.Trim()))
            {
                tb_sharh2.Text = tb_tovzihat_g1.Text; tb_sharhsanad.Text = tb_tovzihat_g1.Text;
            }
            myclass.s.tb_l(tb_tovzihat_g1);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_behorouf);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_behorouf);
        }

        private void tb_tovzihat_g2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tovzihat_g2);
        }

        private void tb_tovzihat_g2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_tovzihat_g2);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date);
        }

        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The serial and account-number boxes use the tb_ew/tb_lw pair, the description boxes use
        /// tb_e/tb_l, and the date boxes use tb_date on entry. tb_date_Leave also ends with tb_lw.
        /// </summary>
        private void ntb_serial_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_serial);
        }

        private void ntb_serial_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_serial);
        }

        private void tb_sarresid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_sarresid);
        }

        private void tb_shomarehesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_shomarehesab);
        }

        private void tb_shomarehesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_shomarehesab);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf);
        }
        /// <summary>
        /// Prints the voucher for document numtmp from the RptdocReport.mrt template. It gathers
        /// the header titles, hour and today's Shamsi date, and converts the first row's sumbedbas
        /// total to words. It writes these into text components found by name, registers the
        /// document rows as data, applies printer options, and then shows a dialog or prints.
        /// </summary>
        private void print_sanad_cm(double numtmp)
        {
            try
            {
                // Without the template file it shows an error and returns before any report object
                // or query work.
                if (!objstimal.isReportExists("RptdocReport.mrt")) { MessageBox.Show("در مسیر موجود نیست RptdocReport.mrt فایل" + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                StiReport rep = new StiReport();
                string path = main.getStimulReportsPath() + "RptdocReport.mrt";
                string hour;
                string date;
                string title1 = "";
                string title2 = "";
                RptClass rptc = new RptClass();
                DataTable DTtitle = rptc.Get_title();
                hour = rptc.get_hour();
                date = mainclass.ShamsiDateNow();
                // With no title row both titles stay empty strings, and the report still prints.
                if (DTtitle.Rows.Count > 0)
                {
                    title1 = DTtitle.Rows[0]["title1"].ToString();
                    title2 = DTtitle.Rows[0]["title2"].ToString();
                }
                // Convert.ToInt32 of a double rounds to the nearest integer, and halves go to the
                // even neighbour: 12.5 becomes 12 and 13.5 becomes 14.
                int num = Convert.ToInt32(numtmp);
                DataTable dtd = rptc.rptdoc(num);
                // When rptdoc returns no rows, tmp stays 0 and the words field gets the conversion
                // of "0".
                Int64 tmp = 0;
                if (dtd.Rows.Count > 0)
                {
                    tmp = Convert.ToInt64(dtd.Rows[0]["sumbedbas"].ToString());
                }
                string hr = mainclass.AdadBeHoruf(tmp.ToString());
                rep.Load(path);
                // Only components named txt_hour, txt_date, txt_title1, txt_title2 and txt_horof
                // are filled. A name missing from the template is skipped, and every other
                // component keeps its template text.
                foreach (StiComponent cp in rep.GetComponents())
                {
                    if (cp.Name == "txt_hour") ((StiText)cp).Text = hour;
                    else if (cp.Name == "txt_date") ((StiText)cp).Text = date;
                    else if (cp.Name == "txt_title1") ((StiText)cp).Text = title1;
                    else if (cp.Name == "txt_title2") ((StiText)cp).Text = title2;
                    else if (cp.Name == "txt_horof") ((StiText)cp).Text = hr;
                }

                // The data rows are fetched again with rptdoc instead of reusing dtd.
                rep.RegData(rptc.rptdoc(num));
                printer_Option.Set_Stimuls_printer_Option1(rep);

                // shiftstate is set to 1 by the form's KeyDown while Shift is held. Printing
                // consumes it and resets it to 0, so only the next print opens the dialog.
                // Otherwise the report prints without a dialog only when printer_Option.IPC() is
                // positive. If it is not, nothing is printed and no message appears.
                if (shiftstate == 1) { shiftstate = 0; frm_PrintDialog dia = new frm_PrintDialog(rep); myclass.s.showf(dia); }
                else { if (printer_Option.IPC() > 0) { rep.PrinterSettings.ShowDialog = false; rep.Print(); } }
            }
            catch (Exception exp)
            {
                // Any exception in the method, including failures while reading data, ends with
                // the same printer-settings message and is logged under the label
                // Btn_ListPrint_Click().
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
            }
        }

        /// <summary>
        /// The label Enter/Leave handlers pass each label to myclass.s.lb_e and lb_l in matching
        /// pairs.
        /// </summary>
        private void lbl_date_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(lbl_date);
        }

        private void lbl_date_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(lbl_date);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void label11_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label11);
        }

        private void label11_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label11);
        }

        /// <summary>
        /// KeyPreview is set in Load, so this runs for keys pressed in any child control. Holding
        /// Shift sets shiftstate, and only print_sanad_cm clears it. Escape closes the form, and F2
        /// runs the save button's click handler.
        /// </summary>
        private void frmTranshesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) { shiftstate = 1; }

            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close();
                    break;
                case Keys.F2: bt_sabt_Click(sender, e);
                    break;
                   
            }
        }

        private void frmTranshesab_Leave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Entry needs mainclass.cup(132). Without it a message is shown and the form closes, and
        /// nothing else in Load runs. With it, user settings and optional grid layouts are applied,
        /// the date is set to today's Shamsi date, and the group list is bound.
        /// </summary>
        private void frmTranshesab_Load(object sender, EventArgs e)                                                                                                         
        {
            if (!mainclass.cup(132)) {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.Close();
            }
            else
            {
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    // Grid layouts are restored only when globalvarable.grid_setting is on.
                    // Otherwise the grids keep their designer settings.
                    dg_sarfasl_bas.LoadComponentSettings(); 
                    dg_sarfasl_bed.LoadComponentSettings();
                }
                tb_date.Text = mainclass.ShamsiDateNow();
                KeyPreview = true;
                dg_sarfasl_bed.Focus();
                try
                {
                    conn.Open();
                    DataSet ds = new DataSet();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "select id,sharh from typepayandrecive order By ID";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.Text;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                    // Clearing DataSource first drops any earlier binding before the new table and
                    // its display and value members are attached.
                    listbox_groups.DataSource = null;
                    listbox_groups.DataSource = ds.Tables[0];
                    listbox_groups.DisplayMember = "sharh";
                    listbox_groups.ValueMember = "id";
                }
                catch (SqlException sqle)
                {
                    // Unlike the other queries, errors here are shown raw and not logged.
                    MessageBox.Show(sqle.Message);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
                finally
                {
                    conn.Close();
                }
                myclass.s.frm_load(this);
            }
        }

        /// <summary>
        /// Runs after Load. It fills the bank combo in mode 4, fills both grids and all combos,
        /// clears their selections, and then loads an existing entry if tb_shsanad holds a nonzero
        /// number.
        /// </summary>
        private void frmTranshesab_Shown(object sender, EventArgs e)
        {
            DataSet dsCom = new DataSet();
            st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dsCom.Clear();
                da.Fill(dsCom);
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(sqle.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,frmTranshesab_Shown()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            mcb_bank.DataSource = dsCom.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
            // The grids and combos are filled before the selections are cleared and before the
            // edit branch, because that branch searches these grids and sets SelectedValue on
            // these combos.
            refresh_dg_sarfasl_bed();
            refresh_dg_sarfasl_bas();
            fill_levels();
            fill_levels_bas();
            visitor_select_bas();
            visitor_select();
            screen_show();
            // Clearing the visitor and level combos makes a new entry start with nothing chosen on
            // either side.
            mcb_visitor.SelectedIndex = -1;
            mcb_visitor_bas.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l5_bas.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            cmb_l6_bas.SelectedIndex = -1;
            // An empty tb_shsanad is read as "0", which leaves the form in new-entry mode. Any
            // nonzero number switches it to editing that document.
            int sh = Convert.ToInt32(mainclass.Nz(tb_shsanad.Text, "0"));
            // The edit query uses its own connection built from mainclass.ConString(), and the
            // finally below closes it.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            listbox_groups.Enabled = true;
            if (sh != 0)
            {
                // In edit mode the group list is deselected and its change handler is run by hand
                // with placeholder arguments. The list and the checkbox are then disabled, so the
                // group cannot change while editing.
                chb_darai.Enabled = false;
                listbox_groups.SelectedIndex =-1;
                listbox_groups_SelectedIndexChanged(new object(), new EventArgs());
                listbox_groups.Enabled = false;
                DataSet ds = new DataSet();
                // Mode 11 with @numfact returns the debit row in table 0, the credit row in table
                // 1, the header description and reference in table 2, and the cheque details in
                // table 3.
                st = 11;
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "trans_hesab";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@numfact", tb_shsanad.Text.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException sqle)
                {
                    MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(sqle.Message), "11");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,frmTranshesab_Shown()", extention.setlenformsg(ex.Message), "");
                }
                finally
                { con.Close();
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each account level is read with a "0" default, so an empty column becomes 0.
                    // The "_first" copies keep the loaded values next to the working ones, and
                    // idn_edit_be keeps the debit row's id.
                    idtafseal_be = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                    idmoin_be = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idmoin"].ToString(), "0"));
                    idkol_be = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idkol"].ToString(), "0"));
                    idtafseal_be_first = idtafseal_be;
                    idmoin_be_first = idmoin_be;
                    idkol_be_first = idkol_be;
                    idn_edit_be =Convert.ToInt64(ds.Tables[0].Rows[0]["id"]);
                    // Finds the account row at the most detailed level stored: tafseal, then obdato,
                    // then kol. Zero means that level is not set.
                    if (idtafseal_be != 0)
                    {
                         if (dg_sarfasl_bed.RowCount > 0) dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idtafseal"], ConditionOperator.Equal, idtafseal_be, 0, 1);
                    }
                    else
                    {
                        if (dg_sarfasl_bed.RowCount > 0)
                        {
                            if (idmoin_be != 0) dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idmoin"], ConditionOperator.Equal, idmoin_be, 0, 1);
                            else dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idkol"], ConditionOperator.Equal, idkol_be, 0, 1);
                        }
                    }
                    // sharh_bed_first takes all_sharh from whichever row is current after the
                    // search, trimmed. The credit side at sharh_bas_first is not trimmed.
                    if (dg_sarfasl_bed.RowCount > 0)
                        sharh_bed_first = ((dg_sarfasl_bed.GetRow().Cells["all_sharh"].Value).ToString()).Trim();
                    // bed_set runs after the search, so the found row is current when it is
                    // called.
                    bed_set();
                    // A nonzero monprice checks the box: "0" gives false and "250" gives true,
                    // because Convert.ToBoolean of a decimal is true for any nonzero value.
                    chb_darai.Checked= Convert.ToBoolean(Convert .ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["monprice"].ToString(), "0")));
                    tb_tovzihat_g1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sharh"].ToString(),"");
                    // The visitor is assigned only when the combo has items. visitor_value_bed is
                    // updated only when a selection then resolves, but visitor_txt_bed always
                    // takes the combo's text. The level 5 and level 6 combos follow the same
                    // pattern.
                    if (mcb_visitor.Items.Count > 0)
                        mcb_visitor.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idvisitor"]);
                    if (mcb_visitor.SelectedValue != null)
                        visitor_value_bed = Convert.ToInt32(mcb_visitor.SelectedValue);
                    visitor_txt_bed = mainclass.Nz( mcb_visitor.Text,"");
                    if (cmb_l5.Items.Count > 0)
                        cmb_l5.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["firstrec"]);
                    if (cmb_l5.SelectedValue != null)
                        l5_value_bed = Convert.ToInt32(cmb_l5.SelectedValue);
                    l5_txt_bed = mainclass.Nz( cmb_l5.Text,"");
                    if (cmb_l6.Items.Count > 0)
                        cmb_l6.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["lastrec"]);
                    if (cmb_l6.SelectedValue != null)
                        l6_value_bed = Convert.ToInt32(cmb_l6.SelectedValue);
                    l6_txt_bed = mainclass.Nz(cmb_l6.Text, "");
                }
                // The credit side mirrors the debit side from table 1, except that tb_monprice_bas
                // is forced to "0".
                if (ds.Tables[1].Rows.Count > 0)
                {
                    idtafseal_ba = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
                    idmoin_ba = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idmoin"].ToString(), "0"));
                    idkol_ba = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idkol"].ToString(), "0"));
                    idtafseal_ba_first = idtafseal_ba;
                    idmoin_ba_first = idmoin_ba;
                    idkol_ba_first = idkol_ba;
                    idn_edit_ba = Convert.ToInt64(ds.Tables[1].Rows[0]["id"]);
                    if (idtafseal_ba != 0)
                    {
                        if (dg_sarfasl_bas.RowCount > 0) dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idtafseal"], ConditionOperator.Equal, idtafseal_ba, 0, 1);
                    }
                    else
                    {
                        if (dg_sarfasl_bas.RowCount > 0)
                        {
                            if (idmoin_ba != 0) dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idmoin"], ConditionOperator.Equal, idmoin_ba, 0, 1);
                            else dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idkol"], ConditionOperator.Equal, idkol_ba, 0, 1);
                        }
                    }
                    if (dg_sarfasl_bas.RowCount > 0)
                        sharh_bas_first = (dg_sarfasl_bas.GetRow().Cells["all_sharh"].Value).ToString();
                    bas_set();
                    tb_monprice_bas.Text = "0";
                    tb_sharh2.Text = mainclass.Nz(ds.Tables[1].Rows[0]["sharh"].ToString(),"");
                    if (mcb_visitor_bas.Items.Count > 0)
                        mcb_visitor_bas.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["idvisitor"]);
                    if (mcb_visitor_bas.SelectedValue != null)
                        visitor_value_bas = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
                    visitor_txt_bas = mainclass.Nz(mcb_visitor_bas.Text, "");
                    if (cmb_l5_bas.Items.Count > 0)
                        cmb_l5_bas.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["firstrec"]);
                    if (cmb_l5_bas.SelectedValue != null)
                        l5_value_bas = Convert.ToInt32(cmb_l5_bas.SelectedValue);
                    l5_txt_bas = mainclass.Nz(cmb_l5_bas.Text, "");
                    if (cmb_l6_bas.Items.Count > 0)
                        cmb_l6_bas.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["lastrec"]);
                    if (cmb_l6_bas.SelectedValue != null)
                        l6_value_bas = Convert.ToInt32(cmb_l6_bas.SelectedValue);
                    l6_txt_bas = mainclass.Nz(cmb_l6_bas.Text, "");
                }
                // The date and amount come from the debit row. mab_first removes thousands
                // separators before parsing, so "1,250,000" becomes 1250000.
                tb_date.Text = ds.Tables[0].Rows[0]["pdat"].ToString();
                dat_first = tb_date.Text;
                ntb_mab.Text =mainclass.Nz( ds.Tables[0].Rows[0]["bed"].ToString(),"0");
                mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
                // The header description overwrites the value the description box set earlier, and
                // the reference is filled only when table 2 has a row.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    tb_sharhsanad.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sharh"].ToString(), "");
                    ntb_ref.Text = mainclass.Nz(ds.Tables[2].Rows[0]["ref"].ToString(), "");
                }
                

                // The cheque fields and their "_first" copies are filled from table 3. stut holds
                // the cheque status used by the locks below.
                if (ds.Tables[3].Rows.Count > 0)
                {
                    ntb_serial.Text = mainclass.Nz(ds.Tables[3].Rows[0]["sh"].ToString(), "0");
                    serial_first = ntb_serial.Text;
                    tb_sarresid.Text = mainclass.Nz(ds.Tables[3].Rows[0]["paydate"].ToString(),"");
                    dat_chk_first = tb_sarresid.Text;
                    tb_shomarehesab.Text = mainclass.Nz(ds.Tables[3].Rows[0]["shhasab"].ToString(),"0");
                    shhesab_first = tb_shomarehesab.Text;
                    tb_tovzihat_g2.Text = mainclass.Nz(ds.Tables[3].Rows[0]["sharh"].ToString(), "");
                    int stut = Convert.ToInt32(mainclass.Nz(ds.Tables[3].Rows[0]["stut"].ToString(), "0"));
                    // When the debit detail account equals run_sp.id_taf_chk_dar(), the bank text
                    // is loaded. The debit grid and amount are locked unless stut is 1 and idfax,
                    // idkarpardaz and idcstt are all 0. For example, stut 1 with all three 0 stays
                    // editable, while stut 1 with idfax 7 is locked.
                    if (idtafseal_be == run_sp.id_taf_chk_dar())
                    {
                        tb_bank.Text = mainclass.Nz(ds.Tables[3].Rows[0]["bank"].ToString(), "0");
                        tb_bank_first = tb_bank.Text;
                        int id_dari = Convert.ToInt32(mainclass.Nz(ds.Tables[3].Rows[0]["idfax"].ToString(), "0"));
                        int submit_kart = Convert.ToInt32(mainclass.Nz(ds.Tables[3].Rows[0]["idkarpardaz"].ToString(), "0"));
                        int mojoodi = Convert.ToInt32(mainclass.Nz(ds.Tables[3].Rows[0]["idcstt"].ToString(), "0"));
                        if (stut != 1 || id_dari != 0 || submit_kart != 0 || mojoodi != 0)
                        {
                            dg_sarfasl_bed.Enabled = false;
                            ntb_mab.Enabled = false;
                        }
                    }
                    // When the credit obdato is tied to relation 30, the bank combo follows the
                    // credit grid's detail account. The credit account and amount stay editable
                    // only while the cheque status is 2.
                    if (run_sp.cod_obdato_relation(idmoin_ba, 30))
                    {
                        if (dg_sarfasl_bas.RowCount > 0)
                        if (mcb_bank.Items.Count > 0)
                            mcb_bank.SelectedValue = Convert.ToInt32((dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value));
                        // cmbank_value_first is recorded only when a bank actually resolves, but
                        // cmbank_txt_first is copied even when none does.
                        if (mcb_bank.SelectedValue != null)
                            cmbank_value_first = Convert.ToInt32(mcb_bank.SelectedValue);
                        cmbank_txt_first =  mcb_bank.Text;
                        if (stut != 2)
                        {
                            dg_sarfasl_bas.Enabled = false;
                            ntb_mab.Enabled = false;
                        }
                    }
                }
                // In edit mode the save button's caption is replaced.
                bt_sabt.Text = "ذخیره";
            }
            // Runs in both modes. The date box is disabled unless globalvarable.change_sdate
            // allows changing the document date.
            rpti.userset();
            if (!globalvarable.change_sdate)
            {
                tb_date.Enabled = false;
            }
            dg_sarfasl_bed.Focus();
        }

        /// <summary>
        /// Enter in the second description box moves focus back to the date box.
        /// </summary>
        private void tb_sharh2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_date.Focus();
            }
        }

        private void mcb_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pause clears the grid's sorting through myclass.s.remove_gridex_sorts. Left clears sstr
        /// and resets the search to "%%" before refreshing the debit grid. Return applies the
        /// current row with bed_set and moves to the description, but only when the grid has rows.
        /// </summary>
        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sarfasl_bed);
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    // Setting the box to empty first means that changing it to "%%" registers as a
                    // text change even when it already held "%%".
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_sarfasl_bed();
                    break;
                case Keys.Return:
                    if (dg_sarfasl_bed.RowCount > 0)
                    {
                        bed_set();
                        tb_tovzihat_g1.Focus();
                    }
                    break;
            }
        }
    }
}
