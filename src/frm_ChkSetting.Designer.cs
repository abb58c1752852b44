using System;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class frm_ChkSetting
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void cmbChkName_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbChkName.Text = cmbChkNames.Text;

            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            

            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "select_check_sp";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                System.Data.SqlClient.SqlParameter id = cmd.Parameters.Add("p_bank_id", System.Data.SqlDbType.Int);
                id.Value = Convert.ToInt32(cmbChkNames.SelectedValue);
                cmd.ExecuteNonQuery();

                System.Data.SqlClient.SqlDataAdapter cust_DataAdapter = new System.Data.SqlClient.SqlDataAdapter(cmd);
                System.Data.DataSet dt = new System.Data.DataSet();
                dt.Clear();
                cust_DataAdapter.Fill(dt);

                int Count = dt.Tables[0].Rows.Count;

                string label_name;
                string label_style;

                System.Drawing.FontStyle MyStyle;
                System.Drawing.FontStyle MyStyle2 = System.Drawing.FontStyle.Regular;

                tbChkWidth.Value = Convert.ToInt32(dt.Tables[0].Rows[0]["chk_w"]);
                tbChkHeight.Value = Convert.ToInt32(dt.Tables[0].Rows[0]["chk_h"]);


                PanelChkSize();

                
                for (int i = 0; i < Count; i++)
                {
                    MyStyle2 = System.Drawing.FontStyle.Regular;
                    label_name = (dt.Tables[0].Rows[i]["name_l"].ToString()).TrimEnd();
                    label_style = (dt.Tables[0].Rows[i]["style_f"].ToString()).TrimEnd();

                    System.Drawing.Color MyColor = System.Drawing.Color.FromName(dt.Tables[0].Rows[i]["color_f"].ToString().Trim());

                    switch (label_style)
                    {
                        case "Regular":
                            MyStyle = System.Drawing.FontStyle.Regular;
                            break;
                        case "Bold":
                            MyStyle = System.Drawing.FontStyle.Bold;
                            break;
                        case "Italic":
                            MyStyle = System.Drawing.FontStyle.Italic;
                            break;
                        case "Bold, Italic":
                            MyStyle = System.Drawing.FontStyle.Italic;
                            MyStyle2 = System.Drawing.FontStyle.Bold;
                            break;

                        default:
                            MyStyle = System.Drawing.FontStyle.Regular;
                            MyStyle2 = System.Drawing.FontStyle.Regular;
                            break;
                    }

                    switch (label_name)
                    {
                        case "date1":

                            date_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            date_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_date = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFont = new System.Drawing.Font(date_font, date_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));


                            labelDate.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();

                            dbDateRight.Value = x_date;
                            dbDateTop.Value = y_date;

                            labelDate.Font = myFont;
                            labelDate.ForeColor = MyColor;

                            dbFontSize.Value = decimal.Parse(date_siz.ToString());
                            textBox1.Text = date_font;
                            textBox2.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            date_sty = MyStyle;
                            break;

                        case "datetext":

                            date_text_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            date_text_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_date_text = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date_text = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontDetail = new System.Drawing.Font(date_text_font, date_text_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));

                            labelDateText.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();

                            dbDateTextRight.Value = x_date_text;
                            dbDateTextTop.Value = y_date_text;

                            labelDateText.Font = myFontDetail;
                            labelDateText.ForeColor = MyColor;

                            dbdateTextFont.Value = decimal.Parse(date_text_siz.ToString());
                            textBox25.Text = date_text_font;
                            date_text_sty = MyStyle;
                            break;

                        case "mab_h":

                            mab_h_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_h_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_h = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_h = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontMH = new System.Drawing.Font(mab_h_font, mab_h_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));

                            labelPriceText.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbPriceTextRight.Value = x_mab_h;
                            dbPriceTextTop.Value = y_mab_h;
                            labelPriceText.Font = myFontMH;
                            labelPriceText.ForeColor = MyColor;
                            dbPriceFont.Value = decimal.Parse(mab_h_siz.ToString());
                            textBox4.Text = mab_h_font;
                            textBox3.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            mab_h_sty = MyStyle;
                            break;

                        case "girn":
                            girn_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            girn_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_girn = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_girn = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontG = new System.Drawing.Font(girn_font, girn_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));


                            labelReciver.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbReciverRight.Value = x_girn;
                            dbReciverTop.Value = y_girn;
                            labelReciver.Font = myFontG;
                            labelReciver.ForeColor = MyColor;
                            dbReciverFont.Value = decimal.Parse(girn_siz.ToString());
                            textBox6.Text = girn_font;
                            textBox5.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            girn_sty = MyStyle;

                            break;

                        case "mab_a":
                            mab_a_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_a_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_a = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_a = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontMA = new System.Drawing.Font(mab_a_font, mab_a_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));

                            labelPriceNum.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbpriceNumRight.Value = x_mab_a;
                            dbpriceNumTop.Value = y_mab_a;
                            labelPriceNum.Font = myFontMA;
                            labelPriceNum.ForeColor = MyColor;
                            dbpriceNumFont.Value = decimal.Parse(mab_a_siz.ToString());
                            textBox8.Text = mab_a_font;
                            textBox7.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            mab_a_sty = MyStyle;

                            break;

                        case "perf":
                            perf_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            perf_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_perf = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_perf = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontP = new System.Drawing.Font(perf_font, perf_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));


                            labelPerferazh.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbPerfrazhRight.Value = x_perf;
                            dbPerfrazhTop.Value = y_perf;
                            labelPerferazh.Font = myFontP;
                            labelPerferazh.ForeColor = MyColor;
                            dbPerfrazhFont.Value = decimal.Parse(perf_siz.ToString());
                            textBox10.Text = perf_font;
                            textBox9.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            perf_sty = MyStyle;

                            if (dt.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                            {
                                checkBox1.Checked = true;
                            }
                            else
                            {
                                checkBox1.Checked = false;
                            }
                            break;

                        case "sanad_no":
                            sanad_no_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            sanad_no_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_sanad_no = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_sanad_no = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontSN = new System.Drawing.Font(sanad_no_font, sanad_no_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));

                            labelSanadNum.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbSanadNumRight.Value = x_sanad_no;
                            dbSanadNumTop.Value = y_sanad_no;
                            labelSanadNum.Font = myFontSN;
                            labelSanadNum.ForeColor = MyColor;
                            numericUpDown21.Value = decimal.Parse(sanad_no_siz.ToString());
                            textBox21.Text = sanad_no_font;
                            textBox20.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            sanad_no_sty = MyStyle;

                            if (dt.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                            {
                                checkBox2.Checked = true;
                            }
                            else
                            {
                                checkBox2.Checked = false;
                            }
                            break;


                        case "text1":
                            text1_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            text1_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_text1 = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_text1 = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontT = new System.Drawing.Font(text1_font, text1_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));


                            labelConstText.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbTextRight.Value = x_text1;
                            dbTextTop.Value = y_text1;
                            labelConstText.Font = myFontT;
                            labelConstText.ForeColor = MyColor;
                            dbTextFont.Value = decimal.Parse(text1_siz.ToString());
                            textBox18.Text = text1_font;
                            textBox17.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            text1_sty = MyStyle;

                            break;


                        case "adad_vij":
                            adad_vij_font = dt.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            adad_vij_siz = float.Parse(dt.Tables[0].Rows[i]["size_f"].ToString());
                            x_adad_vij = int.Parse(dt.Tables[0].Rows[i]["loc_x"].ToString());
                            y_adad_vij = int.Parse(dt.Tables[0].Rows[i]["loc_y"].ToString());

                            System.Drawing.Font myFontSP = new System.Drawing.Font(adad_vij_font, adad_vij_siz, (MyStyle | MyStyle2), System.Drawing.GraphicsUnit.Point, ((byte)(178)));

                            labelSpecNum.Text = dt.Tables[0].Rows[i]["value_l"].ToString().Trim();
                            dbSpecialNumRight.Value = x_adad_vij;
                            dbSpecialNumTop.Value = y_adad_vij;
                            labelSpecNum.Font = myFontSP;
                            labelSpecNum.ForeColor = MyColor;
                            dbSpecialNumFont.Value = decimal.Parse(adad_vij_siz.ToString());
                            textBox28.Text = adad_vij_font;
                            textBox27.Text = dt.Tables[0].Rows[i]["color_f"].ToString().Trim();
                            adad_vij_sty = MyStyle;

                            break;

                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sql)
            {
                run_sp.set_exception_log(this.Name, "select_check_sp", sql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,cmbChkName_SelectedIndexChanged()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                con.Close();
            }
        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown26_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            CheckControlLocation_Left(labelSpecNum, dbSpecialNumRight);
           
        }

        private void numericUpDown25_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            CheckControlLocation_Top(labelSpecNum, dbSpecialNumTop);
          
        }

        private void numericUpDown27_ValueChanged(object sender, EventArgs e)
        {
            float Vfontsiz = float.Parse(dbSpecialNumFont.Value.ToString());
            adad_vij_siz = float.Parse(dbSpecialNumFont.Value.ToString());
            _size(Vfontsiz, "adad_vij");

        }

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

        private void button12_Click(object sender, EventArgs e)
        {
           
            System.Drawing.Font myFont = new System.Drawing.Font(adad_vij_font, adad_vij_siz, adad_vij_sty);
            System.Drawing.Color myColor = adad_vij_color;
            fontDialog1.Color = myColor;
            fontDialog1.Font = myFont;
            fontDialog1.ShowColor = true;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox28.Text = fontDialog1.Font.Name;
                textBox27.Text = fontDialog1.Color.Name;

                adad_vij_color = fontDialog1.Color;
                adad_vij_sty = fontDialog1.Font.Style;
                System.Drawing.FontStyle MyStyle = fontDialog1.Font.Style;
                dbSpecialNumFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                System.Drawing.Font _myFont1 = new System.Drawing.Font(textBox28.Text, float.Parse(dbSpecialNumFont.Value.ToString()), MyStyle, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                labelSpecNum.Font = _myFont1;
                labelSpecNum.ForeColor = adad_vij_color;

                adad_vij_font = textBox28.Text;
                adad_vij_siz = float.Parse(dbSpecialNumFont.Value.ToString());
                adad_vij_sty = MyStyle;

                SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
            }

        }

        private void numericUpDown28_ValueChanged(object sender, EventArgs e)
        {
            int h = panelChk.Size.Height;
            int w = panelChk.Size.Width;

        }

        private void PanelChkSize()
        {
            int newsize;
            newsize = Convert.ToInt32(tbChkWidth.Value);
            panelChk.Width = ConvertMMToPiXel_Left(newsize);
            newsize = Convert.ToInt32(tbChkHeight.Value);
            panelChk.Height = ConvertMMToPiXel_Top(newsize);
            label_ChkPanel.Width = panelChk.Width;
            label_ChkPanel.Height = panelChk.Height;

            label_ChkPanel.Location = new System.Drawing.Point(0,0);

        }

        private int ConvertMMToPiXel_Left(int millimeters)
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            double pixels = millimeters * g.DpiX / 25.4;
            return Convert.ToInt32(pixels);
        }

        private int ConvertMMToPiXel_Top(int millimeters)
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            double pixels = millimeters * g.DpiY / 25.4;
            return Convert.ToInt32(pixels);
        }

        private int ConvertPixelToMM_Left(int pixels)
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            double millimeters = pixels * 25.4 / g.DpiX;
            return Convert.ToInt32(millimeters);
        }

        private int ConvertPixelToMM_Top(int pixels)
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            double millimeters = pixels * 25.4 / g.DpiY;
            return Convert.ToInt32(millimeters);
        }

        private void tbChkHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbChkWidth.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tbChkWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dbDateRight.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void textBox22_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbChkHeight.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {

            System.Drawing.Font myFont = new System.Drawing.Font(textBox25.Text.Trim(), float.Parse(dbdateTextFont.Value.ToString()), labelDateText.Font.Style);
            System.Drawing.Color myColor = System.Drawing.Color.FromName(textBox24.Text.Trim());
            fontDialog1.Color = myColor;
            fontDialog1.Font = myFont;
            fontDialog1.ShowColor = true;
            
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox25.Text = fontDialog1.Font.Name;
                textBox24.Text = fontDialog1.Color.Name;

                date_text_color = fontDialog1.Color;
                date_text_sty = fontDialog1.Font.Style;
                System.Drawing.FontStyle MyStyle = fontDialog1.Font.Style;
                dbdateTextFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                System.Drawing.Font _myFont1 = new System.Drawing.Font(textBox25.Text, float.Parse(dbdateTextFont.Value.ToString()), MyStyle, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                labelDateText.Font = _myFont1;
                labelDateText.ForeColor = date_text_color;

                date_text_font = textBox25.Text;
                date_text_siz = float.Parse(dbdateTextFont.Value.ToString());
                date_text_sty = MyStyle;
            }
        }

        private void tbChkWidth_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(tbChkWidth.Value) > 250)
                tbChkWidth.Value = 250;
            else if (Convert.ToInt32(tbChkWidth.Value) < 100)
                tbChkWidth.Value = 100;
            PanelChkSize();
        }
        private void tbChkHeight_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(tbChkHeight.Value) > 110)
                tbChkHeight.Value = 110;
            else if (Convert.ToInt32(tbChkHeight.Value) < 50)
                tbChkHeight.Value = 50;


            PanelChkSize();
        }

        private void frm_ChkSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frm_ChkSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frm_ChkSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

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

        private void btn_help_Click(object sender, EventArgs e)
       {
           helpsaba.show(this);
       }

        private void frm_ChkSetting_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
