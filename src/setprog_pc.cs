/*
 * Edits and saves the program's settings on a four-tab form: general option flags and
 * number-writing direction, a report printer with portrait and landscape margins, paper size and
 * tray, an invoice printer with its own margins, size, orientation, tray and sort order, and a tag
 * printer with tag and resid trays plus barcode and 8 cm printer names. When the form is shown,
 * setprog_Shown fills each printer combo with a "default printer" entry plus the installed
 * printers. It then runs the usersettings stored procedure with @st 6 and copies its three result
 * tables into the controls. Choosing a printer reloads the matching tray list through the
 * GetPaperSources helpers. bt_sabt_Click validates the fields, writes them back through
 * usersettings with @st 5 and closes the form. Each section's activation checkbox enables or
 * disables its group box, and the designer starts those group boxes disabled.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class setprog_pc : CYVELIN.orginal1
    {
        public setprog_pc()
        {
            InitializeComponent();
            // Routes key presses to the form's KeyDown before the focused control gets them, so
            // setprog_KeyDown can close the form on Escape from any field.
            KeyPreview = true;
        }

        /// <summary>
        /// Closes without saving; setprog_FormClosing and setprog_FormClosed still run as on every
        /// other close path.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The report printer must be non-blank and also an actual list entry; typed text that
            // selects no item leaves SelectedIndex at -1 and is rejected.
            if (string.IsNullOrEmpty(cbm_printer.Text.Trim()) || cbm_printer.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا نام پرینتر را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cbm_printer.Focus();
                return;
            }

            // Each report margin box must first pass mainclass.IsNumeric; SelectAll before Focus
            // lets the user overwrite the rejected value just by typing.
            if (!mainclass.IsNumeric(tb_rmargin.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه راست را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_rmargin.SelectAll();
                tb_rmargin.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_lmargin.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه چپ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_lmargin.SelectAll();
                tb_lmargin.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_top_margin.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه بالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_top_margin.SelectAll();
                tb_top_margin.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_bmargin.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه پایین را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bmargin.SelectAll();
                tb_bmargin.Focus();
                return;
            }

            // The landscape margins of the report printer go through the same check as the
            // portrait ones, in right, left, top, bottom order.
            if (!mainclass.IsNumeric(tb_rmargin_Landscape.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه راست حالت افقی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_rmargin_Landscape.SelectAll();
                tb_rmargin_Landscape.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_lmargin_Landscape.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه چپ حالت افقی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_lmargin_Landscape.SelectAll();
                tb_lmargin_Landscape.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_top_margin_Landscape.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه بالا حالت افقی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_top_margin_Landscape.SelectAll();
                tb_top_margin_Landscape.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_bmargin_Landscape.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه پایین حالت افقی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bmargin_Landscape.SelectAll();
                tb_bmargin_Landscape.Focus();
                return;
            }


            // The invoice printer is required even when chbx_pactive_factor is unchecked, unlike
            // the tag-section printers below, which are checked only while that section is active.
            if (string.IsNullOrEmpty(cmb_pnam_factor.Text.Trim()) || cmb_pnam_factor.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا نام پرینتر فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pnam_factor.Focus();
                return;
            }

            // Its SelectedValue is sent as @pfs2, so an entry must actually be selected, not
            // merely typed.
            if (string.IsNullOrEmpty(cmb_sort_factor.Text) || cmb_sort_factor.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا ترتیب فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_sort_factor.Focus();
                return;
            }

            // Tag margins are validated whether or not the tag section is active. Of the four,
            // only the left one is passed to usersettings below; the other three are only
            // validated and range-checked.
            if (!mainclass.IsNumeric(tb_rmargin_tag.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه راست را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_rmargin_tag.SelectAll();
                tb_rmargin_tag.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_Lmargin_tag.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه چپ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_Lmargin_tag.SelectAll();
                tb_Lmargin_tag.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_Tmargin_tag.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه بالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_Tmargin_tag.SelectAll();
                tb_Tmargin_tag.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_Bmargin_tag.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا حاشیه پایین را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_Bmargin_tag.SelectAll();
                tb_Bmargin_tag.Focus();
                return;
            }

            // The two direction radios must differ. Equal values mean neither or both are checked,
            // and both @pfs11 and the later AlterFunction_eng_numbtext call need exactly one of
            // them.
            if (radio_rtl.Checked == radio_ltr.Checked)
            {
                MessageBox.Show("لطفا یکی از جهت های نگارش اعداد را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                radio_rtl.Focus();
                return;
            }


            // The tag, 8 cm and barcode printer names are required only while chbx_pactive_tag is
            // checked; otherwise their current text, which may be "default printer", is saved as
            // it stands.
            if (chbx_pactive_tag.Checked)
            {
                if (string.IsNullOrEmpty(cmb_pnam_tag.Text.Trim()) || cmb_pnam_tag.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا نام پرینتر تگ و رسید فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_pnam_tag.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cmb_printer_8cm.Text.Trim()) || cmb_printer_8cm.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا نام پرینتر 8سانتی متری را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_printer_8cm.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cmb_printer_barcod.Text.Trim()) || cmb_printer_barcod.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا نام پرینتر بارکد  را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_printer_barcod.Focus();
                    return;
                }
            }
            // Report paper size code: 4 for A4, 5 for A5, 0 when neither radio is checked.
            // setprog_Shown reads the same codes back from paper_size.
            int size = 0;
            if (rd_A4.Checked)
                size = 4;
            if (rd_A5.Checked)
                size = 5;

            // Invoice paper size uses the same 4/5/0 coding and is sent as @psize_factor.
            int size_fac = 0;
            if (rd_A4_factor.Checked)
                size_fac = 4;
            if (rd_A5_factor.Checked)
                size_fac = 5;


            // Report orientation code: 1 portrait, 2 landscape, 0 when neither is checked. Because
            // uiGroupBox1 is disabled in the designer, these radios are set only by
            // rd_A4_CheckedChanged and rd_A5_CheckedChanged and by the load code.
            int ortn_sta = 0;
            if (rd_portriot.Checked)
                ortn_sta = 1;
            if (rd_landscape.Checked)
                ortn_sta = 2;

            // Invoice orientation uses the same 1/2/0 codes but is chosen directly by the user.
            // uiGroupBox9 is not disabled, and its radios have no coupling to paper size.
            int ortn_sta_fac = 0;
            if (rd_portriot_factor.Checked)
                ortn_sta_fac = 1;
            if (rd_landscape_factor.Checked)
                ortn_sta_fac = 2;

            // Every margin must be at least 0.2. For example, "0.1" converts to 0.1, fails this
            // test, the box is reset to ".2" and focused, and the save stops, so the user must
            // click again.
            if (Convert.ToDouble(tb_Rmargin_factor.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه راست فاكتور .2 مي باشد");
                tb_Rmargin_factor.Text = ".2";
                tb_Rmargin_factor.Focus();

                return;

            }

            if (Convert.ToDouble(tb_Lmargin_factor.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه چپ  فاكتور.2 مي باشد");
                tb_Lmargin_factor.Text = ".2";
                tb_Lmargin_factor.Focus();
                return;

            }

            if (Convert.ToDouble(tb_Tmargin_factor.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه بالاي فاكتور.2 مي باشد");
                tb_Tmargin_factor.Text = ".2";
                tb_Tmargin_factor.Focus();
                return;

            }

            if (Convert.ToDouble(tb_Bmargin_factor.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه پايين فاكتور .2 مي باشد");
                tb_Bmargin_factor.Text = ".2";
                tb_Bmargin_factor.Focus();
                return;

            }

            // The portrait report, landscape report and tag margins follow in that order, with the
            // same 0.2 floor and reset.
            if (Convert.ToDouble(tb_rmargin.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه راست .2 مي باشد");
                tb_rmargin.Text = ".2";
                tb_rmargin.Focus();
                return;

            }
            if (Convert.ToDouble(tb_lmargin.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه چپ .2 مي باشد");
                tb_lmargin.Text = ".2";
                tb_lmargin.Focus();
                return;

            }
            if (Convert.ToDouble(tb_top_margin.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه بالا .2 مي باشد");
                tb_top_margin.Text = ".2";
                tb_top_margin.Focus();
                return;

            }
            if (Convert.ToDouble(tb_bmargin.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه پايين .2 مي باشد");
                tb_bmargin.Text = ".2";
                tb_bmargin.Focus();
                return;

            }

            if (Convert.ToDouble(tb_rmargin_Landscape.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه راست .2 مي باشد");
                tb_rmargin_Landscape.Text = ".2";
                tb_rmargin_Landscape.Focus();
                return;

            }
            if (Convert.ToDouble(tb_lmargin_Landscape.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه چپ .2 مي باشد");
                tb_lmargin_Landscape.Text = ".2";
                tb_lmargin_Landscape.Focus();
                return;

            }
            if (Convert.ToDouble(tb_top_margin_Landscape.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه بالا .2 مي باشد");
                tb_top_margin_Landscape.Text = ".2";
                tb_top_margin_Landscape.Focus();
                return;

            }
            if (Convert.ToDouble(tb_bmargin_Landscape.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه پايين .2 مي باشد");
                tb_bmargin_Landscape.Text = ".2";
                tb_bmargin_Landscape.Focus();
                return;

            }
            if (Convert.ToDouble(tb_rmargin_tag.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه راست تگ .2 مي باشد");
                tb_rmargin_tag.Text = ".2";
                tb_rmargin_tag.Focus();
                return;

            }
            if (Convert.ToDouble(tb_Lmargin_tag.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه چپ  تگ .2 مي باشد");
                tb_Lmargin_tag.Text = ".2";
                tb_Lmargin_tag.Focus();
                return;

            }
            if (Convert.ToDouble(tb_Tmargin_tag.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه بالا تگ .2 مي باشد");
                tb_Tmargin_tag.Text = ".2";
                tb_Tmargin_tag.Focus();
                return;

            }
            if (Convert.ToDouble(tb_Bmargin_tag.Text) < 0.2)
            {
                MessageBox.Show("حداقل مقدر براي حاشيه پايين تگ .2 مي باشد");
                tb_Bmargin_tag.Text = ".2";
                tb_Bmargin_tag.Focus();
                return;

            }

            // A SqlException shows its message and is logged with step "5". Any other exception is
            // only logged. Either way, execution continues to the Close call after the try block.
            try
            {
                // Uses a new SqlConnection built from mainclass.ConString(); it is opened just
                // before ExecuteNonQuery and closed right after.
                SqlCommand cmd = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;

                // This form sends @st 5 here to save, and @st 6 in setprog_Shown to read back the
                // same fields.
                cmd.Parameters.AddWithValue("@st", 5);

                // The general flags go out as @pfs1 to @pfs11, in the same numbering setprog_Shown
                // reads them back with. Each checkbox state becomes 0 or 1 through
                // Convert.ToInt32(bool).
                cmd.Parameters.AddWithValue("@pfs1", Convert.ToInt32(chbx_chk_pstate.Checked));
                // This is the id column of the selected dbo.factor_sort row, bound as ValueMember
                // in setprog_Shown.
                cmd.Parameters.AddWithValue("@pfs2", Convert.ToInt32(cmb_sort_factor.SelectedValue));
                cmd.Parameters.AddWithValue("@pfs3", Convert.ToInt32(chbx_printersource.Checked));
                cmd.Parameters.AddWithValue("@pfs4", Convert.ToInt32(chbx_insert_work.Checked));
                cmd.Parameters.AddWithValue("@pfs5", Convert.ToInt32(chbx_gridseting.Checked));
                cmd.Parameters.AddWithValue("@pfs6", Convert.ToInt32(chbx_ptag_chkala.Checked));
                cmd.Parameters.AddWithValue("@pfs7", Convert.ToInt32(chbx_date_format.Checked));
                cmd.Parameters.AddWithValue("@pfs8", Convert.ToInt32(chbx_usefarsisaz.Checked));
                cmd.Parameters.AddWithValue("@pfs9", Convert.ToInt32(chbx_farsilanguage.Checked));
                cmd.Parameters.AddWithValue("@pfs10", Convert.ToInt32(chbx_barcod.Checked));
                // 1 for right-to-left, 0 otherwise. On load, radio_ltr is set to the inverse of
                // this value.
                cmd.Parameters.AddWithValue("@pfs11", (radio_rtl.Checked == true ? 1 : 0));

                // Printer names are sent as the combo text, so choosing the first entry stores the
                // literal "default printer".
                cmd.Parameters.AddWithValue("@printer8cm", cmb_printer_8cm.Text);
                cmd.Parameters.AddWithValue("@printerbarcod", cmb_printer_barcod.Text);

                cmd.Parameters.AddWithValue("@pnam", cbm_printer.Text);
                cmd.Parameters.AddWithValue("@psize", size);
                cmd.Parameters.AddWithValue("@p_stut", Convert.ToInt32(chbx_printer_active.Checked));

                // Margins pass through mainclass.Nz with "0" before conversion; the checks above
                // have already required each one to be at least 0.2.
                cmd.Parameters.AddWithValue("@lmargin", Convert.ToDouble(mainclass.Nz(tb_lmargin.Text, "0")));
                cmd.Parameters.AddWithValue("@rmargin", Convert.ToDouble(mainclass.Nz(tb_rmargin.Text, "0")));
                cmd.Parameters.AddWithValue("@tmargin", Convert.ToDouble(mainclass.Nz(tb_top_margin.Text, "0")));
                cmd.Parameters.AddWithValue("@bmargin", Convert.ToDouble(mainclass.Nz(tb_bmargin.Text, "0")));

                cmd.Parameters.AddWithValue("@lmargin_land", Convert.ToDouble(mainclass.Nz(tb_lmargin_Landscape.Text, "0")));
                cmd.Parameters.AddWithValue("@rmargin_land", Convert.ToDouble(mainclass.Nz(tb_rmargin_Landscape.Text, "0")));
                cmd.Parameters.AddWithValue("@tmargin_land", Convert.ToDouble(mainclass.Nz(tb_top_margin_Landscape.Text, "0")));
                cmd.Parameters.AddWithValue("@bmargin_land", Convert.ToDouble(mainclass.Nz(tb_bmargin_Landscape.Text, "0")));

                cmd.Parameters.AddWithValue("@Paper_Orientation", ortn_sta);

                // Tray names are saved as the displayed source name. setprog_Shown restores them
                // by assigning this text back after rebuilding the list for the saved printer.
                cmd.Parameters.AddWithValue("@report_ps", mainclass.Nz(cmb_papars_all.Text.ToString(), ""));

                // On load this value checks chbx_pactive_tag, whose handler then enables or
                // disables gbx_print_tag to match.
                cmd.Parameters.AddWithValue("@tag_stut", Convert.ToInt32(chbx_pactive_tag.Checked));

                cmd.Parameters.AddWithValue("@tag_pnam", cmb_pnam_tag.Text);
                cmd.Parameters.AddWithValue("@tag_ps", mainclass.Nz(cmb_paparsorce_tag.Text.ToString(), ""));
                cmd.Parameters.AddWithValue("@resid_ps", mainclass.Nz(cmb_papersource_resid.Text.ToString(), ""));

                cmd.Parameters.AddWithValue("@tag_lmargin", Convert.ToDouble(mainclass.Nz(tb_Lmargin_tag.Text, "0")));

                cmd.Parameters.AddWithValue("@pnam_factor", cmb_pnam_factor.Text);
                cmd.Parameters.AddWithValue("@psize_factor", size_fac);
                cmd.Parameters.AddWithValue("@p_stut_factor", Convert.ToInt32(chbx_pactive_factor.Checked));

                cmd.Parameters.AddWithValue("@lmargin_factor", Convert.ToDouble(mainclass.Nz(tb_Lmargin_factor.Text, "0")));
                cmd.Parameters.AddWithValue("@rmargin_factor", Convert.ToDouble(mainclass.Nz(tb_Rmargin_factor.Text, "0")));
                cmd.Parameters.AddWithValue("@tmargin_factor", Convert.ToDouble(mainclass.Nz(tb_Tmargin_factor.Text, "0")));
                cmd.Parameters.AddWithValue("@bmargin_factor", Convert.ToDouble(mainclass.Nz(tb_Bmargin_factor.Text, "0")));

                cmd.Parameters.AddWithValue("@Paper_Orientation_factor", ortn_sta_fac);

                cmd.Parameters.AddWithValue("@factor_ps", mainclass.Nz(cmb_papersourc_factor.Text.ToString(), ""));

                // The connection stays open only around the single ExecuteNonQuery.
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();


                // After the write succeeds, the number direction is passed separately: 1 for
                // right-to-left, 2 for left-to-right. The radio check above makes sure one branch
                // runs.
                if (radio_rtl.Checked)
                    main.AlterFunction_eng_numbtext(1);
                else if (radio_ltr.Checked)
                    main.AlterFunction_eng_numbtext(2);

                // Shown only when ExecuteNonQuery and the direction call both returned without
                // throwing.
                MessageBox.Show("تنظيمات با موفقيت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // These follow-up calls also run only on success; an exception earlier in the try
                // skips them.
                globalvarable.chkerror = 0;
                rpti.userset();

                objstimal.load_report_mainfactor();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "usersettings", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
            }
            // Reached after success or after either catch, so the form closes whether or not the
            // settings were written. A validation failure returns earlier and keeps the form open.
            this.Close();
        }

        /// <summary>
        /// Lists the tray names of the named printer by setting PrinterName on a fresh
        /// PrinterSettings and collecting each PaperSource.SourceName; the list may be empty. This
        /// and the three helpers below have identical bodies, and each feeds a different combo.
        /// </summary>
        private ArrayList GetPaperSources_tag(string pname)
        {
            ArrayList sources = new ArrayList();
            // A new PrinterSettings on every call, so each call queries the printer's trays again
            // rather than reusing an earlier list.
            System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
            pSettings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource p in pSettings.PaperSources)
            {
                sources.Add(p.SourceName.ToString());
            }
            return sources;
        }
        /// <summary>
        /// Same procedure as GetPaperSources_tag; its result becomes the DataSource of
        /// cmb_papersource_resid.
        /// </summary>
        private ArrayList GetPaperSources_resid(string pname)
        {
            ArrayList sources = new ArrayList();
            System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
            pSettings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource p in pSettings.PaperSources)
            {
                sources.Add(p.SourceName.ToString());
            }
            return sources;
        }
        /// <summary>
        /// Same procedure, used for the report tray list cmb_papars_all.
        /// </summary>
        private ArrayList GetPaperSources(string pname)
        {
            ArrayList sources = new ArrayList();
            System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
            pSettings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource p in pSettings.PaperSources)
            {
                sources.Add(p.SourceName.ToString());
            }
            return sources;
        }

        /// <summary>
        /// Same procedure, used for the invoice tray list cmb_papersourc_factor.
        /// </summary>
        private ArrayList GetPaperSources_factor(string pname)
        {
            ArrayList sources = new ArrayList();
            System.Drawing.Printing.PrinterSettings pSettings = new System.Drawing.Printing.PrinterSettings();
            pSettings.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource p in pSettings.PaperSources)
            {
                sources.Add(p.SourceName.ToString());
            }
            return sources;
        }

        private void setprog_Shown(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of every printer combo is the literal "default printer", followed by
                // each installed printer in InstalledPrinters order. Setting SelectedIndex to 0
                // gives each combo a valid selection before stored values replace it.
                cbm_printer.Items.Add("default printer");
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                    cbm_printer.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString());
                cbm_printer.SelectedIndex = 0;

                cmb_pnam_factor.Items.Add("default printer");
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                    cmb_pnam_factor.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString());
                cmb_pnam_factor.SelectedIndex = 0;

                cmb_pnam_tag.Items.Add("default printer");
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                    cmb_pnam_tag.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString());
                cmb_pnam_tag.SelectedIndex = 0;

                cmb_printer_barcod.Items.Add("default printer");
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                    cmb_printer_barcod.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString());
                cmb_printer_barcod.SelectedIndex = 0;

                cmb_printer_8cm.Items.Add("default printer");
                for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
                    cmb_printer_8cm.Items.Add(System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString());
                cmb_printer_8cm.SelectedIndex = 0;

                // dbo.factor_sort supplies the invoice sort options, shown by nam and keyed by id.
                // When it has no rows, the combo is left unbound.
                DataSet dts = mainclass.selsql("select * from dbo.factor_sort");
                if (dts.Tables[0].Rows.Count > 0)
                {
                    cmb_sort_factor.DataSource = dts.Tables[0];
                    cmb_sort_factor.DisplayMember = "nam";
                    cmb_sort_factor.ValueMember = "id";
                }
                dts.Dispose();

                // The connection is opened before Fill, so the adapter uses it as it is and leaves
                // it open until the Close near the end of the try.
                SqlCommand cmd = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 6);

                cmd.Connection.Open();

                DataSet ds = new DataSet();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);

                // Table 0 holds one row of general flags. Each pfs column goes through
                // Convert.ToBoolean, so any nonzero numeric value checks its box.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    chbx_chk_pstate.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs1"]);
                    cmb_sort_factor.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["pfs2"]);
                    chbx_printersource.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs3"]);
                    chbx_insert_work.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs4"]);
                    chbx_gridseting.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs5"]);
                    chbx_ptag_chkala.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs6"]);
                    chbx_date_format.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs7"]);
                    chbx_usefarsisaz.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs8"]);
                    chbx_farsilanguage.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs9"]);
                    chbx_barcod.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs10"]);
                    // pfs11 sets exactly one direction radio: true checks radio_rtl, false checks
                    // radio_ltr. This matches the rule bt_sabt_Click enforces on save.
                    radio_rtl.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs11"]);
                    radio_ltr.Checked = !Convert.ToBoolean(ds.Tables[0].Rows[0]["pfs11"]);

                    // The barcode and 8 cm printer names are assigned as text over the default
                    // selection made above.
                    cmb_printer_barcod.Text = ds.Tables[0].Rows[0]["printerbarcod"].ToString();
                    cmb_printer_8cm.Text = ds.Tables[0].Rows[0]["printer8cm"].ToString();
                }

                // Table 1 holds the report printer settings. Assigning chbx_printer_active here
                // raises its CheckedChanged handler, which enables or disables grbx_printer to
                // match.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    chbx_printer_active.Checked = Convert.ToBoolean(ds.Tables[1].Rows[0]["stut"]);
                    cbm_printer.Text = mainclass.Nz(ds.Tables[1].Rows[0]["printer_name"].ToString().Trim(), "");

                    // The tray list is rebuilt for the stored printer name before the stored tray
                    // text is applied, because tray names differ between printers. When that
                    // printer reports no trays, the saved tray is not restored.
                    cmb_papars_all.DataSource = GetPaperSources(cbm_printer.Text);
                    if (cmb_papars_all.Items.Count > 0)
                        cmb_papars_all.Text = mainclass.Nz(ds.Tables[1].Rows[0]["reports_ps"].ToString(), "");

                }
                // Size 4 or 5 checks rd_A4 or rd_A5, whose handlers also check the matching
                // orientation radio. The explicit Paper_Orientation step below then sets the final
                // orientation.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["paper_size"]) == 4)
                        rd_A4.Checked = true;
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["paper_size"]) == 5)
                        rd_A5.Checked = true;

                    tb_bmargin.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Buttom_margin"]));
                    tb_lmargin.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Left_margin"]));
                    tb_rmargin.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Right_margin"]));
                    tb_top_margin.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Top_margin"]));

                    tb_bmargin_Landscape.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Buttom_margin_land"]));
                    tb_lmargin_Landscape.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Left_margin_land"]));
                    tb_rmargin_Landscape.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Right_margin_land"]));
                    tb_top_margin_Landscape.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["Top_margin_land"]));


                    // Orientation is applied after paper size, so the stored value overrides the
                    // A4/A5 coupling. Values other than 1 or 2 leave the coupled choice in place.
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["Paper_Orientation"]) == 1)
                        rd_portriot.Checked = true;
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["Paper_Orientation"]) == 2)
                        rd_landscape.Checked = true;


                    // The tag section state also comes from table 1. Checking the box enables
                    // gbx_print_tag through chbx_pactive_tag_CheckedChanged.
                    chbx_pactive_tag.Checked = Convert.ToBoolean(ds.Tables[1].Rows[0]["tag_stut"]);

                    cmb_pnam_tag.Text = mainclass.Nz(ds.Tables[1].Rows[0]["tag_pnam"].ToString().Trim(), "");

                    // Only the left tag margin is read back; the other three tag boxes keep their
                    // designer defaults.
                    tb_Lmargin_tag.Text = Convert.ToString(Convert.ToDouble(ds.Tables[1].Rows[0]["tag_Lmargin"]));

                    // The tag and resid tray lists both come from the same tag printer name. Each
                    // saved tray name is restored only if its list is non-empty.
                    cmb_paparsorce_tag.DataSource = GetPaperSources_tag(cmb_pnam_tag.Text);
                    cmb_papersource_resid.DataSource = GetPaperSources_resid(cmb_pnam_tag.Text);
                    if (cmb_paparsorce_tag.Items.Count > 0)
                        cmb_paparsorce_tag.Text = mainclass.Nz(ds.Tables[1].Rows[0]["tag_papersource"].ToString(), "");
                    if (cmb_papersource_resid.Items.Count > 0)
                        cmb_papersource_resid.Text = mainclass.Nz(ds.Tables[1].Rows[0]["resid_papersource"].ToString(), "");
                }

                // Table 2 holds the invoice printer. It uses the same column names as table 1 but
                // fills the _factor controls, and the tray list is rebuilt before factor_ps is
                // restored.
                if (ds.Tables[2].Rows.Count > 0)
                {

                    chbx_pactive_factor.Checked = Convert.ToBoolean(ds.Tables[2].Rows[0]["stut"]);

                    cmb_pnam_factor.Text = mainclass.Nz(ds.Tables[2].Rows[0]["printer_name"].ToString().Trim(), "");

                    cmb_papersourc_factor.DataSource = GetPaperSources_factor(cmb_pnam_factor.Text);
                    if (cmb_papersourc_factor.Items.Count > 0)
                        cmb_papersourc_factor.Text = mainclass.Nz(ds.Tables[2].Rows[0]["factor_ps"].ToString(), "");

                    // Here paper size does not drive orientation: the handler on rd_A5_factor is
                    // empty and rd_A4_factor has none.
                    if (Convert.ToInt32(ds.Tables[2].Rows[0]["paper_size"]) == 4)
                        rd_A4_factor.Checked = true;
                    if (Convert.ToInt32(ds.Tables[2].Rows[0]["paper_size"]) == 5)
                        rd_A5_factor.Checked = true;

                    tb_Bmargin_factor.Text = Convert.ToString(Convert.ToDouble(ds.Tables[2].Rows[0]["Buttom_margin"]));
                    tb_Lmargin_factor.Text = Convert.ToString(Convert.ToDouble(ds.Tables[2].Rows[0]["Left_margin"]));
                    tb_Rmargin_factor.Text = Convert.ToString(Convert.ToDouble(ds.Tables[2].Rows[0]["Right_margin"]));
                    tb_Tmargin_factor.Text = Convert.ToString(Convert.ToDouble(ds.Tables[2].Rows[0]["Top_margin"]));

                    if (Convert.ToInt32(ds.Tables[2].Rows[0]["Paper_Orientation"]) == 1)
                        rd_portriot_factor.Checked = true;
                    if (Convert.ToInt32(ds.Tables[2].Rows[0]["Paper_Orientation"]) == 2)
                        rd_landscape_factor.Checked = true;
                }

                // This box is hidden in the designer and reset to unchecked on each load;
                // bt_sabt_Click does not send its state.
                this.chbx_RunMultipleInstanceOfApplication.Checked = (false);

                // Closes the connection used by the adapter and disposes the result set.
                cmd.Connection.Close();
                ds.Dispose();

            }
            catch (SqlException ex)
            {
                // A database error is shown and logged with step "6". Other errors are only
                // logged, and controls filled before the failure keep their values.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "usersettings", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,setprog_shown()", extention.setlenformsg(ex.Message), "");
                return;
            }

        }

        /// <summary>
        /// The save and exit buttons call myclass.s.btn_e when they gain focus and myclass.s.btn_l
        /// when they lose it.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// Passes the form to myclass.s.frm_load. setprog_Shown runs later, so this precedes the
        /// loading of printers and settings.
        /// </summary>
        private void setprog_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
        }

        private void setprog_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to koliset.SelectedTabChanged in InitializeComponent; it must stay while that
        /// subscription exists, even though its body is empty.
        /// </summary>
        private void koliset_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

        }

        private void chbx_pricview_fpage_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to uiTabPage3.Click in InitializeComponent, so it stays despite its empty
        /// body.
        /// </summary>
        private void uiTabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Because KeyPreview is on, Escape reaches this handler from any control. It closes the
        /// form without saving, just like bt_exit.
        /// </summary>
        private void setprog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// The designer starts grbx_printer disabled, so the report printer group is editable only
        /// while this box is checked. Values in a disabled group are still validated and saved by
        /// bt_sabt_Click.
        /// </summary>
        private void chbx_printer_active_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_printer_active.Checked == true)
                grbx_printer.Enabled = true;
            else
                grbx_printer.Enabled = false;
        }

        private void tb_rmargin_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_top_margin_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_lmargin_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Wired to label29.Click in InitializeComponent; the empty body keeps that reference
        /// resolving.
        /// </summary>
        private void label29_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking A4 checks portrait, and clearing A4 clears portrait. For example, clicking A5
        /// unchecks A4, so this handler clears rd_portriot, then rd_A5_CheckedChanged checks
        /// rd_landscape, and the save sends an orientation code of 2.
        /// </summary>
        private void rd_A4_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_A4.Checked == true)
                rd_portriot.Checked = true;
            if (rd_A4.Checked == false)
                rd_portriot.Checked = false;

        }

        /// <summary>
        /// Mirrors the A4 rule, pairing A5 with landscape.
        /// </summary>
        private void rd_A5_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_A5.Checked == true)
                rd_landscape.Checked = true;
            if (rd_A5.Checked == false)
                rd_landscape.Checked = false;
        }

        /// <summary>
        /// Wired to label17.Click in InitializeComponent.
        /// </summary>
        private void label17_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to rd_A5_factor.CheckedChanged; the empty body is why invoice paper size leaves
        /// invoice orientation untouched.
        /// </summary>
        private void uiRadioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to uiGroupBox9.Click in InitializeComponent.
        /// </summary>
        private void uiGroupBox9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds the report tray list to the chosen printer's sources, replacing the previous
        /// list; nothing happens while the combo text is empty.
        /// </summary>
        private void cbm_printer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cbm_printer.Text))
            {
                cmb_papars_all.DataSource = GetPaperSources(this.cbm_printer.Text);
            }
        }

        /// <summary>
        /// Same enable rule as the report printer section, applied to gbx_print_factor, which the
        /// designer starts disabled.
        /// </summary>
        private void chbx_pactive_factor_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_pactive_factor.Checked == true)
                gbx_print_factor.Enabled = true;
            else
                gbx_print_factor.Enabled = false;
        }

        /// <summary>
        /// Same rule for gbx_print_tag. The tag-section printer checks in bt_sabt_Click follow this
        /// same checkbox.
        /// </summary>
        private void chbx_pactive_tag_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_pactive_tag.Checked == true)
                gbx_print_tag.Enabled = true;
            else
                gbx_print_tag.Enabled = false;
        }

        /// <summary>
        /// Rebinds the invoice tray list whenever a different invoice printer is chosen.
        /// </summary>
        private void cmb_pnam_factor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_pnam_factor.Text))
            {
                cmb_papersourc_factor.DataSource = GetPaperSources_factor(this.cmb_pnam_factor.Text);
            }
        }

        /// <summary>
        /// A single tag printer choice rebinds both the tag and resid tray lists, so both trays
        /// always belong to the same printer.
        /// </summary>
        private void cmb_pnam_tag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_pnam_tag.Text))
            {
                cmb_paparsorce_tag.DataSource = GetPaperSources_tag(this.cmb_pnam_tag.Text);
                cmb_papersource_resid.DataSource = GetPaperSources_resid(this.cmb_pnam_tag.Text);
            }
        }

        private void cmb_factorType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after setprog_FormClosing has called save_form_setting, on every close path.
        /// </summary>
        private void setprog_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs on every close path, including Escape, bt_exit and the close that follows a save
        /// attempt.
        /// </summary>
        private void setprog_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void foroushset_Click(object sender, EventArgs e)
        {

        }

        private void tb_rmargin_Landscape_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_lmargin_Landscape_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_top_margin_Landscape_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to tb_lmargin_Landscape.TextChanged in InitializeComponent; its body is empty.
        /// </summary>
        private void tb_lmargin_Landscape_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// From here on, each Enter handler passes its control to myclass.s.enter, and the Leave
        /// handlers further down pass it to myclass.s.leave. InitializeComponent wires each pair
        /// per control.
        /// </summary>
        private void cmb_pnam_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_rmargin_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Tmargin_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Lmargin_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Bmargin_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_paparsorce_tag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_papersource_resid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// The invoice printer, tray, sort and margin controls use the same enter call.
        /// </summary>
        private void cmb_pnam_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_papersourc_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sort_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Rmargin_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Tmargin_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Lmargin_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Bmargin_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// The report printer, its portrait and landscape margins and its tray use the same enter
        /// call.
        /// </summary>
        private void cbm_printer_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_rmargin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_top_margin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_lmargin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_bmargin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_rmargin_Landscape_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_top_margin_Landscape_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_lmargin_Landscape_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_bmargin_Landscape_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_papars_all_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// The Leave counterparts start here, beginning with the report printer controls; each one
        /// matches an Enter handler above for the same control.
        /// </summary>
        private void cbm_printer_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_rmargin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_lmargin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_top_margin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_bmargin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_rmargin_Landscape_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_lmargin_Landscape_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_top_margin_Landscape_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_bmargin_Landscape_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_papars_all_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Leave handlers for the invoice section controls.
        /// </summary>
        private void cmb_pnam_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Rmargin_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Lmargin_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Tmargin_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Bmargin_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_papersourc_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_sort_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Leave handlers for the tag section controls.
        /// </summary>
        private void cmb_pnam_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_rmargin_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Lmargin_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Tmargin_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_Bmargin_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_paparsorce_tag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_papersource_resid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Swallows Enter: SuppressKeyPress stops the keystroke from reaching the tag printer, 8
        /// cm, barcode, tray and tag margin controls. The form's own KeyDown, which sees keys
        /// first, reacts only to Escape.
        /// </summary>
        private void cmb_paparsorce_tag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for the invoice printer, tray, sort and margin controls.
        /// </summary>
        private void tb_Rmargin_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for the report printer, tray and margin controls.
        /// </summary>
        private void cbm_printer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

    }
}
