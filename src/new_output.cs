/*
 * Collects a new output's title, date and two level selections, checks them, and saves them as a
 * new record. Load fills both combo boxes through AccessToDB and puts today's Shamsi date in the
 * date box. The Enter key moves focus along a fixed chain: title, date, sixth level, fifth level,
 * description, then the save button. The save click checks each field in turn and asks the
 * database whether the title is already used before calling run_sp.insert_anbaroutput. On success
 * the new id is put in Tag and the form closes with OK, so a caller can read both after the form
 * returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class new_output : orginal1
    {
        /// <summary>
        /// Used only on Load, to fill cmb_driver with level-five rows and cmb_forushande with
        /// level-six rows.
        /// </summary>
        private AccessToDB db = new AccessToDB();

        public new_output()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each check that fails shows a message, focuses the field at fault and returns without
        /// saving. Later checks run only when earlier ones pass, so the database lookup for
        /// duplicates happens only for a title that is non-empty and not numeric.
        /// </summary>
        private void btn_sbtoutput_Click(object sender, EventArgs e)
        {
            try
            {
                int forushandeId = 0;
                int driverId = 0;
                if (string.IsNullOrEmpty(tb_outputnam.Text.Trim()))
                {
                    MessageBox.Show("لطفا عنوان خروجي را وارد كنيد");
                    tb_outputnam.Focus();
                    return;
                }
                // A title that mainclass.IsNumeric accepts as a number is rejected.
                if (mainclass.IsNumeric(tb_outputnam.Text, "", 0, 0))
                {
                    MessageBox.Show("نام خروجی نمی تواند عدد باشد", "آرتان", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_outputnam.Focus();
                    return;
                }
                string outputName;
                string name = tb_outputnam.Text.Trim();
                // Goes to the database through repeatyname; a duplicate clears the title box so it
                // can be typed again.
                if (repeatyname(name))
                {
                    MessageBox.Show(" اين نام تكراري است  ", "نرم افزار حسابداري آرتان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_outputnam.Clear();
                    tb_outputnam.Focus();
                    return;
                }
                if (cmb_forushande.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام فروشنده را انتخاب كنيد");
                    cmb_forushande.Focus();
                    return;
                }
                if (cmb_driver.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام راننده را انتخاب كنيد");
                    cmb_driver.Focus();
                    return;
                }
                // The SelectedIndex checks above do not ensure a SelectedValue, so an item without
                // a value is saved with id 0.
                if (cmb_forushande.SelectedValue != null)
                    forushandeId = Convert.ToInt32(cmb_forushande.SelectedValue);
                if (cmb_driver.SelectedValue != null)
                    driverId = Convert.ToInt32(cmb_driver.SelectedValue);
                outputName = tb_outputnam.Text.ToString();
                string outputDate = tb_OutputDate.Text.Trim();
                if (string.IsNullOrEmpty(outputDate))
                {
                    MessageBox.Show("لطفا تاریخ خروجی را وارد كنيد");
                    tb_OutputDate.Focus();
                    return;
                }
                // The date is normalised by machdate first, and the range, limit and future checks
                // all run on that normalised text.
                outputDate = main.machdate(outputDate);
                if (!main.isdatep(outputDate))
                {
                    MessageBox.Show("لطفا تاريخ خروجی را اصلاح كنيد");
                    tb_OutputDate.Focus();
                    return;
                }
                if (!main.Is_DateLimitOK(outputDate))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري آرتان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_OutputDate.Focus();
                    return;
                }
                if (!main.Is_DateOkForFuture(outputDate))
                {
                    MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري آرتان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_OutputDate.Focus();
                    return;
                }
                // Converts the box's current text to a Gregorian DateTime; text that
                // Convert.ToDateTime cannot parse throws, and the catch below reports it.
                DateTime miladiDate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_OutputDate.Text));
                if (run_sp.insert_anbaroutput("", miladiDate, outputName, forushandeId, driverId))
                {
                    MessageBox.Show("خروجي ثبت شد", "نرم افزار حسابداري آرتان", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Takes the largest id in outputlist as the new record's id and hands it to
                    // the caller through Tag.
                    long newId = mainclass.Dmax("id", "outputlist", "");
                    this.Tag = newId.ToString();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("ثبت انجام نشد");
                    // Setting DialogResult on a form shown with ShowDialog ends the dialog, so the
                    // caller sees No without Close being called.
                    DialogResult = DialogResult.No;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6601);
            }
        }

        private bool repeatyname(string outputnam)
        {
            int count = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    int st = 1;
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "frmoutput_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@outputnam", outputnam);
                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    // The scalar result is not used; the output parameter's value is set once the
                    // command has run. A DBNull there makes the int cast throw, and the general
                    // catch below handles it.
                    cmd.ExecuteScalar();
                    count = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "frmoutput_sp", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(ex.Message), "");
                }
            }
            finally
            {
                // Runs on every path, so the connection is closed whether the lookup succeeds or
                // fails.
                con.Close();
            }
            return count > 0;
        }

        /// <summary>
        /// Closes with Cancel and leaves Tag unset, so a caller can tell that nothing was saved.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// frm_load runs before the controls are filled; the date default is written after the
        /// combos are loaded.
        /// </summary>
        private void new_output_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            db.Select_lvl5(cmb_driver);
            db.Select_lvl6(cmb_forushande);
            tb_OutputDate.Text = mainclass.ShamsiDateNow();
            tb_outputnam.Focus();
        }

        /// <summary>
        /// SuppressKeyPress keeps the Return key from reaching the combo box after focus has moved
        /// to the driver list.
        /// </summary>
        private void cmb_forushande_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmb_driver.Focus();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6644);
            }
        }

        private void cmb_driver_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    tb_description.Focus();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6645);
            }
        }

        /// <summary>
        /// tb_description is multiline, so suppressing Return here also stops a line break from
        /// being inserted when focus jumps to the save button.
        /// </summary>
        private void tb_description_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btn_sbtoutput.Focus();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6646);
            }
        }

        private void tb_OutputDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmb_forushande.Focus();
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6668);
            }
        }

        private void tb_outputnam_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting the whole date lets a new date replace the default instead of being added to
        /// it.
        /// </summary>
        private void tb_OutputDate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            try
            {
                tb_OutputDate.SelectAll();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6669);
            }
        }

        /// <summary>
        /// Replaces the box's text only when the normalised form passes isdatep; a bad date stays
        /// as it was typed, and the save checks reject it.
        /// </summary>
        private void tb_OutputDate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            string date = tb_OutputDate.Text.Trim();
            if (!string.IsNullOrEmpty(date))
            {
                date = main.machdate(date);
                if (main.isdatep(date))
                    tb_OutputDate.Text = date;
            }
        }

        private void tb_outputnam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_OutputDate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void new_output_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void new_output_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so settings are saved before frm_close runs.
        /// </summary>
        private void new_output_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }
    }
}
