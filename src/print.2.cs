/*
 * Shows a print-options dialog for the document whose id is in the hidden tb_idtot box. It turns
 * the user's copy count, printer and radio-button choice into globalvarable settings before
 * printing. Each of the four action buttons calls cont with its own code: yes 1, btn_noprint 0,
 * bt_enseraf_newcast 2, btn_withoutdat 3. cont calls main.print_mainfactor for a non-zero code,
 * then, when an a1 instance was given, runs the editchk check and clears that form's fields.
 * Count, printer and print type travel through globalvarable, not parameters, so the handlers set
 * them before cont runs; Shift marks shiftstate and the barcode button prints a Stimulsoft report
 * directly.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using System.Drawing.Printing;

namespace CYVELIN
{
    public partial class print : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 by Shift in three buttons' PreviewKeyDown handlers. cont passes it to
        /// print_mainfactor, and the barcode print opens a print dialog when it is 1. The barcode
        /// print is the only place it is set back to 0.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Stays null with the parameterless constructor; cont checks it before the editchk step
        /// and before touching the a1 controls.
        /// </summary>
        a1 a1;
        /// <summary>
        /// Connection used by cont for the editchk procedure, opened and closed there on each call.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Keeps the given a1 so cont can hide and clear its controls after printing.
        /// </summary>
        public print(a1 t)
        {
            InitializeComponent();
            a1 = t;
        }
        public print()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Common exit of the four action buttons. pri is the print variant passed to
        /// print_mainfactor, and 0 skips that call. When cont returns normally the form has been
        /// closed.
        /// </summary>
        private void cont(int pri)
        {
            if (pri != 0)
            {
                rpti.userset();
                // Copy count chosen in this dialog, stored in fp_num_tmp by the click handler just
                // before cont runs; typing 3 passes 3 here.
                int f = globalvarable.fp_num_tmp;
                main.print_mainfactor(pri, tb_idtot.Text, shiftstate, f, 1, 1, 16, 1);
                // Puts the temporary count back to fp_num, the value Load put into tb_pnum, so a
                // count typed here does not stay in fp_num_tmp.
                globalvarable.fp_num_tmp = globalvarable.fp_num;
            }
            if (a1 != null)
            {
                try
                {

                    conn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "editchk";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // tb_idtot is parsed as Int64 here; it is a public field starting as "0", so
                    // code outside this form can set it.
                    cmd.Parameters.AddWithValue("@idt", Convert.ToInt64(tb_idtot.Text));
                    DataSet ds = new DataSet();
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    // Any row in the first result table opens the editchk dialog modally for this
                    // id; an empty result skips it.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        editchk editchk = new editchk(Convert.ToInt64(tb_idtot.Text));
                        myclass.s.showf_showdialog(editchk);
                        editchk.Dispose();
                    }
                    ds.Dispose();
                    conn.Close();
                }
                catch (SqlException ex)
                {
                    // SQL errors are both shown and logged under the "editchk" tag, while other
                    // exceptions are only logged with no message.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "editchk", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cont()", ee.Message.setlenformsg(), "");
                }
                rpti.userset();
                // When opencast_afterclose is false, the a1 form's grids, entry boxes and check
                // controls are hidden and its text fields emptied; when true they are left
                // untouched.
                if (globalvarable.opencast_afterclose == false)
                {
                    a1.dg_agnasa1.Visible = false;
                    a1.dg_factora1.Visible = false;
                    a1.tb_anbar.Visible = false;
                    a1.ntb_check.Visible = false;
                    a1.lbl_check.Visible = false;
                    a1.tb_show_nam_cast.Text = "";
                    a1.tb_mand.Text = "";
                    a1.tb_17.Text = "";
                    a1.tb_tsh.Text = "";
                    a1.tb_show_nam_cast.Enabled = false;
                }
            }
            // Reached even after a database error, because both catch blocks fall through to here.
            this.Close();
        }

        /// <summary>
        /// No-print path: cont(0) skips the print call but still runs the editchk step and the a1
        /// reset.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            cont(0);
            this.Close();
        }

        private void bt_enseraf_newcast_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Yes button: validates count and printer, stores them and the print type, then calls
        /// cont(1). Unlike the other two print buttons it reads the printer from the combo's Text,
        /// the value Load may set from printer_name.
        /// </summary>
        private void bt_sabt_newcast_Click(object sender, EventArgs e)
        {
            // An empty count shows an error and puts focus back in the box; the dialog stays open.
            if (string.IsNullOrEmpty(tb_pnum.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pnum.Focus();
            }
            else if (cmb_pnam_factor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pnam_factor.Focus();
            }
            else
            {
                // A count of 0 returns without printing, closing or any message.
                if (Convert.ToInt32(tb_pnum.Text) == 0)
                {
                    return;
                }
                globalvarable.fp_num_tmp = Convert.ToInt32(tb_pnum.Text);
                globalvarable.printer_name_temp = cmb_pnam_factor.Text.ToString();
                // Mapping: rb_1 gives 2, rb_2 gives 1, rb_5 gives 4, and rb_2 with rb_4 gives 3.
                // rb_1, rb_2 and rb_5 share groupBox1, so only one is checked, while rb_4 sits in
                // gb_2. With rb_2 and rb_4 checked the value is first set to 1, then overwritten
                // to 3.
                if (rb_1.Checked)
                {
                    globalvarable.selected_print_type = 2;
                }
                if (rb_2.Checked)
                {
                    globalvarable.selected_print_type = 1;
                }
                if(rb_5.Checked)
                {
                    globalvarable.selected_print_type = 4;
                }
                if (rb_2.Checked && rb_4.Checked)
                {
                    globalvarable.selected_print_type = 3;
                }
                cont(1);
                this.Close();
            }
        }

        private void bt_sabt_newcast_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void uiButton2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// btn_withoutdat: same checks and print-type mapping as the yes button, but the printer
        /// comes from SelectedItem.Value and cont receives 3.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pnum.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pnum.Focus();
            }
            else if (cmb_pnam_factor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pnam_factor.Focus();
            }
            else
            {
                if (Convert.ToInt32(tb_pnum.Text) == 0)
                {
                    return;
                }

                globalvarable.fp_num_tmp = Convert.ToInt32(tb_pnum.Text);
                // Uses the chosen list entry's Value, not the combo Text that Load may have set.
                globalvarable.printer_name_temp = cmb_pnam_factor.SelectedItem.Value.ToString();
                if (rb_1.Checked)
                {
                    globalvarable.selected_print_type = 2;
                }
                if (rb_2.Checked)
                {
                    globalvarable.selected_print_type = 1;
                }
                if (rb_2.Checked && rb_4.Checked)
                {
                    globalvarable.selected_print_type = 3;
                }
                if (rb_5.Checked)
                {
                    globalvarable.selected_print_type = 4;
                }
                cont(3);
                this.Close();
            }
        }

        /// <summary>
        /// Arrow keys are flagged as input keys so this button receives them instead of default
        /// focus navigation. Left moves to btn_noprint, its left neighbour; Right stays here, on
        /// the rightmost button.
        /// </summary>
        private void bt_sabt_newcast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift held with any key here sets shiftstate to 1 for the later print call.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                btn_noprint.Focus();
            }
        }

        /// <summary>
        /// bt_enseraf_newcast: same as the btn_withoutdat handler except cont receives 2.
        /// </summary>
        private void bt_enseraf_newcast_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pnum.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد چاپ را اصلاح کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pnum.Focus();
            }
            else if (cmb_pnam_factor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام پرینتر را انتخاب کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pnam_factor.Focus();
            }
            else
            {
                if (Convert.ToInt32(tb_pnum.Text) == 0)
                {
                    return;
                }
                globalvarable.fp_num_tmp = Convert.ToInt32(tb_pnum.Text);
                globalvarable.printer_name_temp = cmb_pnam_factor.SelectedItem.Value.ToString();
                if (rb_1.Checked)
                {
                    globalvarable.selected_print_type = 2;
                }
                if (rb_2.Checked)
                {
                    globalvarable.selected_print_type = 1;
                }
                if (rb_2.Checked && rb_4.Checked)
                {
                    globalvarable.selected_print_type = 3;
                }
                if (rb_5.Checked)
                {
                    globalvarable.selected_print_type = 4;
                }
                cont(2);
                this.Close();
            }
        }

        /// <summary>
        /// Left goes to btn_withoutdat and Right to btn_noprint, following the buttons' positions;
        /// Shift also sets shiftstate.
        /// </summary>
        private void bt_enseraf_newcast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                btn_withoutdat.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                btn_noprint.Focus();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// btn_noprint: Left goes to bt_enseraf_newcast, Right to bt_sabt_newcast; this handler
        /// leaves shiftstate alone.
        /// </summary>
        private void uiButton2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                bt_enseraf_newcast.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_sabt_newcast.Focus();
            }
        }

        /// <summary>
        /// btn_withoutdat: Left jumps to btn_help, passing over bt_print_barcod, and Right returns
        /// to bt_enseraf_newcast.
        /// </summary>
        private void uiButton1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
                btn_help.Focus();
            }
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                bt_enseraf_newcast.Focus();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_idcast);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_idcast);
        }

        private void tb_idtot_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_idtot);
        }

        /// <summary>
        /// Unlike tb_idcast_Leave, this also calls leave(sender) before tb_lw.
        /// </summary>
        private void tb_idtot_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_idtot);
        }

        private void bt_sabt_newcast_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt_newcast);
        }

        private void bt_sabt_newcast_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt_newcast);
        }

        private void bt_enseraf_newcast_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf_newcast);
        }

        private void bt_enseraf_newcast_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf_newcast);
        }

        private void uiButton2_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(btn_noprint);
        }

        private void uiButton2_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(btn_noprint);
        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(btn_withoutdat);
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(btn_withoutdat);
        }

        private void print_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The list is "default printer" at index 0 followed by each installed printer; index 0
            // is selected before the saved setting is applied.
            cmb_pnam_factor.Items.Add("default printer");
            int i = 0;
            for (; i < PrinterSettings.InstalledPrinters.Count; ++i)
                cmb_pnam_factor.Items.Add(PrinterSettings.InstalledPrinters[i].ToString());
            cmb_pnam_factor.SelectedIndex = 0;
            // Uses its own connection rather than the conn field; @st 6 selects the settings this
            // dialog reads.
            SqlCommand cmd = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 6);
            cmd.Connection.Open();
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            cmd.Connection.Close();
            // Only the third result table is read; if it has a row, its printer_name replaces the
            // combo text.
            if (ds.Tables[2].Rows.Count > 0)
            {
                cmb_pnam_factor.Text = mainclass.Nz(ds.Tables[2].Rows[0]["printer_name"].ToString().Trim(), "");
            }
            // The count box starts from globalvarable.fp_num, the same value cont restores into
            // fp_num_tmp.
            tb_pnum.Text = globalvarable.fp_num.ToString();

        }

        private void print_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// focusprint_close picks the initially focused button: 0 yes, 1 btn_noprint, 2
        /// bt_enseraf_newcast, 3 btn_withoutdat. Any other value falls back to the yes button.
        /// </summary>
        private void print_Shown(object sender, EventArgs e)
        {
            rpti.userset();
            switch (globalvarable.focusprint_close)
            {
                case 0:
                    bt_sabt_newcast.Focus();
                    break;
                case 1:
                    btn_noprint.Focus();
                    break;
                case 2:
                    bt_enseraf_newcast.Focus();
                    break;
                case 3:
                    btn_withoutdat.Focus();
                    break;
                default:
                    bt_sabt_newcast.Focus();
                    break;
            }
        }

        private void print_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void print_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_pnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys other than digits and backspace (char 8) are dropped; typing "a" leaves
            // the box unchanged.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
         }

        /// <summary>
        /// gb_2, holding rb_3 and rb_4, is usable only while rb_2 is checked, matching print type
        /// 3, which needs rb_2 and rb_4 together.
        /// </summary>
        private void rb_2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_2.Checked)
            {
                gb_2.Enabled = true;
            }
            if (!rb_2.Checked)
            {
                gb_2.Enabled = false;
            }
        }

        private void cmb_pnam_factor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pnum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pnum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_pnam_factor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void print_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// btn_help is the leftmost button: Right moves to btn_withoutdat, and Left is taken as
        /// input without moving focus.
        /// </summary>
        private void btn_help_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
                btn_withoutdat.Focus();
            }
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
            }
        }

        private void btn_withoutdat_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void print_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs print_barcod_forosh_sp for the current id, then loads barcod_forosh.mrt from the
        /// Stimulsoft report folder and binds the first result table.
        /// </summary>
        private void bt_print_barcod_Click(object sender, EventArgs e)
        {
            int idtot;
            // Parsed as Int32 here, while cont parses the same box as Int64.
            idtot = Convert.ToInt32(tb_idtot.Text);
            SqlConnection conn;
            conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            DataSet ds = new DataSet();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "print_barcod_forosh_sp";
            cmd.CommandTimeout = 15000;
            // Database errors are shown in a plain message box, and finally closes the connection
            // on both outcomes.
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter tmps = new SqlDataAdapter(cmd);
                tmps.Fill(ds);
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            }

            stimulReport stimulReport = new stimulReport();
            // A missing report file shows an error and nothing is printed.
            if (!objstimal.isReportExists("barcod_forosh.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست barcod_forosh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                string reportPath = main.getStimulReportsPath() + "barcod_forosh.mrt";
                StiReport report = new StiReport();
                report.Load(reportPath);
                report.RegData(ds.Tables[0]);
                // A blank printer_barcod keeps the printer stored in the report file; otherwise
                // that printer is used.
                if (globalvarable.printer_barcod.Trim() != "")
                {
                    report.PrinterSettings.PrinterName = globalvarable.printer_barcod;
                }

                // After Shift was pressed, the print dialog is shown for this report and the flag
                // is cleared, so the next barcode print skips the dialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_PrintDialog = new frm_PrintDialog(report);
                    myclass.s.showf(frm_PrintDialog);
                }
                else
                {
                    // Without Shift, the report prints with no dialog, and only when
                    // printer_Option.IPC() returns more than 0; otherwise nothing happens.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
        }
    }
}
