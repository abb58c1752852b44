/*
 * Event handlers and helpers for the frmTranshesab form: they check and normalize the two date
 * boxes, show the amount in ntb_mab as words, and move focus between fields when Enter or an arrow
 * key is pressed. get_shhesab reads one value from the trans_hesab stored procedure into
 * tb_shomarehesab, and print_sanad_cm fills and prints the RptdocReport.mrt Stimulsoft report. All
 * database work shares the form's conn field, which each method opens and closes itself. The
 * shiftstate field links the two ends of printing: frmTranshesab_KeyDown sets it when Shift is
 * held, and print_sanad_cm reads and resets it to choose between a print dialog and printing
 * directly. Load checks access first, then fills listbox_groups from groupsOfKol.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using CYVELIN;
namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            // Commas are removed before the number check, so text already shown as "1,500" is read
            // as 1500; any text that fails mainclass.IsNumeric leaves both boxes unchanged.
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", "").ToString(), "", 0, 1) == false)
                return;
            // The words box is filled from the comma-free digits before ntb_mab is reformatted, so
            // it always matches the number the user typed.
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").ToString());
            // Assigning the formatted text raises TextChanged again, and that second pass strips
            // the commas once more before checking the number.
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            // Rewriting Text puts the caret back at the start, so it is moved to the end to let
            // typing carry on to the right.
            ntb_mab.Select(ntb_mab.Text.Length, 0);
        }
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            // tb_shsanad is set to "0" before closing, so anything that reads it after a cancel
            // sees "0".
            tb_shsanad.Text = "0";
            this.Close();
        }

        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            // An empty due date is accepted. Text that is not empty is passed through
            // main.machdate and then checked with main.isdatep, and the result is only written
            // back when it passes.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid.Text.Trim()))
            {
                myclass.s.tb_lw(tb_sarresid);
            }
            else
            {
                string tarikh_temp = tb_sarresid.Text;
                tarikh_temp = main.machdate(tarikh_temp);
                if (main.isdatep(tarikh_temp) == false)
                {
                    // If the check fails, focus stays in the box and its text is selected, so the
                    // user must correct it or clear it before leaving the field.
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را اصلاح كنيد",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid.Focus();
                    tb_sarresid.SelectAll();
                }
                else
                {
                    tb_sarresid.Text = tarikh_temp;
                    myclass.s.tb_lw(tb_sarresid);
                }
            }
        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the bank box to the serial box. That box then leads on to the due
            // date, the account number and finally tb_sayad.
            if (e.KeyCode == Keys.Return)
            {
                ntb_serial.Focus();
                // SuppressKeyPress stops the Return key from also reaching the control as a
                // character or a beep.
                e.SuppressKeyPress = true;
            }
        }

        private void tb_tovzihat_g2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                // The next field depends on which group is enabled, g_bed or g_bas. Within that
                // group, focus goes to the first enabled control among visitor, l5 and l6; if none
                // are enabled, it goes to the save button.
                if (g_bed.Enabled)
                {
                    if (this.mcb_visitor.Enabled) mcb_visitor.Focus();
                    else if (this.cmb_l5.Enabled) cmb_l5.Focus();
                    else if (this.cmb_l6.Enabled) cmb_l6.Focus();
                    else bt_sabt.Focus();
                }
                else if (this.g_bas.Enabled)
                {
                    if (this.mcb_visitor_bas.Enabled) mcb_visitor_bas.Focus();
                    else if (this.cmb_l5_bas.Enabled) cmb_l5_bas.Focus();
                    else if (this.cmb_l6_bas.Enabled) cmb_l6_bas.Focus();
                    else bt_sabt.Focus();
                }
                else
                {
                    // If neither group is enabled, focus goes straight to the save button.
                    bt_sabt.Focus();
                }
            }
        }

        private void tb_shomarehesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_sayad.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter only checks the length after main.machdate has run: a date in yyyy/mm/dd
                // form has 10 characters, and any other length keeps focus in the box. The full
                // date check is left to tb_sarresid_Leave.
                string tarikh_temp = tb_sarresid.Text;
                tarikh_temp = main.machdate(tarikh_temp);
                tb_sarresid.Text = tarikh_temp;
                if (tb_sarresid.Text.Length != 10)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid.SelectAll();
                    tb_sarresid.Focus();
                }
                else
                {
                    tb_sarresid.Text = tarikh_temp;
                    tb_shomarehesab.Focus();
                }
            }
        }

        private void ntb_serial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_sarresid.Focus();
            }
        }

        private void tb_tovzihat_g1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the first description box moves focus into the dg_sarfasl_bas grid.
                this.dg_sarfasl_bas.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the amount box moves focus to ntb_ref.
                ntb_ref.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_bank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            
        }

        private void get_shhesab()
        {
            DataTable offlist = new DataTable();
            offlist.Clear();
            // st is a form field, and this call sets it to 5 before its value is sent as the
            // procedure's @st parameter.
            st = 5;
            try
            {
                conn.Open();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandText = "trans_hesab";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                // Convert.ToInt32 turns a null SelectedValue into 0, so the procedure is still
                // called when no bank is selected.
                cm.Parameters.AddWithValue("id", Convert.ToInt32(mcb_bank.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(offlist);
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the procedure name and st
                // value. Any other error is only logged, with no message shown.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"trans_hesab",extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,get_shhesab()",extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                // conn is closed in finally, so the shared connection is released even after an
                // error and the next method can open it again.
                conn.Close();
            }
            // After an error the table is still empty, so the account box is cleared instead of
            // keeping an old value. When there are rows, only the "sh" column of the first row is
            // used.
            if (offlist.Rows.Count > 0)
                tb_shomarehesab.Text = offlist.Rows[0]["sh"].ToString();
            else
                tb_shomarehesab.Text = "";
        }

        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left and Right arrows switch focus between the save and cancel buttons, and
            // Handled stops the default arrow navigation.
            if (e.KeyCode == Keys.Left)
            {
                bt_enseraf.Focus();
                e.Handled = true;
            }
        }

        private void bt_enseraf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt.Focus();
                e.Handled = true;
            }
        }

        private void tb_sarresid_TextChanged(object sender, EventArgs e)
        {

        }
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The trimmed text is what gets validated, but the value written back is main.machdate
            // applied to the untrimmed text.
            string tarikh_temp = tb_date.Text.Trim();
            tarikh_temp = main.machdate(tarikh_temp);
            if (main.isdatep(tarikh_temp))
            {
                tb_date.Text = main.machdate(tb_date.Text);

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست",
                         "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                // Returning here skips myclass.s.tb_lw, so that call is made only when the date is
                // valid.
                return;
            }
            myclass.s.tb_lw(tb_date);
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string tarikh_temp = tb_date.Text;
                tarikh_temp = main.machdate(tarikh_temp);
                tb_date.Text = tarikh_temp;
                // This uses the same 10-character length rule as the due-date box. On success,
                // focus moves to the amount box.
                if (tb_date.Text.Length != 10)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد",
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.SelectAll();
                    tb_date.Focus();
                }
                else
                {
                    tb_date.Text = tarikh_temp;
                    ntb_mab.Focus();
                }
            }
        }

        private void mcb_bank_Enter(object sender, EventArgs e)
        {
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tovzihat_g1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tovzihat_g1);
            // The caret is placed at the end of the existing text, so new typing is added after
            // it.
            this.tb_tovzihat_g1.SelectionStart = this.tb_tovzihat_g1.Text.Length;
        }

        private void tb_tovzihat_g1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank description leaves tb_sharh2 and tb_sharhsanad as they were. Any other text
            // replaces both of them.
            if (!string.IsNullOrEmpty(tb_tovzihat_g1.Text.Trim()))
            {
                tb_sharh2.Text = tb_tovzihat_g1.Text;
                tb_sharhsanad.Text = tb_tovzihat_g1.Text;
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
            myclass.s.tb_e(this.tb_tovzihat_g2);
        }

        private void tb_tovzihat_g2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(this.tb_tovzihat_g2);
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
            myclass.s.btn_e(this.bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_sabt);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_enseraf);
        }
        private void print_sanad_cm(double numtmp)
        {
            try
            {
                // Printing stops with a message if the report template cannot be found by
                // objstimal.isReportExists.
                if (!objstimal.isReportExists("RptdocReport.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست RptdocReport.mrt فایل" + '\n' + "!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport report = new StiReport();
                string mypat1 = main.getStimulReportsPath() + "RptdocReport.mrt";

                string myhourreport;
                string dateinreport;
                string title1 = "";
                string title2 = "";

                RptClass rptcls = new RptClass();
                DataTable dt = rptcls.Get_title();
                myhourreport = rptcls.get_hour();
                dateinreport = mainclass.ShamsiDateNow();
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }

                // Convert.ToInt32 rounds the double to the nearest integer, with halves going to
                // the even number, so 12.5 becomes 12. That integer is used for both rptdoc calls.
                int numtmp1 = Convert.ToInt32(numtmp);
                DataTable dtsum = rptcls.rptdoc(numtmp1);
                long summaden = 0;
                if (dtsum.Rows.Count > 0)
                {
                    // The sumbedbas value from the first row becomes the total written in words.
                    // With no rows it stays 0, and mainclass.AdadBeHoruf is given "0".
                    summaden = Convert.ToInt64(dtsum.Rows[0]["sumbedbas"].ToString());
                }
                string mystr1 = mainclass.AdadBeHoruf(summaden.ToString());

                report.Load(mypat1);
                // Text components are filled by matching their names. Components not named here
                // keep the text stored in the template.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_hour")
                        (c as Stimulsoft.Report.Components.StiText).Text = myhourreport;
                    if (c.Name == "txt_date")
                        (c as Stimulsoft.Report.Components.StiText).Text = dateinreport;
                    if (c.Name == "txt_title1")
                        (c as Stimulsoft.Report.Components.StiText).Text = title1;
                    if (c.Name == "txt_title2")
                        (c as Stimulsoft.Report.Components.StiText).Text = title2;

                    if (c.Name == "txt_horof")
                        (c as Stimulsoft.Report.Components.StiText).Text = mystr1;
                }
                // rptdoc is called again here, so the data registered with the report is fetched
                // separately from the data used to build the total above.
                report.RegData(rptcls.rptdoc(numtmp1));

                printer_Option.Set_Stimuls_printer_Option1(report);

                // A shiftstate of 1 shows the print dialog and resets the flag, so the next print
                // goes straight to the printer unless Shift is pressed again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog x = new frm_PrintDialog(report);
                    myclass.s.showf(x);

                }
                else
                {
                    // Direct printing only happens when printer_Option.IPC() returns a positive
                    // value; otherwise nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, whether in fetching data, loading the template or printing, ends up
                // here. The same printer message is shown and the error is logged.
                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                                 "صبا", MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"no_sp,Btn_ListPrint_Click()",extention.setlenformsg(ex.Message),"");
                return;
            }
        }

        private void lbl_date_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.lbl_date);
        }

        private void lbl_date_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.lbl_date);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label5);
        }

        private void label11_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label11);
        }

        private void label11_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label11);
        }

        private void frmTranshesab_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed with Shift held sets shiftstate, and the flag stays set until
            // print_sanad_cm clears it.
            if (e.Shift) { shiftstate = 1; }  
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    // F2 runs the same handler as clicking the save button, passing the key event
                    // arguments as its EventArgs.
                    bt_sabt_Click(sender,e);
                    break;
            }
        }

        private void frmTranshesab_Leave(object sender, EventArgs e)
        {
            
        }

        private void frmTranshesab_Load(object sender, EventArgs e)
        {
            // Without permission 132 the form closes during Load, so none of the setup below runs.
            if (!mainclass.cup(132))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                rpti.userset();
                // Saved grid layouts are only reloaded when globalvarable.grid_setting is true.
                if (globalvarable.grid_setting == true)
                {
                    dg_sarfasl_bas.LoadComponentSettings();
                    dg_sarfasl_bed.LoadComponentSettings();
                }
                tb_date.Text =mainclass.ShamsiDateNow();
                // KeyPreview lets frmTranshesab_KeyDown see Escape, F2 and Shift before the
                // focused control handles them.
                KeyPreview = true;
                dg_sarfasl_bed.Focus();
                conn.Open();
                DataSet mydtsrcinvoice = new DataSet();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandText = "select * from groupsOfKol order By ID";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.Text;
                SqlDataAdapter da = new SqlDataAdapter(cm);
                mydtsrcinvoice.Clear();
                da.Fill(mydtsrcinvoice);
                this.listbox_groups.Items.Clear();
                // Each groupsOfKol row is added as a ComboboxItem built from its title and ID, in
                // ID order. The list is cleared first so the groups are not added twice.
                for (int i = 0; i < mydtsrcinvoice.Tables[0].Rows.Count; i++)
                {
                    ComboboxItem item = new ComboboxItem(mydtsrcinvoice.Tables[0].Rows[i]["title"].ToString(), mydtsrcinvoice.Tables[0].Rows[i]["ID"].ToString());
                    this.listbox_groups.Items.Add(item);
                }
                conn.Close();
                myclass.s.frm_load(this);
            }
        }
    }
}
