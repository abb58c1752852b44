/*
 * Edits and stores the layout of a printed check. Each font button opens the shared fontDialog1,
 * seeded from a name text box, a color-name text box and a size spinner. On OK it writes the
 * choice back into those controls, into per-field font, size, style and color fields, and into a
 * preview label whose position is then reset. Position spinners move a preview label and then run
 * a location check. Size spinners store the value and pass it to _size with a field key.
 * btnsave_Click copies every spinner into integer fields and runs one stored procedure once per
 * printed field, choosing insert or update from chkCheckName, while btnDelete_Click removes the
 * check selected in cmbChkNames.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_ChkSetting : Form
    {
        /// <summary>
        /// Font button for labelPriceNum. The dialog opens on the font name in textBox8, the size
        /// in dbpriceNumFont and the color named in textBox7, and on OK all three plus the mab_a_*
        /// fields and the label are updated.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            FontStyle a;
            // The size goes from decimal to string to float, and the style comes from the label's
            // current font, so the dialog opens on the style already shown.
            System.Drawing.Font font1 = new System.Drawing.Font(textBox8.Text.Trim(), float.Parse(dbpriceNumFont.Value.ToString()), labelPriceNum.Font.Style);
            // Color.FromName does not throw on an unrecognized name; it returns a color whose ARGB
            // components are all zero.
            Color color1 = System.Drawing.Color.FromName(textBox7.Text.Trim());

            fontDialog1.Color = color1;
            fontDialog1.Font = font1;
            // ShowColor is needed for the dialog to offer a color choice, otherwise
            // fontDialog1.Color would just echo color1 back.
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox8.Text = fontDialog1.Font.Name;
                // Storing only the color's name means the next opening rebuilds it through
                // FromName, which only recognizes known color names.
                textBox7.Text = fontDialog1.Color.Name;
                mab_a_color = fontDialog1.Color;
                mab_a_sty = fontDialog1.Font.Style;
                a = fontDialog1.Font.Style;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the chosen size is
                // outside the control's Minimum to Maximum, which would skip the rest of this
                // block with the text boxes already changed.
                dbpriceNumFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                // The preview font is built in points with character set argument 178, the same
                // construction every font button in this form uses.
                System.Drawing.Font font2 = new System.Drawing.Font(textBox8.Text, float.Parse(dbpriceNumFont.Value.ToString()), a, System.Drawing.GraphicsUnit.Point, 178);
                labelPriceNum.Font = font2;
                labelPriceNum.ForeColor = mab_a_color;
                // btnsave_Click sends mab_a_font, mab_a_siz and mab_a_color for the mab_a row but
                // reads the style from labelPriceNum.Font, so the label font set above is what
                // carries the style into the database.
                mab_a_font = textBox8.Text;
                mab_a_siz = float.Parse(dbpriceNumFont.Value.ToString());
                mab_a_sty = a;
                // Repositions after the font change, passing the same right and top spinners that
                // the position handlers use.
                SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);

            }
        }

        /// <summary>
        /// Horizontal spinner for labelPriceNum: the label is re-placed from both spinners, then
        /// only the horizontal check runs.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
            CheckControlLocation_Left(labelPriceNum, dbpriceNumRight);
        }

        /// <summary>
        /// Vertical spinner for labelPriceNum: same re-placement, followed by the top check
        /// instead.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
            CheckControlLocation_Top(labelPriceNum, dbpriceNumTop);
        }

        /// <summary>
        /// The spinner value is parsed twice into the same float. mab_a_siz is what save sends, and
        /// "mab_a" is also the p_name_l value written for this field.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            float size1 = float.Parse(dbpriceNumFont.Value.ToString());
            mab_a_siz = float.Parse(dbpriceNumFont.Value.ToString());
            _size(size1,"mab_a");
        }

        /// <summary>
        /// Horizontal spinner for the optional labelPerferazh, following the same place-then-check
        /// order as the price label.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
            CheckControlLocation_Left(labelPerferazh, dbPerfrazhRight);
        }

        /// <summary>
        /// Vertical spinner for labelPerferazh.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
            CheckControlLocation_Top(labelPerferazh, dbPerfrazhTop);
        }

        /// <summary>
        /// When cleared, hides labelPerferazh and disables its name, color, size, position and
        /// font-button controls; btnsave_Click still writes the perf row, with p_view_l set from
        /// this box.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == false)
            {
                labelPerferazh.Visible = false;
                labelPerferazh.Visible = false;
                textBox10.Enabled = false;
                textBox9.Enabled = false;
                dbPerfrazhFont.Enabled = false;
                button6.Enabled = false;
                dbPerfrazhTop.Enabled = false;
                dbPerfrazhRight.Enabled = false;

            }
            else
            {
                labelPerferazh.Visible = true;
                labelPerferazh.Visible = true;
                textBox10.Enabled = true;
                textBox9.Enabled = true;
                dbPerfrazhFont.Enabled = true;
                button6.Enabled = true;
                dbPerfrazhTop.Enabled = true;
                dbPerfrazhRight.Enabled = true;

            }
        }

        /// <summary>
        /// Font button for labelPerferazh, the same flow as button5_Click with textBox10 (font
        /// name), textBox9 (color name) and dbPerfrazhFont (size); on OK it sets perf_color,
        /// perf_font, perf_siz, perf_sty and the label.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            FontStyle a;
            System.Drawing.Font font1 = new System.Drawing.Font(textBox10.Text.Trim(), float.Parse(dbPerfrazhFont.Value.ToString()), labelPerferazh.Font.Style);
            Color color1 = System.Drawing.Color.FromName(textBox9.Text.Trim());

            fontDialog1.Color = color1;
            fontDialog1.Font = font1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox10.Text = fontDialog1.Font.Name;
                textBox9.Text = fontDialog1.Color.Name;
                perf_color = fontDialog1.Color;
                mab_a_sty = fontDialog1.Font.Style;
                a = fontDialog1.Font.Style;
                dbPerfrazhFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                // As in the other font buttons, the label font is rebuilt from the spinner value
                // after the spinner has been set from the dialog size.
                System.Drawing.Font font2 = new System.Drawing.Font(textBox10.Text, float.Parse(dbPerfrazhFont.Value.ToString()), a, System.Drawing.GraphicsUnit.Point, 178);
                labelPerferazh.Font = font2;
                labelPerferazh.ForeColor = perf_color;
                perf_font = textBox10.Text;
                perf_siz = float.Parse(dbPerfrazhFont.Value.ToString());
                perf_sty = a;
                SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);

            }
        }

        /// <summary>
        /// Stores the new size in perf_siz, the value save sends for the "perf" row, and hands it
        /// to _size with that key.
        /// </summary>
        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            float size1 = float.Parse(dbPerfrazhFont.Value.ToString());
            perf_siz = float.Parse(dbPerfrazhFont.Value.ToString());
            _size(size1, "perf");
        }

        private void textBox11_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox15_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same show/hide toggle as checkBox1_CheckedChanged, here for labelSanadNum and its
        /// controls; it also drives p_view_l of the sanad_no row on save.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox2.Checked == false)
            {
                labelSanadNum.Visible = false;
                textBox21.Enabled = false;
                textBox20.Enabled = false;
                numericUpDown21.Enabled = false;
                button9.Enabled = false;
                dbSanadNumTop.Enabled = false;
                dbSanadNumRight.Enabled = false;

            }
            else
            {
                labelSanadNum.Visible = true;
                textBox21.Enabled = true;
                textBox20.Enabled = true;
                numericUpDown21.Enabled = true;
                button9.Enabled = true;
                dbSanadNumTop.Enabled = true;
                dbSanadNumRight.Enabled = true;

            }
        }

        /// <summary>
        /// Font button for labelSanadNum using textBox21, textBox20 and numericUpDown21; results go
        /// to the sanad_no_* fields and the label.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FontStyle a;
            System.Drawing.Font font1 = new System.Drawing.Font(textBox21.Text.Trim(), float.Parse(numericUpDown21.Value.ToString()), labelSanadNum.Font.Style);
            Color color1 = System.Drawing.Color.FromName(textBox20.Text.Trim());

            fontDialog1.Color = color1;
            fontDialog1.Font = font1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox21.Text = fontDialog1.Font.Name;
                textBox20.Text = fontDialog1.Color.Name;
                sanad_no_color = fontDialog1.Color;
                sanad_no_sty = fontDialog1.Font.Style;
                a = fontDialog1.Font.Style;
                numericUpDown21.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                System.Drawing.Font font2 = new System.Drawing.Font(textBox21.Text, float.Parse(numericUpDown21.Value.ToString()), a, System.Drawing.GraphicsUnit.Point, 178);
                labelSanadNum.Font = font2;
                labelSanadNum.ForeColor = sanad_no_color;
                sanad_no_font = textBox21.Text;
                sanad_no_siz = float.Parse(numericUpDown21.Value.ToString());
                sanad_no_sty = a;
                // labelSanadNum is placed with the _Right variants, both here and in its position
                // handlers, while the price, perf and text labels use the _Left variants.
                SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);

            }
        }

        /// <summary>
        /// Horizontal spinner for labelSanadNum, with the right-side check.
        /// </summary>
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
            CheckControlLocation_Right(labelSanadNum, dbSanadNumRight);
        }

        /// <summary>
        /// Vertical spinner for labelSanadNum.
        /// </summary>
        private void numericUpDown19_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
            CheckControlLocation_Top(labelSanadNum, dbSanadNumTop);
        }

        /// <summary>
        /// Stores the size in sanad_no_siz and passes it to _size under "sanad_no".
        /// </summary>
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            float size1 = float.Parse(numericUpDown21.Value.ToString());
            sanad_no_siz = float.Parse(numericUpDown21.Value.ToString());
            _size(size1, "sanad_no");
        }

        private void textBox19_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Font button for labelConstText using textBox18, textBox17 and dbTextFont; results go to
        /// the text1_* fields and the label.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            FontStyle a;
            System.Drawing.Font font1 = new System.Drawing.Font(textBox18.Text.Trim(), float.Parse(dbTextFont.Value.ToString()), labelConstText.Font.Style);
            Color color1 = System.Drawing.Color.FromName(textBox17.Text.Trim());

            fontDialog1.Color = color1;
            fontDialog1.Font = font1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox18.Text = fontDialog1.Font.Name;
                textBox17.Text = fontDialog1.Color.Name;
                text1_color = fontDialog1.Color;
                text1_sty = fontDialog1.Font.Style;
                a = fontDialog1.Font.Style;
                dbTextFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                System.Drawing.Font font2 = new System.Drawing.Font(textBox18.Text, float.Parse(dbTextFont.Value.ToString()), a, System.Drawing.GraphicsUnit.Point, 178);
                labelConstText.Font = font2;
                labelConstText.ForeColor = text1_color;
                text1_font = textBox18.Text;
                text1_siz = float.Parse(dbTextFont.Value.ToString());
                text1_sty = a;
                SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            }
        }

        /// <summary>
        /// Stores the size in text1_siz and passes it to _size under "text1".
        /// </summary>
        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            float size1 = float.Parse(dbTextFont.Value.ToString());
            text1_siz = float.Parse(dbTextFont.Value.ToString());
            _size(size1, "text1");
        }

        /// <summary>
        /// Horizontal spinner for labelConstText.
        /// </summary>
        private void numericUpDown17_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            CheckControlLocation_Left(labelConstText, dbTextRight);
        }

        /// <summary>
        /// Vertical spinner for labelConstText.
        /// </summary>
        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            CheckControlLocation_Top(labelConstText, dbTextTop);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Yes/No question with the second button, No, as the default, so pressing Enter does
            // not delete.
            System.Windows.Forms.DialogResult result = MessageBox.Show("آیا چک حذف شود؟", "نرم افزار حسابداری نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            if (result == DialogResult.Yes)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "delete_check_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter par1 = cmd.Parameters.Add("@p_bank_id", SqlDbType.Int);
                    // Convert.ToInt32 turns a null SelectedValue, as with an empty combo, into 0,
                    // so the procedure is then called with id 0 rather than failing here.
                    par1.Value = Convert.ToInt32(cmbChkNames.SelectedValue);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("چک حذف شد");
                    // The list is refreshed only after a successful delete, because any exception
                    // jumps past this line.
                    _onvan_check();
                }
                catch (SqlException genEx)
                {
                    // SQL errors are both shown and logged under the procedure name; other
                    // exceptions are only logged, with no message to the user.
                    MessageBox.Show(genEx.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "delete_check_sp", genEx.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btnDelete_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    // Close in finally covers success and both catch paths; closing a connection
                    // that never opened does not throw.
                    con.Close();
                }
            }
        }

        /// <summary>
        /// All positions and the check height and width are copied into fields before the name
        /// check, so those fields change even when the save stops on an empty name.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            x_date = Convert.ToInt32(dbDateRight.Value);
            y_date = Convert.ToInt32(dbDateTop.Value);
            x_date_text = Convert.ToInt32(dbDateTextRight.Value);
            y_date_text = Convert.ToInt32(dbDateTextTop.Value);

            x_girn = Convert.ToInt32(dbReciverRight.Value);
            y_girn = Convert.ToInt32(dbReciverTop.Value);

            x_mab_a = Convert.ToInt32(dbpriceNumRight.Value);
            y_mab_a = Convert.ToInt32(dbpriceNumTop.Value);

            x_mab_h = Convert.ToInt32(dbPriceTextRight.Value);
            y_mab_h = Convert.ToInt32(dbPriceTextTop.Value);

            x_perf = Convert.ToInt32(dbPerfrazhRight.Value);
            y_perf = Convert.ToInt32(dbPerfrazhTop.Value);

            x_sanad_no = Convert.ToInt32(dbSanadNumRight.Value);
            y_sanad_no = Convert.ToInt32(dbSanadNumTop.Value);

            x_text1 = Convert.ToInt32(dbTextRight.Value);
            y_text1 = Convert.ToInt32(dbTextTop.Value);

            x_adad_vij = Convert.ToInt32(dbSpecialNumRight.Value);
            y_adad_vij = Convert.ToInt32(dbSpecialNumTop.Value);

            chk_h = Convert.ToInt32(tbChkHeight.Value);
            chk_w = Convert.ToInt32(tbChkWidth.Value);

            // Only an exactly empty name is rejected; a name of spaces passes and is then trimmed
            // to an empty bank_name.
            if (tbChkName.Text == "")
            {
                MessageBox.Show("لطفا نام چک را وارد نمایید");
                return;
            }

            bank_name = tbChkName.Text.Trim();

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                
                // With chkCheckName cleared this is a new check, saved with insert_check_sp and
                // bank_id 0; when it is ticked, update_check_sp is run for the id selected in
                // cmbChkNames. in_up records which path ran, for the refresh at the end.
                if (chkCheckName.Checked == false)
                {
                    in_up = 1;
                    bank_id = 0;
                    cmd.CommandText = "insert_check_sp";
                }
                else
                {
                    in_up = 0;
                    bank_id = Convert.ToInt32(cmbChkNames.SelectedValue);
                    cmd.CommandText = "update_check_sp";
                }
                cmd.CommandType = CommandType.StoredProcedure;
                // The parameters are created once and reused. Each block below overwrites their
                // values and calls ExecuteNonQuery, so the procedure runs nine times, one row per
                // field keyed by p_name_l, all with the same bank_id, bank_name and size. The
                // calls are not in a shared transaction, so an exception partway through leaves
                // the earlier rows written.
                SqlParameter par1 = cmd.Parameters.Add("p_bank_id", SqlDbType.Int);
                SqlParameter par2 = cmd.Parameters.Add("p_name_l", SqlDbType.NChar);
                SqlParameter par3 = cmd.Parameters.Add("p_size_f", SqlDbType.Float);
                SqlParameter par4 = cmd.Parameters.Add("p_name_f", SqlDbType.NChar);
                SqlParameter par5 = cmd.Parameters.Add("p_color_f", SqlDbType.NChar);
                SqlParameter par6 = cmd.Parameters.Add("p_style_f", SqlDbType.NChar);
                SqlParameter par7 = cmd.Parameters.Add("p_loc_x", SqlDbType.Int);
                SqlParameter par8 = cmd.Parameters.Add("p_loc_y", SqlDbType.Int);
                SqlParameter par9 = cmd.Parameters.Add("p_value_l", SqlDbType.NChar);
                SqlParameter par10 = cmd.Parameters.Add("p_view_l", SqlDbType.NChar);
                SqlParameter par11 = cmd.Parameters.Add("p_bank_name", SqlDbType.NChar);
                SqlParameter par12 = cmd.Parameters.Add("p_chk_h", SqlDbType.Int);
                SqlParameter par13 = cmd.Parameters.Add("p_chk_w", SqlDbType.Int);
                SqlParameter par14 = cmd.Parameters.Add("p_bank_flag", SqlDbType.Int);

                
                par1.Value = bank_id;
                par2.Value = "date1";
                par3.Value = date_siz;
                par4.Value = date_font;
                // Color.Name gives the known-color name, or an eight-digit hexadecimal ARGB string
                // for a color without a name.
                par5.Value = date_color.Name;
                // FontStyle is a flags enum, so a combined style is sent as, for example, "Bold,
                // Italic".
                par6.Value = labelDate.Font.Style.ToString();
                par7.Value = x_date;
                par8.Value = y_date;
                // Only the two date rows trim their label text; the other rows send Text
                // unchanged.
                par9.Value = labelDate.Text.Trim();
                // p_view_l is 1 for every row except perf and sanad_no, whose value comes from
                // checkBox1 and checkBox2.
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                // p_bank_flag is 0 for this first row only and 1 for the other eight rows.
                par14.Value = 0;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "datetext";
                par3.Value = date_text_siz;
                par4.Value = date_text_font;
                par5.Value = date_text_color.Name;
                par6.Value = labelDateText.Font.Style.ToString();
                par7.Value = x_date_text;
                par8.Value = y_date_text;
                par9.Value = labelDateText.Text.Trim();
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "mab_h";
                par3.Value = mab_h_siz;
                par4.Value = mab_h_font;
                par5.Value = mab_h_color.Name;
                par6.Value = labelPriceText.Font.Style.ToString();
                par7.Value = x_mab_h;
                par8.Value = y_mab_h;
                par9.Value = labelPriceText.Text;
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "girn";
                par3.Value = girn_siz;
                par4.Value = girn_font;
                par5.Value = girn_color.Name;
                par6.Value = labelReciver.Font.Style.ToString();
                par7.Value = x_girn;
                par8.Value = y_girn;
                par9.Value = labelReciver.Text;
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "mab_a";
                par3.Value = mab_a_siz;
                par4.Value = mab_a_font;
                par5.Value = mab_a_color.Name;
                par6.Value = labelPriceNum.Font.Style.ToString();
                par7.Value = x_mab_a;
                par8.Value = y_mab_a;
                par9.Value = labelPriceNum.Text;
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "perf";
                par3.Value = perf_siz;
                par4.Value = perf_font;
                par5.Value = perf_color.Name;
                par6.Value = labelPerferazh.Font.Style.ToString();
                par7.Value = x_perf;
                par8.Value = y_perf;
                par9.Value = labelPerferazh.Text;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                // par10 is set last in this block; a cleared checkBox1 still saves the perf row
                // with its font and position, only with p_view_l 0.
                if (checkBox1.Checked == true)
                    par10.Value = 1;
                else
                    par10.Value = 0;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "sanad_no";
                par3.Value = sanad_no_siz;
                par4.Value = sanad_no_font;
                par5.Value = sanad_no_color.Name;
                par6.Value = labelSanadNum.Font.Style.ToString();
                par7.Value = x_sanad_no;
                par8.Value = y_sanad_no;
                par9.Value = labelSanadNum.Text;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                // Same rule for the sanad_no row, driven by checkBox2.
                if (checkBox2.Checked == true)
                    par10.Value = 1;
                else
                    par10.Value = 0;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "text1";
                par3.Value = text1_siz;
                par4.Value = text1_font;
                par5.Value = text1_color.Name;
                par6.Value = labelConstText.Font.Style.ToString();
                par7.Value = x_text1;
                par8.Value = y_text1;
                par9.Value = labelConstText.Text;
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                par1.Value = bank_id;
                par2.Value = "adad_vij";
                par3.Value = adad_vij_siz;
                par4.Value = adad_vij_font;
                par5.Value = adad_vij_color.Name;
                par6.Value = labelSpecNum.Font.Style.ToString();
                par7.Value = x_adad_vij;
                par8.Value = y_adad_vij;
                par9.Value = labelSpecNum.Text;
                par10.Value = 1;
                par11.Value = bank_name;
                par12.Value = chk_h;
                par13.Value = chk_w;
                par14.Value = 1;
                cmd.ExecuteNonQuery();
                MessageBox.Show("اطلاعات ذخیره شد");
                // Only the update path reloads the check list through _onvan_check; after an
                // insert the combo is left as it was.
                if (in_up==0)
                    _onvan_check();
            }
            catch (SqlException genEx)
            {
                MessageBox.Show(genEx.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names both procedures because the same catch serves the insert and
                // update paths.
                run_sp.set_exception_log(this.Name, "insert_check_sp||update_check_sp", genEx.Message.setlenformsg(), "0");
            }

            catch (Exception ex)
            {
                // Non-SQL failures, such as a Convert or parse error, are logged but no message
                // box is shown.
                run_sp.set_exception_log(this.Name, "no_sp,btnsave_Click()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Handler driven by chkCheckName. Ticking it enables the combo and reloads the checks so
        /// save will update the selected one; clearing it disables the combo and empties tbChkName,
        /// so save will insert a new check once a name is entered.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCheckName.Checked == true)
            {
                cmbChkNames.Enabled = true;
                _onvan_check();
            }
            else
            {
                cmbChkNames.Enabled = false;
                tbChkName.Text = "";
            }
        }

    }
}
