/*
 * Lets the user lay out the elements printed on a check, such as the price number, the perforation
 * text, the document number and a constant text, by choosing each element's font, color, size and
 * position on preview labels. It also saves or deletes that layout through SQL Server stored
 * procedures. Each element has a font button, a size control and two position controls; their
 * handlers restyle the label, keep the form-level font name, size, style and color fields in step,
 * and call the shared placement and bounds-check helpers. btnsave_Click later reads those fields
 * and the position controls and sends one stored-procedure call per element, so the fields must
 * hold current values before saving. chkCheckName chooses between creating a new layout and
 * updating or deleting the one selected in cmbChkNames.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frm_ChkSetting : Form
    {

        /// <summary>
        /// Opens the shared fontDialog1 at the price-number element's current settings. On OK it
        /// writes the chosen font and color back into textBox8, textBox7 and dbpriceNumFont, stores
        /// them in the mab_a_* fields that btnsave_Click sends for the "mab_a" row, restyles
        /// labelPriceNum and re-places it with the left-anchored helper.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            FontStyle sty;
            // The starting font is built from the text box and the size control rather than copied
            // from the label, so values the user typed there are what the dialog opens with; only
            // the style comes from the label.
            Font f1 = new System.Drawing.Font(textBox8.Text.Trim(), float.Parse(dbpriceNumFont.Value.ToString()), labelPriceNum.Font.Style);
            Color f2 = System.Drawing.Color.FromName(textBox7.Text.Trim());
            fontDialog1.Color = f2;
            fontDialog1.Font = f1;
            // Color selection is switched on before each showing, because the same dialog instance
            // is shared by all the font buttons.
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox8.Text = fontDialog1.Font.Name;
                textBox7.Text = fontDialog1.Color.Name;
                mab_a_color = fontDialog1.Color;
                mab_a_sty = fontDialog1.Font.Style;
                sty = fontDialog1.Font.Style;
                // The float size reaches the decimal control through its string form; a size
                // outside the control's Minimum..Maximum range makes this assignment throw, and
                // with no catch here the rest of this block is skipped.
                dbpriceNumFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                // The label font is rebuilt from the control's value rather than taken straight
                // from fontDialog1.Font, so the label and mab_a_siz both follow the same number.
                Font f = new Font(textBox8.Text, float.Parse(dbpriceNumFont.Value.ToString()), sty,
                                                GraphicsUnit.Point, ((byte)(178)));
                labelPriceNum.Font = f;
                labelPriceNum.ForeColor = mab_a_color;
                mab_a_font = textBox8.Text;
                mab_a_siz = float.Parse(dbpriceNumFont.Value.ToString());
                mab_a_sty = sty;
                SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
            }
        }

        /// <summary>
        /// Horizontal-position handler for the price number: the label is first re-placed from both
        /// of its position controls, then CheckControlLocation_Left checks it against the
        /// horizontal control.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
            CheckControlLocation_Left(labelPriceNum, dbpriceNumRight);
        }

        /// <summary>
        /// Vertical counterpart of the handler above: same re-placement, then the check runs on the
        /// top control through CheckControlLocation_Top.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
            CheckControlLocation_Top(labelPriceNum, dbpriceNumTop);
        }

        /// <summary>
        /// Keeps mab_a_siz equal to the size control, so a size typed here, and not only one picked
        /// in the dialog, is what btnsave_Click sends. The key "mab_a" passed to _size is the same
        /// string the save uses as p_name_l for this element.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, EventArgs e)
        {
            float siz = float.Parse(dbpriceNumFont.Value.ToString());
            mab_a_siz = float.Parse(dbpriceNumFont.Value.ToString());
            _size(siz, "mab_a");
        }

        /// <summary>
        /// Horizontal-position handler for the perforation label, following the same
        /// place-then-check order as the price-number handlers.
        /// </summary>
        private void numericUpDown14_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
            CheckControlLocation_Left(labelPerferazh, dbPerfrazhRight);
        }

        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
            CheckControlLocation_Top(labelPerferazh, dbPerfrazhTop);
        }

        /// <summary>
        /// On/off switch for the perforation element: unchecking hides labelPerferazh and disables
        /// its font, color, size and position controls. The same checkbox sets p_view_l to 1 or 0
        /// for the "perf" row in btnsave_Click, so an unchecked element is still saved, only
        /// flagged as not shown.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked)
            {
                labelPerferazh.Visible = false; labelPerferazh.Visible = false;
                textBox10.Enabled = false;
                textBox9.Enabled = false;
                dbPerfrazhFont.Enabled = false;
                button6.Enabled = false;
                dbPerfrazhTop.Enabled = false;
                dbPerfrazhRight.Enabled = false;
            }
            else
            {
                labelPerferazh.Visible = true; labelPerferazh.Visible = true;
                textBox10.Enabled = true;
                textBox9.Enabled = true;
                dbPerfrazhFont.Enabled = true;
                button6.Enabled = true;
                dbPerfrazhTop.Enabled = true;
                dbPerfrazhRight.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as button5_Click for the perforation element, using textBox10 for the font
        /// name, textBox9 for the color and dbPerfrazhFont for the size, and storing the results in
        /// perf_color, perf_font, perf_siz and perf_sty.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            FontStyle sty;
            Font f1 = new System.Drawing.Font(textBox10.Text.Trim(), float.Parse(dbPerfrazhFont.Value.ToString()), labelPerferazh.Font.Style);
            Color f2 = System.Drawing.Color.FromName(textBox9.Text.Trim());
            fontDialog1.Color = f2;
            fontDialog1.Font = f1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox10.Text = fontDialog1.Font.Name;
                textBox9.Text = fontDialog1.Color.Name;
                perf_color = fontDialog1.Color;
                mab_a_sty = fontDialog1.Font.Style;
                sty = fontDialog1.Font.Style;
                dbPerfrazhFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font f = new Font(textBox10.Text, float.Parse(dbPerfrazhFont.Value.ToString()), sty,
                                                GraphicsUnit.Point, ((byte)(178)));
                labelPerferazh.Font = f;
                labelPerferazh.ForeColor = perf_color;
                perf_font = textBox10.Text;
                perf_siz = float.Parse(dbPerfrazhFont.Value.ToString());
                perf_sty = sty;
                SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
            }
        }

        /// <summary>
        /// Copies the perforation size into perf_siz for saving and hands it to _size under the key
        /// "perf", which matches the row name btnsave_Click uses.
        /// </summary>
        private void numericUpDown15_ValueChanged(object sender, EventArgs e)
        {
            float siz = float.Parse(dbPerfrazhFont.Value.ToString());
            perf_siz = float.Parse(dbPerfrazhFont.Value.ToString());
            _size(siz, "perf");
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
        /// Same on/off pattern as checkBox1_CheckedChanged for the document-number element; its
        /// state decides p_view_l for the "sanad_no" row when saving.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox2.Checked)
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
        /// Font picker for the document number. Unlike the other pickers in this file it places
        /// labelSanadNum with SetLabelLocation_Right, and its horizontal handler checks with
        /// CheckControlLocation_Right, so this label is positioned from the right.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            FontStyle sty;
            Font f1 = new System.Drawing.Font(textBox21.Text.Trim(), float.Parse(numericUpDown21.Value.ToString()), labelSanadNum.Font.Style);
            Color f2 = System.Drawing.Color.FromName(textBox20.Text.Trim());
            fontDialog1.Color = f2;
            fontDialog1.Font = f1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox21.Text = fontDialog1.Font.Name;
                textBox20.Text = fontDialog1.Color.Name;
                sanad_no_color = fontDialog1.Color;
                sanad_no_sty = fontDialog1.Font.Style;
                sty = fontDialog1.Font.Style;
                numericUpDown21.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font f = new Font(textBox21.Text, float.Parse(numericUpDown21.Value.ToString()), sty,
                                                GraphicsUnit.Point, ((byte)(178)));
                labelSanadNum.Font = f;
                labelSanadNum.ForeColor = sanad_no_color;
                sanad_no_font = textBox21.Text;
                sanad_no_siz = float.Parse(numericUpDown21.Value.ToString());
                sanad_no_sty = sty;
                SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
            }
        }

        /// <summary>
        /// Horizontal handler for the document number: re-places it with the right-anchored helper,
        /// then checks it with CheckControlLocation_Right.
        /// </summary>
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
            CheckControlLocation_Right(labelSanadNum, dbSanadNumRight);
        }

        /// <summary>
        /// Vertical handler for the document number; the placement stays right-anchored while only
        /// the top value is checked.
        /// </summary>
        private void numericUpDown19_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
            CheckControlLocation_Top(labelSanadNum, dbSanadNumTop);
        }

        /// <summary>
        /// Keeps sanad_no_siz in step with numericUpDown21 and passes the size to _size under the
        /// key "sanad_no".
        /// </summary>
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
            float siz = float.Parse(numericUpDown21.Value.ToString());
            sanad_no_siz = float.Parse(numericUpDown21.Value.ToString());
            _size(siz, "sanad_no");
        }

        private void textBox19_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Font picker for the constant text, following button5_Click and storing into the text1_*
        /// fields that the "text1" row sends.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            FontStyle sty;
            Font f1 = new System.Drawing.Font(textBox18.Text.Trim(), float.Parse(dbTextFont.Value.ToString()), labelConstText.Font.Style);
            Color f2 = System.Drawing.Color.FromName(textBox17.Text.Trim());
            fontDialog1.Color = f2;
            fontDialog1.Font = f1;
            fontDialog1.ShowColor = true;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox18.Text = fontDialog1.Font.Name;
                textBox17.Text = fontDialog1.Color.Name;
                text1_color = fontDialog1.Color;
                text1_sty = fontDialog1.Font.Style;
                sty = fontDialog1.Font.Style;
                dbTextFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font f = new Font(textBox18.Text, float.Parse(dbTextFont.Value.ToString()), sty,
                                                GraphicsUnit.Point, ((byte)(178)));
                labelConstText.Font = f;
                labelConstText.ForeColor = text1_color;
                text1_font = textBox18.Text;
                text1_siz = float.Parse(dbTextFont.Value.ToString());
                text1_sty = sty;
                SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            }
        }

        /// <summary>
        /// Keeps text1_siz equal to dbTextFont and passes it to _size under "text1".
        /// </summary>
        private void numericUpDown18_ValueChanged(object sender, EventArgs e)
        {
            float siz = float.Parse(dbTextFont.Value.ToString());
            text1_siz = float.Parse(dbTextFont.Value.ToString());
            _size(siz, "text1");
        }

        /// <summary>
        /// Horizontal handler for the constant-text label: left-anchored placement followed by the
        /// horizontal check.
        /// </summary>
        private void numericUpDown17_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            CheckControlLocation_Left(labelConstText, dbTextRight);
        }

        /// <summary>
        /// Vertical handler for the constant-text label: left-anchored placement followed by the
        /// top check.
        /// </summary>
        private void numericUpDown16_ValueChanged(object sender, EventArgs e)
        {

            SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
            CheckControlLocation_Top(labelConstText, dbTextTop);
        }

        /// <summary>
        /// Asks a Yes/No question, with No as the default button, and only on Yes deletes the
        /// layout selected in cmbChkNames by passing its id to delete_check_sp. Convert.ToInt32
        /// turns a null SelectedValue into 0, so with nothing selected the id sent is 0. SQL errors
        /// are shown and logged under the procedure name; any other exception is only logged, with
        /// no message to the user.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult msg_result = MessageBox.Show("آیا چک حذف شود؟", "نرم افزار حسابداری صبا", MessageBoxButtons.YesNo
  , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);

            if (msg_result == DialogResult.Yes)
            {
                // The connection is created before the try so the finally block can close it on
                // every path, including a failed Open.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "delete_check_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter pbank_id = cmd.Parameters.Add("@p_bank_id", SqlDbType.Int);
                    pbank_id.Value = Convert.ToInt32(cmbChkNames.SelectedValue);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("چک حذف شد");

                    // Reached only after the procedure returned without an exception, so the list
                    // is refreshed only after a delete that succeeded.
                    _onvan_check();
                    
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message)
  , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand
  , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "delete_check_sp", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btnDelete_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Stores the whole layout by calling one stored procedure once per element, nine calls in
        /// all, reusing a single command. Positions and the check size come from the controls; font
        /// name, size and color come from the form fields set by the handlers above; style and text
        /// come from the preview labels.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            #region assigning paremeters
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even neighbour: 12.5 becomes 12 and 13.5 becomes 14. The stored positions can
            // therefore differ slightly from fractional values shown in the controls.
            x_date = Convert.ToInt32(dbDateRight.Value);
            y_date = Convert.ToInt32(dbDateTop.Value);
            x_date_text = Convert.ToInt32(dbDateTextRight.Value); ;
            y_date_text = Convert.ToInt32(dbDateTextTop.Value);
            x_girn = Convert.ToInt32(dbReciverRight.Value); ;
            y_girn = Convert.ToInt32(dbReciverTop.Value);
            x_mab_a = Convert.ToInt32(dbpriceNumRight.Value);
            y_mab_a = Convert.ToInt32(dbpriceNumTop.Value);
            x_mab_h = Convert.ToInt32(dbPriceTextRight.Value);
            y_mab_h = Convert.ToInt32(dbPriceTextTop.Value);
            x_perf = Convert.ToInt32(dbPerfrazhRight.Value);
            y_perf = Convert.ToInt32(dbPerfrazhTop.Value);
            x_sanad_no = Convert.ToInt32(dbSanadNumRight.Value);
            y_sanad_no = Convert.ToInt32(dbSanadNumTop.Value);
            x_text1= Convert.ToInt32(dbTextRight.Value);
            y_text1 = Convert.ToInt32(dbTextTop.Value);
            x_adad_vij = Convert.ToInt32(dbSpecialNumRight.Value);
            y_adad_vij = Convert.ToInt32(dbSpecialNumTop.Value);
            chk_h = Convert.ToInt32(tbChkHeight.Value);
            chk_w = Convert.ToInt32(tbChkWidth.Value);

            #endregion
            // The name check comes after the reads above but before any database work, so an empty
            // name stops the save without opening a connection.
            if (tbChkName.Text == "")
            {
                MessageBox.Show("لطفا نام چک را وارد نمایید");
                return;
            }
            bank_name = tbChkName.Text.Trim();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // With chkCheckName off the layout is treated as new: bank_id 0 goes with every
                // row and insert_check_sp runs. Otherwise the selected entry's id goes to
                // update_check_sp. in_up records which path ran, for the refresh at the end.
                if (chkCheckName.Checked == false)
                {//if bank is new
                    in_up = 1;
                    bank_id = 0;
                    cmd.CommandText = "insert_check_sp";
                }
                else
                {//if bank existed
                    in_up = 0;
                    bank_id = Convert.ToInt32(cmbChkNames.SelectedValue);
                    cmd.CommandText = "update_check_sp";
                }
                cmd.CommandType = CommandType.StoredProcedure;
                #region paraemeter values
                // The fourteen parameters are created once, and each element block below
                // overwrites their values before its own ExecuteNonQuery. A value that a block
                // does not reassign would keep the previous block's value.
                SqlParameter pbank_id = cmd.Parameters.Add("p_bank_id", SqlDbType.Int);
                SqlParameter pname_l = cmd.Parameters.Add("p_name_l", SqlDbType.NChar);
                SqlParameter psize_f = cmd.Parameters.Add("p_size_f", SqlDbType.Float);
                SqlParameter pname_f = cmd.Parameters.Add("p_name_f", SqlDbType.NChar);
                SqlParameter pcolor_f = cmd.Parameters.Add("p_color_f", SqlDbType.NChar);
                SqlParameter pstyle_f = cmd.Parameters.Add("p_style_f", SqlDbType.NChar);
                SqlParameter ploc_x = cmd.Parameters.Add("p_loc_x", SqlDbType.Int);
                SqlParameter ploc_y = cmd.Parameters.Add("p_loc_y", SqlDbType.Int);
                SqlParameter pvalue_l = cmd.Parameters.Add("p_value_l", SqlDbType.NChar);
                SqlParameter pview_l = cmd.Parameters.Add("p_view_l", SqlDbType.NChar);
                SqlParameter pbank_name = cmd.Parameters.Add("p_bank_name", SqlDbType.NChar);
                SqlParameter pchkh = cmd.Parameters.Add("p_chk_h", SqlDbType.Int);
                SqlParameter pchkw = cmd.Parameters.Add("p_chk_w", SqlDbType.Int);
                SqlParameter pbankflag = cmd.Parameters.Add("p_bank_flag", SqlDbType.Int);

                #region date1
                //---------begin of date1 image---------
                pbank_id.Value = bank_id;
                // date1 is the only row sent with p_bank_flag 0; all eight rows after it send 1.
                pname_l.Value = "date1";
                psize_f.Value = date_siz;
                pname_f.Value = date_font;
                // Colors are stored by Color.Name, the same string the font buttons write into the
                // color text boxes.
                pcolor_f.Value = date_color.Name;
                // Style is taken from the preview label's current font, not from a *_sty field;
                // every row below does the same.
                pstyle_f.Value =(labelDate.Font.Style).ToString();
                ploc_x.Value = x_date;
                ploc_y.Value = y_date;
                // The two date rows trim the label text before sending it; the later rows send
                // their label text as it is.
                pvalue_l.Value = labelDate.Text.Trim();
                // date1 is always saved as shown; only the perf and sanad_no rows take p_view_l
                // from a checkbox.
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 0;
                cmd.ExecuteNonQuery();
                //---------end of date1 image---------

                #endregion

                #region date_text
                //---------begin of datetext image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "datetext";
                psize_f.Value = date_text_siz;
                pname_f.Value = date_text_font;
                pcolor_f.Value = date_text_color.Name;
                pstyle_f.Value = labelDateText.Font.Style.ToString();
                ploc_x.Value = x_date_text;
                ploc_y.Value = y_date_text;
                pvalue_l.Value = labelDateText.Text.Trim();
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();
                //---------end of datetext image---------
                #endregion

                #region mab_h
                //---------begin of mab_h image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "mab_h";
                psize_f.Value = mab_h_siz;
                pname_f.Value = mab_h_font;
                pcolor_f.Value = mab_h_color.Name;
                pstyle_f.Value = labelPriceText.Font.Style.ToString(); ;
                ploc_x.Value = x_mab_h;
                ploc_y.Value = y_mab_h;
                pvalue_l.Value = labelPriceText.Text;
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();

                //---------end of mab_h image---------
                #endregion

                #region girn
                //---------begin of girn image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "girn";
                psize_f.Value = girn_siz;
                pname_f.Value = girn_font;
                pcolor_f.Value = girn_color.Name;
                pstyle_f.Value = labelReciver.Font.Style.ToString();
                ploc_x.Value = x_girn;
                ploc_y.Value = y_girn;
                pvalue_l.Value = labelReciver.Text;
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();
                //---------end of girn image---------
                #endregion

                #region mab_a

                pbank_id.Value = bank_id;
                pname_l.Value = "mab_a";
                psize_f.Value = mab_a_siz;
                pname_f.Value = mab_a_font;
                pcolor_f.Value = mab_a_color.Name;
                pstyle_f.Value = labelPriceNum.Font.Style.ToString();
                ploc_x.Value = x_mab_a;
                ploc_y.Value = y_mab_a;
                pvalue_l.Value = labelPriceNum.Text;
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();

                #endregion

                #region perf
                //---------begin of perf image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "perf";
                psize_f.Value = perf_siz;
                pname_f.Value = perf_font;
                pcolor_f.Value = perf_color.Name;
                pstyle_f.Value = labelPerferazh.Font.Style.ToString();
                ploc_x.Value = x_perf;
                ploc_y.Value = y_perf;
                pvalue_l.Value = labelPerferazh.Text;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                // p_view_l is set last in this block, and it is set on both branches, so no value
                // from the previous row carries over.
                if (checkBox1.Checked) pview_l.Value = 1; else pview_l.Value = 0;
                cmd.ExecuteNonQuery();
                //---------end of perf image---------

                #endregion

                #region sanad_no
                //---------begin of sanad_no image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "sanad_no";
                psize_f.Value = sanad_no_siz;
                pname_f.Value = sanad_no_font;
                pcolor_f.Value = sanad_no_color.Name;
                pstyle_f.Value = labelSanadNum.Font.Style.ToString();
                ploc_x.Value = x_sanad_no;
                ploc_y.Value = y_sanad_no;
                pvalue_l.Value = labelSanadNum.Text;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                // Same visibility rule as the perf row, driven by checkBox2.
                if (checkBox2.Checked) pview_l.Value = 1; else pview_l.Value = 0;
                cmd.ExecuteNonQuery();
                //---------end of sanad_no image---------

                #endregion

                #region text1
                //---------begin of text1 image---------
                pbank_id.Value = bank_id;
                pname_l.Value = "text1";
                psize_f.Value = text1_siz;
                pname_f.Value = text1_font;
                pcolor_f.Value = text1_color.Name;
                pstyle_f.Value = labelConstText.Font.Style.ToString();
                ploc_x.Value = x_text1;
                ploc_y.Value = y_text1;
                pvalue_l.Value = labelConstText.Text;
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();
                //---------end of text1 image---------
                #endregion

                #region adad_vij
                //---------begin of adad_vij image---------
                pbank_id.Value = bank_id;
                // The last row; the success message below appears only if all nine calls returned
                // without an exception.
                pname_l.Value = "adad_vij";
                psize_f.Value = adad_vij_siz;
                pname_f.Value = adad_vij_font;
                pcolor_f.Value = adad_vij_color.Name;
                pstyle_f.Value = labelSpecNum.Font.Style.ToString();
                ploc_x.Value = x_adad_vij;
                ploc_y.Value = y_adad_vij;
                pvalue_l.Value = labelSpecNum.Text;
                pview_l.Value = 1;
                pbank_name.Value = bank_name;
                pchkh.Value = chk_h;
                pchkw.Value = chk_w;
                pbankflag.Value = 1;
                cmd.ExecuteNonQuery();
                //---------end of adad_vij image---------
                #endregion

                #endregion
                MessageBox.Show("اطلاعات ذخیره شد");
                // Only the update path calls _onvan_check after saving; after an insert it is not
                // called here.
                if (in_up == 0) _onvan_check();

            }
            catch (SqlException ex)
            {
                // A failure in any of the nine calls jumps here. Rows sent by earlier calls are
                // not undone by this method, because the calls do not run inside a transaction.
                // The error is shown and logged under both procedure names, since either one may
                // have been running.
                MessageBox.Show(extention.setlenformsg(ex.Message)
 , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand
 , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "insert_check_sp||update_check_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                // Non-SQL failures, for example a conversion error while filling the parameters,
                // are only logged; the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,btnsave_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs after success or either catch, so the connection opened for the nine calls
                // is always closed here.
                conn.Close();
            }
        }

        /// <summary>
        /// Despite its name, this handler reads chkCheckName. Checking it enables cmbChkNames and
        /// calls _onvan_check; unchecking disables the combo and clears tbChkName. Because
        /// btnsave_Click reads the same checkbox, the next save then takes the insert path.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCheckName.Checked)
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
