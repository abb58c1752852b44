/*
 * Saves the invoice print layout settings for two layouts, A4 and A5. The settings are read from
 * form controls in a fixed order. Clicking the save button first makes sure both factor-type combo
 * boxes have a selection. It then checks that every column-width text box, first the A4 set and
 * then the A5 set, passes mainclass.IsNumeric. Next it rejects duplicate column order numbers
 * within each layout. Only then does it send every flag, width, order and size value to the
 * design_factor stored procedure in one call, refresh the report settings and close the form.
 */
namespace CYVELIN
{
    using Janus.Data;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class design_factor : orginal1
    {
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // A negative SelectedIndex means the A4 factor-type combo has no item chosen.
            if (this.cmb_factorType.SelectedIndex < 0)
            {
                // Choosing the first item here ends this click without saving, because the rest of
                // the method sits in the else branch. The user must press save again to continue.
                this.cmb_factorType.SelectedIndex = 0;
            }
            else
            {
                // The A5 combo is set to its first item on every save that gets past the A4 combo
                // check, so whatever was chosen there before is replaced.
                this.A5cmb_factorType.SelectedIndex = 0;
                // This guard follows the pattern of the A4 combo check above: with no selection,
                // pick the first item and stop.
                if (this.A5cmb_factorType.SelectedIndex < 0)
                {
                    this.A5cmb_factorType.SelectedIndex = 0;
                }
                else if (!mainclass.IsNumeric(this.tb_wavma.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد عوارض و مالیات را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Selecting the whole text and focusing the box lets the user type a
                    // replacement straight away. The user fixes one field per click.
                    this.tb_wavma.SelectAll();
                    this.tb_wavma.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wyadkala.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد یادداشت کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wyadkala.SelectAll();
                    this.tb_wyadkala.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wtakh.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد تخفیف کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wtakh.SelectAll();
                    this.tb_wtakh.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wptk.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد درصد تخفیف کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wptk.SelectAll();
                    this.tb_wptk.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wbox.Text.Trim(), "", 0, 1))
                {
                    // Checks run in the same order as the controls are listed here. If two fields
                    // are wrong, only the earlier one is reported on this click.
                    MessageBox.Show("لطفا اندازه عرض فیلد ضریب کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wbox.SelectAll();
                    this.tb_wbox.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wunit.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد واحد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wunit.SelectAll();
                    this.tb_wunit.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wnumbtxt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد تعداد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wnumbtxt.SelectAll();
                    this.tb_wnumbtxt.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wjoz.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد تعداد جزء کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wjoz.SelectAll();
                    this.tb_wjoz.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wkol.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد تعداد کل کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wkol.SelectAll();
                    this.tb_wkol.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_weuprice.Text.Trim(), "", 0, 1))
                {
                    // The message wording for each field is written out separately. Adding a new
                    // width field means adding another else-if with its own message, select and
                    // focus lines.
                    MessageBox.Show("لطفا اندازه عرض فیلد قیمت مصرف کننده کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_weuprice.SelectAll();
                    this.tb_weuprice.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wnamkala.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد نام کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wnamkala.SelectAll();
                    this.tb_wnamkala.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wfjoz.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد فی جزء را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wfjoz.SelectAll();
                    this.tb_wfjoz.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wfkol.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد فی کل را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wfkol.SelectAll();
                    this.tb_wfkol.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wfbox.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا اندازه عرض فیلد قیمت واحد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wfbox.SelectAll();
                    this.tb_wfbox.Focus();
                }
                else if (!mainclass.IsNumeric(this.tb_wmabkol.Text.Trim(), "", 0, 1))
                {
                    // This is the last A4 width check. Control reaches the else block below only
                    // when all fifteen A4 width texts have passed.
                    MessageBox.Show("لطفا اندازه عرض فیلد مبلغ کل را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_wmabkol.SelectAll();
                    this.tb_wmabkol.Focus();
                }
                else
                {
                    // The A5 width checks cover the same fifteen fields in the same order as the
                    // A4 ones. They use early returns instead of an else-if chain, which gives the
                    // same first-failure-only behaviour.
                    if (!mainclass.IsNumeric(this.A5tb_wavma.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد عوارض و مالیات را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wavma.SelectAll();
                        this.A5tb_wavma.Focus();
                        // Returning here keeps the A5 widths from reaching the duplicate-order
                        // checks and the database call while any of them is invalid.
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wyadkala.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد یادداشت کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wyadkala.SelectAll();
                        this.A5tb_wyadkala.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wtakh.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد تخفیف کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wtakh.SelectAll();
                        this.A5tb_wtakh.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wptk.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد درصد تخفیف کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wptk.SelectAll();
                        this.A5tb_wptk.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wbox.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد ضریب کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wbox.SelectAll();
                        this.A5tb_wbox.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wunit.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد واحد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wunit.SelectAll();
                        this.A5tb_wunit.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wnumbtxt.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد تعداد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wnumbtxt.SelectAll();
                        this.A5tb_wnumbtxt.Focus();
                        // Each A5 check pairs a text box with the message of its A4 counterpart.
                        // The messages do not say which layout the field belongs to, so the
                        // focused box is what tells the user it is the A5 one.
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wjoz.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد تعداد جزء کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wjoz.SelectAll();
                        this.A5tb_wjoz.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wkol.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد تعداد کل کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wkol.SelectAll();
                        this.A5tb_wkol.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_weuprice.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد قیمت مصرف کننده کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_weuprice.SelectAll();
                        this.A5tb_weuprice.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wnamkala.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد نام کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wnamkala.SelectAll();
                        this.A5tb_wnamkala.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wfjoz.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد فی جزء را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wfjoz.SelectAll();
                        this.A5tb_wfjoz.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wfkol.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد فی کل را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wfkol.SelectAll();
                        this.A5tb_wfkol.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.A5tb_wfbox.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد قیمت واحد کالا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wfbox.SelectAll();
                        this.A5tb_wfbox.Focus();
                        return;
                    }
                    // This is the last A5 width check. Passing it means all thirty width texts
                    // across both layouts have been validated.
                    if (!mainclass.IsNumeric(this.A5tb_wmabkol.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا اندازه عرض فیلد مبلغ کل را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.A5tb_wmabkol.SelectAll();
                        this.A5tb_wmabkol.Focus();
                        return;
                    }
                    // Gathers the fifteen A4 column order values as strings so that duplicates can
                    // be detected by comparing each value's string form.
                    List<string> source = new List<string>();
                    // Convert.ToString is applied to each control's Value, so two controls holding
                    // the same number produce identical strings and count as one distinct entry.
                    source.Add(Convert.ToString(this.tb_oavma.Value));
                    source.Add(Convert.ToString(this.tb_obox.Value));
                    source.Add(Convert.ToString(this.tb_oeuprice.Value));
                    source.Add(Convert.ToString(this.tb_ofbox.Value));
                    source.Add(Convert.ToString(this.tb_ofjoz.Value));
                    source.Add(Convert.ToString(this.tb_ofkol.Value));
                    source.Add(Convert.ToString(this.tb_ojoz.Value));
                    source.Add(Convert.ToString(this.tb_okol.Value));
                    source.Add(Convert.ToString(this.tb_omabkol.Value));
                    source.Add(Convert.ToString(this.tb_onamkala.Value));
                    source.Add(Convert.ToString(this.tb_onumbtxt.Value));
                    source.Add(Convert.ToString(this.tb_optk.Value));
                    source.Add(Convert.ToString(this.tb_otakh.Value));
                    source.Add(Convert.ToString(this.tb_ounit.Value));
                    source.Add(Convert.ToString(this.tb_oyadkala.Value));
                    // Distinct removes repeated strings, so any repeat makes the counts differ.
                    // For example, if the discount and unit boxes both hold 4, the list has 15
                    // entries but only 14 distinct ones, and the save is refused.
                    if (source.Count != source.Distinct<string>().Count<string>())
                    {
                        // The warning names the A4 layout in its text. Since the save path lives
                        // in the else branch, nothing is written and the form stays open.
                        MessageBox.Show("در لیست ترتیب فیلدهای فاکتور \r\n a4 \r\n مقدار تکراری وجود دارد \r\n لطفا ابتدا ترتیب فیلدها را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // The A5 order values are added in a different sequence from the A4 list.
                        // That has no effect here, because only the count of distinct values is
                        // compared.
                        List<string> list2 = new List<string>();
                        list2.Add(Convert.ToString(this.A5tb_oavma.Value));
                        list2.Add(Convert.ToString(this.A5tb_obox.Value));
                        list2.Add(Convert.ToString(this.A5tb_oeuprice.Value));
                        list2.Add(Convert.ToString(this.A5tb_ofbox.Value));
                        list2.Add(Convert.ToString(this.A5tb_ojoz.Value));
                        list2.Add(Convert.ToString(this.A5tb_okol.Value));
                        list2.Add(Convert.ToString(this.A5tb_omabkol.Value));
                        list2.Add(Convert.ToString(this.A5tb_onamkala.Value));
                        list2.Add(Convert.ToString(this.A5tb_onumbtxt.Value));
                        list2.Add(Convert.ToString(this.A5tb_optk.Value));
                        list2.Add(Convert.ToString(this.A5tb_otakh.Value));
                        list2.Add(Convert.ToString(this.A5tb_ounit.Value));
                        list2.Add(Convert.ToString(this.A5tb_oyadkala.Value));
                        list2.Add(Convert.ToString(this.A5tb_ofjoz.Value));
                        list2.Add(Convert.ToString(this.A5tb_ofkol.Value));
                        // Same duplicate test for the A5 layout. It runs only once the A4 orders
                        // are all unique, so on one click at most one layout's duplicate warning
                        // appears.
                        if (list2.Count != list2.Distinct<string>().Count<string>())
                        {
                            // Like the A4 warning, this one names its layout and leaves the form
                            // open without saving.
                            MessageBox.Show("در لیست ترتیب فیلدهای فاکتور\r\n a5 \r\n مقدار تکراری وجود دارد \r\n لطفا ابتدا ترتیب فیلدها را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            // Holds the procedure's @err result after execution. It starts at 0 so
                            // that it has a value before the try block assigns it.
                            int num = 0;
                            try
                            {
                                // A new SqlConnection is built from mainclass.ConString for this
                                // one call. The command runs the design_factor stored procedure
                                // rather than inline SQL.
                                SqlCommand command = new SqlCommand("design_factor", new SqlConnection(mainclass.ConString()))
                                {
                                    CommandType = CommandType.StoredProcedure
                                };
                                // @st is sent as 2 on every call from this handler. The procedure
                                // decides what that mode value does.
                                command.Parameters.AddWithValue("@st", 2);
                                // Each checkbox becomes an integer flag, because Convert.ToInt32
                                // on a bool gives 1 for true and 0 for false.
                                command.Parameters.AddWithValue("@pcolor_title", Convert.ToInt32(this.chbx_color_title.Checked));
                                command.Parameters.AddWithValue("@p_avma", Convert.ToInt32(this.chbx_pavma.Checked));
                                command.Parameters.AddWithValue("@p_yadkala", Convert.ToInt32(this.chbx_pyadkala.Checked));
                                command.Parameters.AddWithValue("@p_takhkala", Convert.ToInt32(this.chbx_ptakhkala.Checked));
                                command.Parameters.AddWithValue("@p_ptk", Convert.ToInt32(this.chbx_pptk.Checked));
                                command.Parameters.AddWithValue("@p_box", Convert.ToInt32(this.chbx_pbox.Checked));
                                command.Parameters.AddWithValue("@p_unit", Convert.ToInt32(this.chbx_punit.Checked));
                                // The number-text flag comes from a radio button's Checked state,
                                // unlike its neighbours, which read checkboxes.
                                command.Parameters.AddWithValue("@p_numbtxt", Convert.ToInt32(this.rd_pnumbtxt.Checked));
                                command.Parameters.AddWithValue("@p_yadnaghd", Convert.ToInt32(this.chbx_pyad_footer.Checked));
                                command.Parameters.AddWithValue("@p_yadke", Convert.ToInt32(this.chbx_pyad_kasr_ezafe.Checked));
                                command.Parameters.AddWithValue("@p_visitornam", Convert.ToInt32(this.chbx_pvnam_title.Checked));
                                command.Parameters.AddWithValue("@pset_active", Convert.ToInt32(this.chbx_active_pstimal.Checked));
                                command.Parameters.AddWithValue("@p_euprice", Convert.ToInt32(this.chbx_peuprice.Checked));
                                command.Parameters.AddWithValue("@p_namkala", Convert.ToInt32(this.chbx_pnamkala.Checked));
                                command.Parameters.AddWithValue("@p_fjoz", Convert.ToInt32(this.chbx_pfjoz.Checked));
                                command.Parameters.AddWithValue("@p_fkol", Convert.ToInt32(this.chbx_pfkol.Checked));
                                command.Parameters.AddWithValue("@p_fbox", Convert.ToInt32(this.chbx_pfbox.Checked));
                                command.Parameters.AddWithValue("@p_mabkol", Convert.ToInt32(this.chbx_pmabkol.Checked));
                                command.Parameters.AddWithValue("@w_avma", Convert.ToDouble(mainclass.Nz(this.tb_wavma.Text, "0")));
                                command.Parameters.AddWithValue("@w_yadkala", Convert.ToDouble(mainclass.Nz(this.tb_wyadkala.Text, "0")));
                                command.Parameters.AddWithValue("@w_takhkala", Convert.ToDouble(mainclass.Nz(this.tb_wtakh.Text, "0")));
                                command.Parameters.AddWithValue("@w_ptk", Convert.ToDouble(mainclass.Nz(this.tb_wptk.Text, "0")));
                                command.Parameters.AddWithValue("@w_box", Convert.ToDouble(mainclass.Nz(this.tb_wbox.Text, "0")));
                                command.Parameters.AddWithValue("@w_unit", Convert.ToDouble(mainclass.Nz(this.tb_wunit.Text, "0")));
                                command.Parameters.AddWithValue("@w_numbtxt", Convert.ToDouble(mainclass.Nz(this.tb_wnumbtxt.Text, "0")));
                                // The parameter names say numbjoz and numbkol while the controls
                                // are tb_wjoz and tb_wkol. Renaming either side means keeping this
                                // pairing intact.
                                command.Parameters.AddWithValue("@w_numbjoz", Convert.ToDouble(mainclass.Nz(this.tb_wjoz.Text, "0")));
                                command.Parameters.AddWithValue("@w_numbkol", Convert.ToDouble(mainclass.Nz(this.tb_wkol.Text, "0")));
                                command.Parameters.AddWithValue("@w_euprice", Convert.ToDouble(mainclass.Nz(this.tb_weuprice.Text, "0")));
                                command.Parameters.AddWithValue("@w_namkala", Convert.ToDouble(mainclass.Nz(this.tb_wnamkala.Text, "0")));
                                command.Parameters.AddWithValue("@w_fjoz", Convert.ToDouble(mainclass.Nz(this.tb_wfjoz.Text, "0")));
                                command.Parameters.AddWithValue("@w_fkol", Convert.ToDouble(mainclass.Nz(this.tb_wfkol.Text, "0")));
                                command.Parameters.AddWithValue("@w_fbox", Convert.ToDouble(mainclass.Nz(this.tb_wfbox.Text, "0")));
                                command.Parameters.AddWithValue("@w_mabkol", Convert.ToDouble(mainclass.Nz(this.tb_wmabkol.Text, "0")));
                                // Order values are turned into strings with Value.ToString, passed
                                // through mainclass.Nz with "0", and converted with
                                // Convert.ToInt32. A Value of 3 goes out as "3" and then 3. These
                                // are the same values whose string forms were checked for
                                // duplicates above.
                                command.Parameters.AddWithValue("@or_avma", Convert.ToInt32(mainclass.Nz(this.tb_oavma.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_yadkala", Convert.ToInt32(mainclass.Nz(this.tb_oyadkala.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_takhkala", Convert.ToInt32(mainclass.Nz(this.tb_otakh.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_ptk", Convert.ToInt32(mainclass.Nz(this.tb_optk.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_box", Convert.ToInt32(mainclass.Nz(this.tb_obox.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_unit", Convert.ToInt32(mainclass.Nz(this.tb_ounit.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_numbtxt", Convert.ToInt32(mainclass.Nz(this.tb_onumbtxt.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_numbjoz", Convert.ToInt32(mainclass.Nz(this.tb_ojoz.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_numbkol", Convert.ToInt32(mainclass.Nz(this.tb_okol.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_euprice", Convert.ToInt32(mainclass.Nz(this.tb_oeuprice.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_namkala", Convert.ToInt32(mainclass.Nz(this.tb_onamkala.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_fjoz", Convert.ToInt32(mainclass.Nz(this.tb_ofjoz.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_fkol", Convert.ToInt32(mainclass.Nz(this.tb_ofkol.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_fbox", Convert.ToInt32(mainclass.Nz(this.tb_ofbox.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@or_mabkol", Convert.ToInt32(mainclass.Nz(this.tb_omabkol.Value.ToString(), "0")));
                                // The two A4 size up-down controls are sent under the parameter
                                // names @gfs28 and @gfs29, using the same Nz and Int32 conversion
                                // as the order values.
                                command.Parameters.AddWithValue("@gfs28", Convert.ToInt32(mainclass.Nz(this.nupd_sizeftxt.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@gfs29", Convert.ToInt32(mainclass.Nz(this.nupd_sizefnumber.Value.ToString(), "0")));
                                // The A5 block repeats the A4 flags, widths and orders with an A5
                                // prefix on both the controls and the parameter names. Both
                                // layouts are saved together in this one procedure call.
                                command.Parameters.AddWithValue("@A5pcolor_title", Convert.ToInt32(this.A5chbx_color_title.Checked));
                                command.Parameters.AddWithValue("@A5p_avma", Convert.ToInt32(this.A5chbx_pavma.Checked));
                                command.Parameters.AddWithValue("@A5p_yadkala", Convert.ToInt32(this.A5chbx_pyadkala.Checked));
                                command.Parameters.AddWithValue("@A5p_takhkala", Convert.ToInt32(this.A5chbx_ptakhkala.Checked));
                                command.Parameters.AddWithValue("@A5p_ptk", Convert.ToInt32(this.A5chbx_pptk.Checked));
                                command.Parameters.AddWithValue("@A5p_box", Convert.ToInt32(this.A5chbx_pbox.Checked));
                                command.Parameters.AddWithValue("@A5p_unit", Convert.ToInt32(this.A5chbx_punit.Checked));
                                // As in the A4 set, the A5 number-text flag is read from a radio
                                // button.
                                command.Parameters.AddWithValue("@A5p_numbtxt", Convert.ToInt32(this.A5rd_pnumbtxt.Checked));
                                command.Parameters.AddWithValue("@A5p_yadnaghd", Convert.ToInt32(this.A5chbx_pyad_footer.Checked));
                                command.Parameters.AddWithValue("@A5p_yadke", Convert.ToInt32(this.A5chbx_pyad_kasr_ezafe.Checked));
                                command.Parameters.AddWithValue("@A5p_visitornam", Convert.ToInt32(this.A5chbx_pvnam_title.Checked));
                                command.Parameters.AddWithValue("@A5pset_active", Convert.ToInt32(this.A5chbx_active_pstimal.Checked));
                                command.Parameters.AddWithValue("@A5p_euprice", Convert.ToInt32(this.A5chbx_peuprice.Checked));
                                command.Parameters.AddWithValue("@A5p_namkala", Convert.ToInt32(this.A5chbx_pnamkala.Checked));
                                command.Parameters.AddWithValue("@A5p_fjoz", Convert.ToInt32(this.A5chbx_pfjoz.Checked));
                                command.Parameters.AddWithValue("@A5p_fkol", Convert.ToInt32(this.A5chbx_pfkol.Checked));
                                command.Parameters.AddWithValue("@A5p_fbox", Convert.ToInt32(this.A5chbx_pfbox.Checked));
                                command.Parameters.AddWithValue("@A5p_mabkol", Convert.ToInt32(this.A5chbx_pmabkol.Checked));
                                command.Parameters.AddWithValue("@A5w_avma", Convert.ToDouble(mainclass.Nz(this.A5tb_wavma.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_yadkala", Convert.ToDouble(mainclass.Nz(this.A5tb_wyadkala.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_takhkala", Convert.ToDouble(mainclass.Nz(this.A5tb_wtakh.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_ptk", Convert.ToDouble(mainclass.Nz(this.A5tb_wptk.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_box", Convert.ToDouble(mainclass.Nz(this.A5tb_wbox.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_unit", Convert.ToDouble(mainclass.Nz(this.A5tb_wunit.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_numbtxt", Convert.ToDouble(mainclass.Nz(this.A5tb_wnumbtxt.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_numbjoz", Convert.ToDouble(mainclass.Nz(this.A5tb_wjoz.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_numbkol", Convert.ToDouble(mainclass.Nz(this.A5tb_wkol.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_euprice", Convert.ToDouble(mainclass.Nz(this.A5tb_weuprice.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_namkala", Convert.ToDouble(mainclass.Nz(this.A5tb_wnamkala.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_fjoz", Convert.ToDouble(mainclass.Nz(this.A5tb_wfjoz.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_fkol", Convert.ToDouble(mainclass.Nz(this.A5tb_wfkol.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_fbox", Convert.ToDouble(mainclass.Nz(this.A5tb_wfbox.Text, "0")));
                                command.Parameters.AddWithValue("@A5w_mabkol", Convert.ToDouble(mainclass.Nz(this.A5tb_wmabkol.Text, "0")));
                                command.Parameters.AddWithValue("@A5or_avma", Convert.ToInt32(mainclass.Nz(this.A5tb_oavma.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_yadkala", Convert.ToInt32(mainclass.Nz(this.A5tb_oyadkala.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_takhkala", Convert.ToInt32(mainclass.Nz(this.A5tb_otakh.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_ptk", Convert.ToInt32(mainclass.Nz(this.A5tb_optk.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_box", Convert.ToInt32(mainclass.Nz(this.A5tb_obox.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_unit", Convert.ToInt32(mainclass.Nz(this.A5tb_ounit.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_numbtxt", Convert.ToInt32(mainclass.Nz(this.A5tb_onumbtxt.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_numbjoz", Convert.ToInt32(mainclass.Nz(this.A5tb_ojoz.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_numbkol", Convert.ToInt32(mainclass.Nz(this.A5tb_okol.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_euprice", Convert.ToInt32(mainclass.Nz(this.A5tb_oeuprice.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_namkala", Convert.ToInt32(mainclass.Nz(this.A5tb_onamkala.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_fjoz", Convert.ToInt32(mainclass.Nz(this.A5tb_ofjoz.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_fkol", Convert.ToInt32(mainclass.Nz(this.A5tb_ofkol.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_fbox", Convert.ToInt32(mainclass.Nz(this.A5tb_ofbox.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5or_mabkol", Convert.ToInt32(mainclass.Nz(this.A5tb_omabkol.Value.ToString(), "0")));
                                // The A5 size parameters are named after their controls, unlike
                                // the A4 pair sent as @gfs28 and @gfs29.
                                command.Parameters.AddWithValue("@A5nupd_sizeftxt", Convert.ToInt32(mainclass.Nz(this.A5nupd_sizeftxt.Value.ToString(), "0")));
                                command.Parameters.AddWithValue("@A5nupd_sizefnumber", Convert.ToInt32(mainclass.Nz(this.A5nupd_sizefnumber.Value.ToString(), "0")));
                                // The connection is opened only after all input parameters are
                                // built, so a conversion failure above happens before any
                                // connection is opened.
                                command.Connection.Open();
                                // The output parameter must be in the collection before
                                // ExecuteNonQuery so that the procedure can write the error code
                                // back into it.
                                SqlParameter parameter = command.Parameters.Add("@err", SqlDbType.Int);
                                parameter.Direction = ParameterDirection.Output;
                                command.ExecuteNonQuery();
                                // The value is unboxed straight to int. If the procedure left @err
                                // null, the value would be DBNull and the cast would throw
                                // InvalidCastException, which lands in the general catch below.
                                num = (int)command.Parameters["@err"].Value;
                                // A result of -1 means the procedure itself rejected the save
                                // because of duplicate field order numbers, as a server-side
                                // version of the checks above.
                                if (num == -1)
                                {
                                    MessageBox.Show("ثبت امکان پذیر نیست , شماره ترتیب فیلدها تکراری نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    // Returning here skips the connection close, the settings
                                    // refresh and base.Close, so the form stays open for
                                    // correction.
                                    return;
                                }
                                // The connection is closed only on the success path, after @err
                                // has been read.
                                command.Connection.Close();
                                // Resets the shared globalvarable.chkerror flag to zero after a
                                // successful save.
                                globalvarable.chkerror = 0L;
                                // rpti.userset and then objstimal.load_report_mainfactor run only
                                // after the database write succeeds, so they see the settings just
                                // saved.
                                rpti.userset();
                                objstimal.load_report_mainfactor();
                                // The success message appears after the refresh calls have
                                // returned, so an exception inside them skips this message and
                                // goes to the catch handlers.
                                MessageBox.Show("تنظيمات با موفقيت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            catch (SqlException exception)
                            {
                                // Database errors are shown to the user through setlenformsg and
                                // then logged with the form's Name, the tag "usersettings" and the
                                // code "2".
                                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(base.Name, "usersettings", exception.Message.setlenformsg(), "2");
                            }
                            catch (Exception exception2)
                            {
                                // Any other exception, such as a conversion failure or an error in
                                // the refresh calls, is only logged. The user sees no message, and
                                // the form still closes.
                                run_sp.set_exception_log(base.Name, "no_sp,bt_sabt_click()", exception2.Message.setlenformsg(), "");
                            }
                            // This line runs after a success and after either catch, but not after
                            // the early returns above. A caught failure therefore closes the form
                            // just as a successful save does.
                            base.Close();
                        }
                    }
                }
            }
        }
    }
}
