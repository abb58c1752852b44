/*
 * Loads and edits the print layout of a check template on a Windows Forms settings form. Choosing
 * an entry in cmbChkNames runs the select_check_sp stored procedure and sizes panelChk from the
 * stored width and height in millimetres. It then goes through the result row by row, copying each
 * element's font, size, colour, text and position into its preview label, its spin boxes and text
 * boxes, and a set of per-element form fields. Those fields are the shared state that the
 * font-dialog buttons and size handlers read and update afterwards. The width and height spin
 * boxes clamp their values and resize the preview through DPI-based millimetre-to-pixel
 * conversion. The remaining handlers move focus on the Enter key, forward focus changes and
 * closing to a helper object, and release designer components on disposal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class frm_ChkSetting : Form
    {
        /// <summary>
        /// Fills the whole editor from the template selected in cmbChkNames. An exception ends the
        /// load part way and is logged: for example, an empty result with no first row, or a stored
        /// value outside a spin box's range. Controls set before the failure keep the new values,
        /// and the rest keep the previous template's. The finally block closes the connection on
        /// every path, including the early returns in the catch blocks.
        /// </summary>
        private void cmbChkName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the displayed combo text into the editable name box before any database work,
            // so the name box changes even when the load later fails.
            tbChkName.Text = cmbChkNames.Text;

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "select_check_sp";
                cmd.CommandType = CommandType.StoredProcedure;

                // The selected value of the combo is the key passed to the procedure.
                // Convert.ToInt32 turns a null SelectedValue into 0 rather than throwing.
                SqlParameter pb_bank_id = cmd.Parameters.Add("p_bank_id", SqlDbType.Int);
                pb_bank_id.Value = Convert.ToInt32(cmbChkNames.SelectedValue);

                cmd.ExecuteNonQuery();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                // Fill uses the connection that is already open and leaves it open; only the
                // finally block closes it.
                adp.Fill(ds);

                int cnt_row = ds.Tables[0].Rows.Count;
                string type_f, name_f;
                // The style is kept in two parts so that the combined bold-italic entry can be
                // expressed. The two parts are OR-ed whenever a Font is built below.
                FontStyle style_t = FontStyle.Regular, style_t2 = FontStyle.Regular;
                Color color_;
                Font fnt_ = null;

                // Width and height are read from the first row only, so each row of the result is
                // expected to carry the same template size. A value outside the spin box's Minimum
                // and Maximum makes NumericUpDown throw, and the generic catch then stops the
                // load.
                tbChkWidth.Value = Convert.ToInt32(ds.Tables[0].Rows[0]["chk_w"]);
                tbChkHeight.Value = Convert.ToInt32(ds.Tables[0].Rows[0]["chk_h"]);

                // Resizes the preview panel from the two spin boxes just set, before any element
                // label is placed on it.
                PanelChkSize();

                // Each row configures one element of the check. A later row with the same name_l
                // overwrites the controls and fields filled by an earlier one.
                for (int i = 0; i < cnt_row; i++)
                {

                    // name_l selects which preview element the row describes, and style_f holds
                    // the style name. TrimEnd removes trailing padding, such as fixed-length char
                    // columns return, so that the string comparisons below match.
                    type_f = ds.Tables[0].Rows[i]["name_l"].ToString().TrimEnd();
                    name_f = ds.Tables[0].Rows[i]["style_f"].ToString().TrimEnd();
                    // The colour is stored by name and resolved with Color.FromName. The same
                    // trimmed name is also written into the element's colour text box in most
                    // cases below.
                    color_ = Color.FromName(ds.Tables[0].Rows[i]["color_f"].ToString().Trim());

                    switch (name_f)
                    {
                        case "Regular":
                            style_t = FontStyle.Regular;
                            break;
                        case "Bold":
                            style_t = FontStyle.Bold;
                            break;
                        case "Italic":
                            style_t = FontStyle.Italic;
                            break;
                        // "Bold, Italic" is the text that FontStyle.ToString gives for the
                        // combined flags. This case rebuilds that combination from the two parts,
                        // so Italic | Bold produces a font that is both italic and bold.
                        case "Bold, Italic":

                            style_t = FontStyle.Italic;
                            style_t2 = FontStyle.Bold;
                            break;

                        default:
                            style_t = FontStyle.Regular;
                            style_t2 = FontStyle.Regular;
                            break;
                    }

                    // Every case follows one pattern. It stores the font name, size and x/y
                    // position in the element's fields, builds the font, and then pushes text,
                    // position, font, colour and size into that element's label and controls. A
                    // name_l value that matches no case leaves everything untouched.
                    switch (type_f)
                    {
                        case "date1":
                            date_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            // float.Parse and int.Parse use the current culture. A stored size
                            // such as "10.5" therefore parses correctly only where the decimal
                            // separator is a dot.
                            date_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_date = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            // Every element is built with the point unit and the same GDI
                            // character-set byte, 178. Only the name, size and style vary between
                            // elements.
                            fnt_ = new Font(date_font, date_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelDate.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            // The stored x and y go into the element's spin boxes. The location
                            // handlers later read those same boxes when they place the label.
                            dbDateRight.Value = (decimal)x_date;
                            dbDateTop.Value = (decimal)y_date;
                            labelDate.Font = fnt_;
                            labelDate.ForeColor = color_;
                            // The float size is round-tripped through its string form to get a
                            // decimal for the spin box; for example, 12 becomes "12" and then 12m.
                            dbFontSize.Value = decimal.Parse(date_siz.ToString());
                            textBox1.Text = date_font;
                            textBox2.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            date_sty = style_t;
                            break;

                        case "datetext":
                            date_text_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            date_text_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_date_text = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date_text = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(date_text_font, date_text_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelDateText.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbDateTextRight.Value = (decimal)x_date_text;
                            dbDateTextTop.Value = (decimal)y_date_text;
                            labelDateText.Font = fnt_;
                            labelDateText.ForeColor = color_;
                            dbdateTextFont.Value = decimal.Parse(date_text_siz.ToString());
                            textBox25.Text = date_text_font;
                            date_text_sty = style_t;
                            break;

                        case "mab_h":
                            mab_h_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_h_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_h = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_h = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(mab_h_font, mab_h_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelPriceText.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbPriceTextRight.Value = (decimal)x_mab_h;
                            dbPriceTextTop.Value = (decimal)y_mab_h;
                            labelPriceText.Font = fnt_;
                            labelPriceText.ForeColor = color_;
                            dbPriceFont.Value = decimal.Parse(mab_h_siz.ToString());
                            textBox4.Text = mab_h_font;
                            textBox3.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            mab_h_sty = style_t;
                            break;

                        case "girn":
                            girn_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            girn_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_girn = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_girn = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(girn_font, girn_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelReciver.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbReciverRight.Value = (decimal)x_girn;
                            dbReciverTop.Value = (decimal)y_girn;
                            labelReciver.Font = fnt_;
                            labelReciver.ForeColor = color_;
                            dbReciverFont.Value = decimal.Parse(girn_siz.ToString());
                            textBox6.Text = girn_font;
                            textBox5.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            girn_sty = style_t;
                            break;

                        case "mab_a":
                            mab_a_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_a_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_a = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_a = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(mab_a_font, mab_a_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelPriceNum.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbpriceNumRight.Value = (decimal)x_mab_a;
                            dbpriceNumTop.Value = (decimal)y_mab_a;
                            labelPriceNum.Font = fnt_;
                            labelPriceNum.ForeColor = color_;
                            dbpriceNumFont.Value = decimal.Parse(mab_a_siz.ToString());
                            textBox8.Text = mab_a_font;
                            textBox7.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            mab_a_sty = style_t;
                            break;

                        case "perf":
                            perf_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            perf_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_perf = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_perf = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(perf_font, perf_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelPerferazh.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbPerfrazhRight.Value = (decimal)x_perf;
                            dbPerfrazhTop.Value = (decimal)y_perf;
                            labelPerferazh.Font = fnt_;
                            labelPerferazh.ForeColor = color_;
                            dbPerfrazhFont.Value = decimal.Parse(perf_siz.ToString());
                            textBox10.Text = perf_font;
                            textBox9.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            perf_sty = style_t;
                            break;

                        case "sanad_no":
                            sanad_no_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            sanad_no_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_sanad_no = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_sanad_no = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(sanad_no_font, sanad_no_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelSanadNum.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbSanadNumRight.Value = (decimal)x_sanad_no;
                            dbSanadNumTop.Value = (decimal)y_sanad_no;
                            labelSanadNum.Font = fnt_;
                            labelSanadNum.ForeColor = color_;
                            numericUpDown21.Value = decimal.Parse(sanad_no_siz.ToString());
                            textBox21.Text = sanad_no_font;
                            textBox20.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            sanad_no_sty = style_t;
                            break;

                        case "text1":
                            text1_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            text1_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_text1 = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_text1 = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(text1_font, text1_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelConstText.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbTextRight.Value = (decimal)x_text1;
                            dbTextTop.Value = (decimal)y_text1;
                            labelConstText.Font = fnt_;
                            labelConstText.ForeColor = color_;
                            dbTextFont.Value = decimal.Parse(text1_siz.ToString());
                            textBox18.Text = text1_font;
                            textBox17.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            text1_sty = style_t;
                            break;

                        case "adad_vij":
                            adad_vij_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            adad_vij_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_adad_vij = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_adad_vij = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            fnt_ = new Font(adad_vij_font, adad_vij_siz, style_t | style_t2, GraphicsUnit.Point, ((byte)(178)));
                            labelSpecNum.Text = ds.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbSpecialNumRight.Value = (decimal)x_adad_vij;
                            dbSpecialNumTop.Value = (decimal)y_adad_vij;
                            labelSpecNum.Font = fnt_;
                            labelSpecNum.ForeColor = color_;
                            dbSpecialNumFont.Value = decimal.Parse(adad_vij_siz.ToString());
                            textBox28.Text = adad_vij_font;
                            textBox27.Text = ds.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            adad_vij_sty = style_t;
                            break;

                    }

                    //Hide_Panel
                    switch (type_f)
                    {
                        case "perf":
                            // Only the perf and sanad_no rows drive a check box. view_l must be
                            // exactly "1" after trimming to tick it, and any other value clears
                            // it.
                            if (ds.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                                checkBox1.Checked = true;
                            else
                                checkBox1.Checked = false;
                            break;

                        case "sanad_no":
                            if (ds.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                                checkBox2.Checked = true;
                            else
                                checkBox2.Checked = false;

                            break;

                    }
                }


            }
            catch (SqlException sqlex)
            {
                // SQL errors are logged with the form name and the procedure name. Returning here
                // still runs the finally block.
                run_sp.set_exception_log(this.Name, "select_check_sp", sqlex.Message.setlenformsg(), "0");

                return;
            }
            catch (Exception ex)
            {
                // Any other error, such as a missing first row, a parse failure or an out-of-range
                // spin box value, is logged under a marker that names this handler instead of a
                // procedure.
                run_sp.set_exception_log(this.Name, "no_sp,cmbChkName_SelectedIndexChanged()", ex.Message.setlenformsg(), "");

                return;
            }
            finally
            {
                cn.Close();
            }




        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the special-number label after a horizontal change. SetLabelLocation_Left places
        /// it from both spin boxes, and then only the horizontal box is checked.
        /// </summary>
        private void numericUpDown26_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            CheckControlLocation_Left(labelSpecNum, dbSpecialNumRight);
        }

        /// <summary>
        /// Performs the same placement, but after a vertical change only the top box is checked.
        /// </summary>
        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            CheckControlLocation_Top(labelSpecNum, dbSpecialNumTop);

        }

        /// <summary>
        /// Reads the spin box value through its string form into both a local and adad_vij_siz. The
        /// field therefore already holds the new size when _size is called with the "adad_vij" key.
        /// </summary>
        private void numericUpDown27_ValueChanged(object sender, EventArgs e)
        {


            float size_f = float.Parse(dbSpecialNumFont.Value.ToString());
            adad_vij_siz = float.Parse(dbSpecialNumFont.Value.ToString());
            _size(size_f, "adad_vij");

        }

        /// <summary>
        /// The date text uses the _Right pair of placement and check methods, whereas the
        /// special-number handlers use the _Left pair. Keep the placement and check calls of one
        /// element on the same side.
        /// </summary>
        private void dbDateTextRight_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelDateText, dbDateTextRight, dbDateTextTop);
            CheckControlLocation_Right(labelDateText, dbDateTextRight);
        }

        private void dbDateTextTop_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelDateText, dbDateTextRight, dbDateTextTop);
            CheckControlLocation_Top(labelDateText, dbDateTextTop);
        }

        private void textBox26_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Presets the font dialog from the special number's fields: font name, size, style and
        /// colour. Those fields must have been filled, by a template load or an earlier dialog,
        /// before this button is used.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            Font oldFont = new Font(adad_vij_font, adad_vij_siz, adad_vij_sty);
            Color oldColor = adad_vij_color;

            fontDialog1.Color = oldColor;
            fontDialog1.Font = oldFont;
            fontDialog1.ShowColor = true;

            // Cancelling the dialog leaves every control and field as it was.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox28.Text = fontDialog1.Font.Name;
                textBox27.Text = fontDialog1.Color.Name;
                adad_vij_color = fontDialog1.Color;
                adad_vij_sty = fontDialog1.Font.Style;

                FontStyle fst_ = fontDialog1.Font.Style;

                // The dialog size is copied into the spin box first, and the font is then built
                // from the spin box value. The label and adad_vij_siz therefore use exactly the
                // size that the box holds.
                dbSpecialNumFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font fnt_ = new Font(textBox28.Text, float.Parse(dbSpecialNumFont.Value.ToString()), fst_, GraphicsUnit.Point, ((byte)(178)));
                labelSpecNum.Font = fnt_;
                labelSpecNum.ForeColor = adad_vij_color;

                adad_vij_font = textBox28.Text;
                adad_vij_siz = float.Parse(dbSpecialNumFont.Value.ToString());
                adad_vij_sty = fst_;

                // A new font can change the label's size, so its placement is recomputed from the
                // current spin box values.
                SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            }
        }


        private void numericUpDown28_ValueChanged(object sender, EventArgs e)
        {
            int h_u = panelChk.Size.Height;
            int w_u = panelChk.Size.Width;



        }

        /// <summary>
        /// Sizes the preview panel from the millimetre values in the two spin boxes and stretches
        /// label_ChkPanel over it at the origin. At 96 DPI on both axes, a 175 x 80 mm check gives
        /// 175*96/25.4 = 661.4, which becomes 661 px wide, and 80*96/25.4 = 302.4, which becomes
        /// 302 px high.
        /// </summary>
        private void PanelChkSize()
        {
            int wh_m = Convert.ToInt32(tbChkWidth.Value);
            panelChk.Width = ConvertMMToPiXel_Left(wh_m);

            wh_m = Convert.ToInt32(tbChkHeight.Value);
            panelChk.Height = ConvertMMToPiXel_Top(wh_m);

            label_ChkPanel.Width = panelChk.Width;
            label_ChkPanel.Height = panelChk.Height;
            label_ChkPanel.Location = new System.Drawing.Point(0, 0);

        }


        #region MYThing ....

        /// <summary>
        /// Converts millimetres to horizontal pixels using the form's horizontal DPI, where 25.4 is
        /// the number of millimetres in an inch. Convert.ToInt32 rounds to the nearest integer, and
        /// exact halves go to the even neighbour.
        /// </summary>
        private int ConvertMMToPiXel_Left(int millimeters)
        {
            Graphics g =  CreateGraphics();
            double pixels = millimeters * g.DpiX / 25.4;
            return Convert.ToInt32(pixels);
        }

        /// <summary>
        /// Performs the same conversion with the vertical DPI, so a screen with unequal DPI on the
        /// two axes scales each axis separately.
        /// </summary>
        private int ConvertMMToPiXel_Top(int millimeters)
        {
            Graphics g = CreateGraphics();
            double pixels = millimeters * g.DpiY / 25.4;
            return Convert.ToInt32(pixels);
        }

        /// <summary>
        /// Performs the inverse conversion. At 96 DPI, 378 px gives 378*25.4/96 = 100.01, which is
        /// returned as 100 mm. Because both directions round to whole units, a round trip can drift
        /// by one.
        /// </summary>
        private int ConvertPixelToMM_Left(int pixels)
        {
            Graphics g = CreateGraphics();
            double millimeters = pixels * 25.4 / g.DpiX;
            return Convert.ToInt32(millimeters);
        }

        private int ConvertPixelToMM_Top(int pixels)
        {
            Graphics g = CreateGraphics();
            double millimeters = (pixels * 25.4 / g.DpiY);
            return Convert.ToInt32(millimeters);
        }

        #endregion


        /// <summary>
        /// The Return key moves focus along the chain textBox22, then height, then width, then
        /// dbDateRight.
        /// </summary>
        private void tbChkHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tbChkWidth.Focus();
        }

        private void tbChkWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dbDateRight.Focus();
        }

        private void textBox22_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tbChkHeight.Focus();
        }

        /// <summary>
        /// Unlike button12, this presets the dialog from textBox25, dbdateTextFont, textBox24 and
        /// the label's current style rather than from the date-text fields. It also does not
        /// reposition the label after the font changes.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            Font oldFont = new Font(textBox25.Text.Trim(), float.Parse(dbdateTextFont.Value.ToString()), labelDateText.Font.Style);
            Color oldColor = Color.FromName(textBox24.Text.Trim());

            fontDialog1.Color = oldColor;
            fontDialog1.Font = oldFont;
            fontDialog1.ShowColor = true;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox25.Text = fontDialog1.Font.Name;
                // On OK, the name, colour, size and style are written back both to the boxes and
                // to the date_text fields, so later reads from either source agree.
                textBox24.Text = fontDialog1.Color.Name;
                date_text_color = fontDialog1.Color;
                date_text_sty = fontDialog1.Font.Style;


                FontStyle fst_ = fontDialog1.Font.Style;

                dbdateTextFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font fnt_ = new Font(textBox25.Text, float.Parse(dbdateTextFont.Value.ToString()), fst_, GraphicsUnit.Point, ((byte)(178)));
                labelDateText.Font = fnt_;
                labelDateText.ForeColor = date_text_color;

                date_text_font = textBox25.Text;
                date_text_siz = float.Parse(dbdateTextFont.Value.ToString());
                date_text_sty = fst_;
            }
        }

        /// <summary>
        /// Clamps the width to the range 100 to 250 mm before resizing the preview. For example,
        /// 300 becomes 250, which gives 945 px at 96 DPI. If the corrected Value brings this
        /// handler back, the value is already in range and only PanelChkSize runs again.
        /// </summary>
        private void tbChkWidth_ValueChanged(object sender, EventArgs e)
        {

            if (Convert.ToInt32(tbChkWidth.Value) > 250)
                tbChkWidth.Value = 250;
            else if (Convert.ToInt32(tbChkWidth.Value) < 100)
                tbChkWidth.Value = 100;

            PanelChkSize();
        }

        /// <summary>
        /// Clamps the height to the range 50 to 110 mm before resizing. For example, 40 becomes 50,
        /// which gives 50*96/25.4 = 189 px at 96 DPI.
        /// </summary>
        private void tbChkHeight_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(tbChkHeight.Value) > 110)
                tbChkHeight.Value = 110;
            else if (Convert.ToInt32(tbChkHeight.Value) < 50)
                tbChkHeight.Value = 50;

            PanelChkSize();
        }

        /// <summary>
        /// Escape closes the form, and closing runs the FormClosing and then the FormClosed
        /// handlers below.
        /// </summary>
        private void frm_ChkSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }


        /// <summary>
        /// After the form has closed, this tells the shared helper myclass.s that the form is gone.
        /// </summary>
        private void frm_ChkSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved in FormClosing, which WinForms raises before FormClosed, so they are
        /// captured while the form and its controls still exist.
        /// </summary>
        private void frm_ChkSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each Leave handler forwards its control to myclass.s.leave. To give a new input box the
        /// same behaviour, attach it to a handler of this shape.
        /// </summary>
        private void cmbChkNames_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tbChkName_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox25_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox21_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox24_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox20_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox10_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox18_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox28_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox7_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox9_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox17_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox27_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Each Enter handler forwards its control to myclass.s.enter, mirroring the Leave handlers
        /// above for the same set of boxes.
        /// </summary>
        private void cmbChkNames_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tbChkName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox25_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox24_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox21_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox20_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox8_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox7_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox10_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox9_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox18_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox17_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox28_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox27_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Shows help for this form through helpsaba, passing the form itself.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized, letting pending layout run on the
        /// form.
        /// </summary>
        private void frm_ChkSetting_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// When called with disposing set to true, this releases the designer's components
        /// container before the base Form cleans up. When disposing is false, only the base cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
