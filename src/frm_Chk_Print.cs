/*
 * Lays out and prints a bank cheque from a stored template. Form2_Load fills the cheque-name combo
 * through _onvan_check, then _load_check reads that template's rows and sets the cheque size,
 * fonts, colours and millimetre positions. It applies them to the preview labels inside panelChk
 * and also keeps them in the class fields. The input text boxes mirror their text into those
 * labels through the TextChanged handlers, so the labels are the single source of what gets
 * printed. button7_Click prints and btnPrint_Click opens a preview, and both render through
 * printDocument1_PrintPage, which redraws each label at its panel offset plus a page origin
 * derived from the cheque size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frm_Chk_Print : Form
    {
        //chk size
        int chk_h = 0;
        /// <summary>
        /// Cheque width and height in millimetres, taken from the first row of the template result;
        /// PanelChkSize and printDocument1_PrintPage both depend on them.
        /// </summary>
        int chk_w = 0;

        //tarikh x , y
        int x_date = 0;
        /// <summary>
        /// Template positions are whole millimetres measured on the cheque, not pixels; they are
        /// converted only when placed on screen.
        /// </summary>
        int x_date_text = 0;
        int y_date = 0;
        int y_date_text = 0;

        //mablagh huruf x , y
        int x_mab_h = 0;
        int y_mab_h = 0;



        //girandeh x , y
        int x_girn = 0;
        int y_girn = 0;

        /// <summary>
        /// Font family names per element, read from the template's name_f column; they stay null
        /// until _load_check meets a row with the matching name_l.
        /// </summary>
        string date_font;
        string date_text_font;
        string mab_h_font;
        string girn_font;

        /// <summary>
        /// Point sizes per element from size_f; zero until loaded.
        /// </summary>
        float date_siz = 0;
        float date_text_siz = 0;
        float mab_h_siz = 0;
        float girn_siz = 0;

        /// <summary>
        /// Only _prtPage reads these style fields, and _load_check never assigns them, so they keep
        /// their Regular initial value while the labels get the parsed style instead.
        /// </summary>
        FontStyle date_sty = FontStyle.Regular;
        FontStyle date_text_sty = FontStyle.Regular;
        FontStyle mab_h_sty = FontStyle.Regular;
        FontStyle girn_sty = FontStyle.Regular;



        //mablagh adadi x , y
        int x_mab_a = 0;
        int y_mab_a = 0;

        //perfrazh x , y
        int x_perf = 0;
        int y_perf = 0;

        //sanad no x , y
        int x_sanad_no = 0;
        int y_sanad_no = 0;

        string mab_a_font;
        string perf_font;
        string sanad_no_font;

        float mab_a_siz = 0;
        float perf_siz = 0;
        float sanad_no_siz = 0;

        FontStyle mab_a_sty = FontStyle.Regular;
        FontStyle perf_sty = FontStyle.Regular;
        FontStyle sanad_no_sty = FontStyle.Regular;        

        //text sabet x , y
        int x_text1 = 0;
        int y_text1 = 0;
        //adad vijeh x , y
        int x_adad_vij = 0;
        int y_adad_vij = 0;

        string text1_font;
        string adad_vij_font;

        float text1_siz = 0;
        float adad_vij_siz = 0;

        FontStyle text1_sty = FontStyle.Regular;
        FontStyle adad_vij_sty = FontStyle.Regular;

        public frm_Chk_Print()
        {
           
            InitializeComponent();         

           

        }
        
        /// <summary>
        /// Returns the smallest x among eight stored positions, starting from x_adad_vij;
        /// x_date_text is not part of the comparison. For example, with x values 40, 25, 90 the
        /// result is 25.
        /// </summary>
        int _xer()
        {
            int tav = 0;
            tav = x_adad_vij;        

            if (x_date < tav)
                tav = x_date;
            if (x_girn < tav)
                tav = x_girn;
            if (x_mab_a < tav)
                tav = x_mab_a;
            if (x_mab_h < tav)
                tav = x_mab_h;
            if (x_perf < tav)
                tav = x_perf;
            if (x_sanad_no < tav)
                tav = x_sanad_no;
            if (x_text1 < tav)
                tav = x_text1;           

            return tav;
        }

        /// <summary>
        /// Same minimum search as _xer, over the matching y positions.
        /// </summary>
        int _yer()
        {
            int tav = 0;
            tav = y_adad_vij;           

            if (y_date < tav)
                tav = y_date;
            if (y_girn < tav)
                tav = y_girn;
            if (y_mab_a < tav)
                tav = y_mab_a;
            if (y_mab_h < tav)
                tav = y_mab_h;
            if (y_perf < tav)
                tav = y_perf;
            if (y_sanad_no < tav)
                tav = y_sanad_no;
            if (y_text1 < tav)
                tav = y_text1;         

            return tav;
        }

        /// <summary>
        /// Draws every element with the stored font fields at its raw stored coordinates, shifted
        /// so the smallest x and y land at 50. For instance, a minimum x of 20 gives loc_x = -30,
        /// so an element stored at x 120 is drawn at 150.
        /// </summary>
        private void _prtPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int loc_x = _xer() - 50;
            int loc_y = _yer() - 50;

            string st;
            Font ft;


            st = labelDate.Text;
            ft = new Font(date_font, date_siz, date_sty, GraphicsUnit.Point, ((byte)(178)));
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_date - loc_x), (float)(y_date - loc_y), new StringFormat());





            st = labelPriceText.Text.Trim();
            ft = new Font(mab_h_font, mab_h_siz, mab_h_sty, GraphicsUnit.Point, ((byte)(178)));
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_mab_h - loc_x), (float)(y_mab_h - loc_y), new StringFormat());

            st = labelPriceNum.Text;
            ft = new Font(mab_a_font, mab_a_siz, mab_a_sty, GraphicsUnit.Point, (byte)178);
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_mab_a - loc_x), (float)(y_mab_a - loc_y), new StringFormat());



            st = labelReciver.Text;
            ft = new Font(girn_font, girn_siz, girn_sty, GraphicsUnit.Point, ((byte)(178)));
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_girn - loc_x), (float)(y_girn - loc_y), new StringFormat());

            // labelSpecNum is drawn here only when chkSanadNum is checked.
            if (chkSanadNum.Checked == true)
            {
                st = labelSpecNum.Text;
                ft = new Font(adad_vij_font, adad_vij_siz, adad_vij_sty, GraphicsUnit.Point, ((byte)(178)));
                e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_adad_vij - loc_x), (float)(y_adad_vij - loc_y), new StringFormat());
            }

            

            if (chkPerferash.Checked == true)
            {
                st = labelPerferazh.Text;
                ft = new Font(perf_font, perf_siz, perf_sty, GraphicsUnit.Point, ((byte)(178)));
                // The perforation text is drawn in cyan instead of black.
                e.Graphics.DrawString(st, ft, Brushes.Cyan, (float)(x_perf - loc_x), (float)(y_perf - loc_y), new StringFormat());
            }
            

            st = labelSanadNum.Text;
            ft = new Font(sanad_no_font, sanad_no_siz, sanad_no_sty, GraphicsUnit.Point, ((byte)(178)));
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_sanad_no - loc_x), (float)(y_sanad_no - loc_y), new StringFormat());


            st = labelConstText.Text;
            ft = new Font(text1_font, text1_siz, text1_sty, GraphicsUnit.Point, ((byte)(178)));
            e.Graphics.DrawString(st, ft, Brushes.Black, (float)(x_text1 - loc_x), (float)(y_text1 - loc_y), new StringFormat());
        }

        /// <summary>
        /// Fills cmbChkNames with id and bankname pairs from banks_chk_name, sorted by name, and
        /// selects the first entry if there is one.
        /// </summary>
        void _onvan_check()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                // DISTINCT applies to the id and bankname pair, so two rows with the same name but
                // different ids both appear.
                cm.CommandText = "select DISTINCT id,bankname FROM banks_chk_name order by bankname";

                cm.CommandType = CommandType.Text;

                SqlDataAdapter da = new SqlDataAdapter(cm);


                DataSet ds = new DataSet();

                ds.Clear();

                da.Fill(ds);



                // DisplayMember and ValueMember are set before DataSource, so the binding picks
                // them up when the table is attached; _load_check later reads SelectedValue as the
                // id.
                cmbChkNames.DisplayMember = "bankname";
                cmbChkNames.ValueMember = "id";
                cmbChkNames.DataSource = ds.Tables[0];


                if (cmbChkNames.Items.Count > 0)
                    cmbChkNames.SelectedIndex = 0;


            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged. Any other exception is only logged,
                // so the combo can stay empty with no message.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "method:_onvan_check()", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,_onvan_check()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on every path, so the connection is closed even when Open or Fill throws.
                cn.Close();
            }
        }

        /// <summary>
        /// Resizes the preview panel to the cheque's real size at screen DPI. This has to happen
        /// before any right-measured label is placed, because SetLabelLocation_Right subtracts from
        /// panelChk.Width.
        /// </summary>
        void PanelChkSize(int millimeters_w, int millimeters_h)
        {
            panelChk.Width = this.ConvertMMToPiXel_Left(millimeters_w);
            panelChk.Height = this.ConvertMMToPiXel_Top(millimeters_h);
        }

        /// <summary>
        /// Millimetres to horizontal pixels: mm × DpiX / 25.4, rounded by Convert.ToInt32. For
        /// example, 100 mm at 96 DPI gives 377.95, which rounds to 378.
        /// </summary>
        int ConvertMMToPiXel_Left(int millimeters)
        {
            Graphics g = this.CreateGraphics();
            double s = (double)(millimeters * g.DpiX / 25.4);
            return (System.Convert.ToInt32(s));
        }

        /// <summary>
        /// Vertical counterpart, using DpiY.
        /// </summary>
        int ConvertMMToPiXel_Top(int millimeters)
        {
            Graphics g = this.CreateGraphics();
            double s = (double)(millimeters * g.DpiY / 25.4);
            return (System.Convert.ToInt32(s));
        }

        /// <summary>
        /// Inverse conversion, pixels × 25.4 / DPI, rounded to whole millimetres.
        /// </summary>
        int ConvertPixelToMM_Left(int pixels)
        {
            Graphics g = this.CreateGraphics();
            double s = (double)(pixels * 25.4 / g.DpiX);
            return (System.Convert.ToInt32(s));
        }

        int ConvertPixelToMM_Top(int pixels)
        {
            Graphics g = this.CreateGraphics();
            double s = (double)(pixels * 25.4 / g.DpiY);
            return (System.Convert.ToInt32(s));
        }

        /// <summary>
        /// Places a label so that its right edge sits loc_x millimetres from the panel's right
        /// edge, with its vertical centre on loc_y. For example, with panel width 600, loc_x 10 mm
        /// (38 px at 96 DPI) and label width 100, Left is 462; with loc_y 20 mm (76 px) and height
        /// 16, Top is 68.
        /// </summary>
        void SetLabelLocation_Right(Control label, int loc_x, int loc_y)
        {
            int w = 0, h = 0;
            w = panelChk.Width - this.ConvertMMToPiXel_Left(loc_x)- label.Width;
            h = this.ConvertMMToPiXel_Top(loc_y) - (label.Height / 2);
            label.Location = new Point(w, h);
        }

        /// <summary>
        /// Same as SetLabelLocation_Right, except that x is measured from the panel's left edge, so
        /// the label's left edge is loc_x millimetres in.
        /// </summary>
        void SetLabelLocation_Left(Control label, int loc_x, int loc_y)
        {
            int w = 0, h = 0;
            w = this.ConvertMMToPiXel_Left(loc_x);
            h = this.ConvertMMToPiXel_Top(loc_y) - (label.Height / 2);
            label.Location = new Point(w, h);
        }

        /// <summary>
        /// Loads the template of the selected cheque through select_check_sp. The first row
        /// supplies the cheque size, and each row, keyed by name_l, sets one element's font, colour
        /// and position.
        /// </summary>
        void _load_check()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();

                cm.CommandText = "select_check_sp";
                cm.CommandType = CommandType.StoredProcedure;

                SqlParameter pram1 = cm.Parameters.Add("p_bank_id", SqlDbType.Int);
                // Throws if nothing is selected and SelectedValue is null or not numeric; the
                // general catch then only logs the error.
                pram1.Value = Convert.ToInt32(cmbChkNames.SelectedValue);


                cm.ExecuteNonQuery();


                SqlDataAdapter da = new SqlDataAdapter(cm);

                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                // An empty result makes the Rows[0] access below throw, so nothing is applied and
                // the error is only logged.
                int _rows = ds.Tables[0].Rows.Count;

                string name;
                string style;

                Font ft = null;

                FontStyle fts;
                // A second style flag, needed because the switch sets only one value in fts. It is
                // reset for each row so Bold from an earlier row does not leak into the next one.
                FontStyle fts1 = FontStyle.Regular;

                chk_w = Convert.ToInt32(ds.Tables[0].Rows[0]["chk_w"]);
                chk_h = Convert.ToInt32(ds.Tables[0].Rows[0]["chk_h"]);
                PanelChkSize(chk_w, chk_h);

                Color fclr;
                    
                for (int i = 0; i < _rows; i++)
                {
                    name = ds.Tables[0].Rows[i]["name_l"].ToString().TrimEnd();
                    style = ds.Tables[0].Rows[i]["style_f"].ToString().TrimEnd();
                    // Colour comes from a colour name such as a known colour name; the text is
                    // trimmed first.
                    fclr = Color.FromName(ds.Tables[0].Rows[i]["color_f"].ToString().Trim());
                    fts1 = FontStyle.Regular;
                    switch (style)
                    {
                        case "Regular":
                            fts = FontStyle.Regular;

                            break;
                        case "Bold":
                            fts = FontStyle.Bold;

                            break;
                        case "Italic":
                            fts = FontStyle.Italic;

                            break;
                        // Bold and Italic are split across fts1 and fts and combined with | when
                        // each Font is built below. Any other style text, including unknown
                        // values, falls back to Regular.
                        case "Bold, Italic":
                            fts1 = FontStyle.Bold;
                            fts = FontStyle.Italic;

                            break;
                        default:
                            fts = FontStyle.Regular;

                            break;
                    }

                    // Each name_l value selects the element; rows with an unrecognised name set no
                    // field or label. date1, datetext, mab_h, girn and sanad_no are placed from
                    // the right edge; mab_a, perf, text1 and adad_vij are placed from the left.
                    switch (name)
                    {
                        case "date1":

                            date_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            // float.Parse and int.Parse use the current culture and throw on an
                            // empty or non-numeric cell, which aborts the remaining rows.
                            date_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_date = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(date_font, date_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelDate.Font = ft;
                            labelDate.ForeColor = fclr;
                            this.SetLabelLocation_Right(labelDate, x_date, y_date);
                            break;
                        case "datetext":

                            date_text_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            date_text_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_date_text = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_date_text = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());

                            ft = new Font(date_text_font, date_text_siz, fts | fts1, GraphicsUnit.Point, (byte)178);
                            labelDateText.Font = ft;
                            labelDateText.ForeColor = fclr;
                            this.SetLabelLocation_Right(labelDateText, x_date_text, y_date_text);
                            break;
                        case "mab_h":
                            mab_h_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_h_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_h = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_h = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(mab_h_font, mab_h_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelPriceText.Font = ft;
                            labelPriceText.ForeColor = fclr;
                            this.SetLabelLocation_Right(labelPriceText, x_mab_h, y_mab_h);
                            break;
                        case "girn":

                            girn_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            girn_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_girn = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_girn = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(girn_font, girn_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelReciver.Font = ft;
                            labelReciver.ForeColor = fclr;
                            this.SetLabelLocation_Right(labelReciver, x_girn, y_girn);
                            break;
                        case "mab_a":

                            mab_a_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            mab_a_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_mab_a = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_mab_a = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(mab_a_font, mab_a_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelPriceNum.Font = ft;
                            labelPriceNum.ForeColor = fclr;
                            this.SetLabelLocation_Left(labelPriceNum, x_mab_a, y_mab_a);
                            break;
                        case "perf":
                            perf_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            perf_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_perf = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_perf = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(perf_font, perf_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelPerferazh.Font = ft;
                            labelPerferazh.ForeColor = fclr;
                            this.SetLabelLocation_Left(labelPerferazh, x_perf, y_perf);
                            break;
                        case "sanad_no":
                            sanad_no_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            sanad_no_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_sanad_no = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_sanad_no = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(sanad_no_font, sanad_no_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelSanadNum.Font = ft;
                            labelSanadNum.ForeColor = fclr;
                            this.SetLabelLocation_Right(labelSanadNum, x_sanad_no, y_sanad_no);
                            break;
                        case "text1":
                            text1_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            text1_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_text1 = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_text1 = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(text1_font, text1_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelConstText.Font = ft;
                            labelConstText.ForeColor = fclr;
                            this.SetLabelLocation_Left(labelConstText, x_text1, y_text1);
                            break;
                        case "adad_vij":
                            adad_vij_font = ds.Tables[0].Rows[i]["name_f"].ToString().Trim();
                            adad_vij_siz = float.Parse(ds.Tables[0].Rows[i]["size_f"].ToString());
                            x_adad_vij = int.Parse(ds.Tables[0].Rows[i]["loc_x"].ToString());
                            y_adad_vij = int.Parse(ds.Tables[0].Rows[i]["loc_y"].ToString());
                            ft = new Font(adad_vij_font, adad_vij_siz, fts | fts1, GraphicsUnit.Point, ((byte)(178)));
                            labelSpecNum.Font = ft;
                            labelSpecNum.ForeColor = fclr;
                            this.SetLabelLocation_Left(labelSpecNum, x_adad_vij, y_adad_vij);
                            break;
                    }
                    // Runs once per template row. It resets the date box to today's Persian date,
                    // which goes through textBox11_TextChanged into labelDate, and regenerates the
                    // written-out date in textBox23.
                    textBox11.Text = ShamsiDateNow();
                    ChangeDateToText();
                    // Only perf and sanad_no carry a view_l visibility flag. Setting Checked
                    // raises the CheckedChanged handlers, which also toggle the matching text
                    // box's Enabled state.
                    switch (name)
                    {
                        case "perf":

                            if (ds.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                            {
                                chkPerferash.Checked = true;
                                labelPerferazh.Visible = true;
                            }
                            else
                            {
                                chkPerferash.Checked = false;
                                labelPerferazh.Visible = false;
                            }

                            break;
                        case "sanad_no":

                            if (ds.Tables[0].Rows[i]["view_l"].ToString().Trim() == "1")
                            {
                                chkSanadNum.Checked = true;                                
                            }
                            else
                            {                               
                                chkSanadNum.Checked = false;
                            }

                            break;
                    }
                }

                


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "select_check_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,_load_check()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Builds today's Persian-calendar date as year/month/day, with month and day zero-padded
        /// to two digits. For example, month 3 and day 7 become "/03/07" after the year.
        /// </summary>
        public static string ShamsiDateNow()
        {
            string shamsi = "";

            int tmpday = 0;

            DateTime d = DateTime.Now;

            // The year and the padded parts call DateTime.Now again instead of reusing d.
            System.Globalization.PersianCalendar p = new System.Globalization.PersianCalendar();

            string datepart = p.GetYear(DateTime.Now).ToString() + "/";

            tmpday = p.GetMonth(d);

            if (tmpday < 10)
            {
                shamsi = "0" + p.GetMonth(DateTime.Now).ToString() + "/";
                datepart = datepart + shamsi;
            }
            else
                datepart = datepart + p.GetMonth(DateTime.Now).ToString() + "/";

            tmpday = p.GetDayOfMonth(d);
            shamsi = "";
            if (tmpday < 10)
            {
                shamsi = shamsi + "0" + p.GetDayOfMonth(DateTime.Now).ToString();
                datepart = datepart + shamsi;
            }
            else
                datepart = datepart + p.GetDayOfMonth(DateTime.Now).ToString();

            return datepart;
        }

        /// <summary>
        /// Registers the form with myclass.s, then binds the cheque names. Only when at least one
        /// name exists does it select the first and load its template, so _load_check never runs
        /// against an empty combo from here.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);






            _onvan_check();

            //load_banks title 
            if (cmbChkNames.Items.Count > 0)
            {
                cmbChkNames.SelectedIndex = 0;
                _load_check();
            }
            else
            {
                // With no cheque defined, the layout fields keep their zero defaults and panelChk
                // keeps its designer size.
                MessageBox.Show("هیچ چکی تعریف نشده است.");
            }


        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbChkNames_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSanadNum.Checked == false)
            {
                labelSanadNum.Visible = false;                
                textBox19.Enabled = false;
            }
            else
            {
                labelSanadNum.Visible = true;               
                textBox19.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps labelDate's right edge fixed while its AutoSize width changes. The old Right is
        /// saved, the text is set, and Left moves by the growth. For example, if Right was 300 and
        /// becomes 340 after the new text, Left shifts left by 40.
        /// </summary>
        private void textBox11_TextChanged(object sender, EventArgs e)
        {
            int x = labelDate.Right;
            labelDate.Text = textBox11.Text;
            labelDate.Location = new System.Drawing.Point(labelDate.Left - (labelDate.Right - x), labelDate.Top);
        }

        /// <summary>
        /// Wraps the written-out amount in asterisks on the preview, keeping the right edge
        /// anchored in the same way as the date.
        /// </summary>
        private void textBox15_TextChanged(object sender, EventArgs e)
        {
            int x = labelPriceText.Right;
            labelPriceText.Text = "*" + textBox15.Text + "*";
            labelPriceText.Location = new System.Drawing.Point(labelPriceText.Left - (labelPriceText.Right - x), labelPriceText.Top);
        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            int x = labelReciver.Right;
            labelReciver.Text = "*" + textBox14.Text + "*";
            labelReciver.Location = new System.Drawing.Point(labelReciver.Left - (labelReciver.Right - x), labelReciver.Top);
        }

        /// <summary>
        /// Handles typing in the numeric amount. The commas are stripped and, if mainclass.isint
        /// accepts the rest, the text is converted to words in textBox15 and the asterisk-wrapped
        /// text goes to textBox12. The text is then reformatted with thousands separators, for
        /// example 1234567 becomes 1,234,567, and the caret is moved to the end.
        /// </summary>
        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            string s = txtPriceNum.Text;
            string s1 = s.Replace(",", "");           
            if (mainclass.isint(s1) == true)
            {
                textBox15.Text = mainclass.AdadBeHoruf(s1);
                textBox12.Text = "*" + txtPriceNum.Text + "*";
                s1 = String.Format("{0:#,0.###}", Convert.ToDecimal(s1));
                // Assigning the formatted text raises this handler again; with the commas removed,
                // the value parses to the same number.
                txtPriceNum.Text = s1;
                txtPriceNum.SelectionStart = txtPriceNum.Text.Length;
                labelPriceNum.Text = txtPriceNum.Text;                
            }
            else
            {
                // Non-integer input wipes the amount and its word form. This keeps the box
                // restricted to digits and commas.
                txtPriceNum.Clear();                
                textBox15.Clear();
                labelPriceNum.Text = "";
            }
            // Applied on both paths, so an empty amount still prints as two asterisks.
            labelPriceNum.Text = "*" + labelPriceNum.Text + "*";
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {
            labelPerferazh.Text = textBox12.Text;
        }

        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            labelConstText.Text = textBox16.Text;
        }

        /// <summary>
        /// Accepts only text that mainclass.isint allows; anything else clears the box and the
        /// label. Valid text keeps labelSanadNum's right edge anchored.
        /// </summary>
        private void textBox19_TextChanged(object sender, EventArgs e)
        {
            if (mainclass.isint(textBox19.Text) == true)
            {
                int x = labelSanadNum.Right;
                 
                
                labelSanadNum.Text =textBox19.Text  ;
                 
              
                labelSanadNum.Location = new System.Drawing.Point(labelSanadNum.Left - (labelSanadNum.Right - x), labelSanadNum.Top);
            }
            else
            {
                textBox19.Clear();
                labelSanadNum.Text = "";
            }
        }

        private void textBox26_TextChanged(object sender, EventArgs e)
        {
            labelSpecNum.Text = textBox26.Text;
        }

        /// <summary>
        /// Prints directly without a dialog. It uses a fresh PrinterSettings in landscape, targeted
        /// at the printer named in printer_option. Any failure is logged and not shown.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
              
                System.Drawing.Printing.PrinterSettings p = new System.Drawing.Printing.PrinterSettings();
                string PrinterName = this.GetPrinterNmae();
                p.DefaultPageSettings.Landscape = true;
                // An empty name, or one containing "default" in any letter case, leaves the system
                // default printer in place.
                if (PrinterName != "" && !PrinterName.ToLower().Contains("default")) p.PrinterName = PrinterName;
                printDocument1.PrinterSettings = p;
                // Print raises printDocument1_PrintPage once for the single page.
                printDocument1.Print();


               

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,button7_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Returns the printer_name of the first printer_option row, trimmed. It returns an empty
        /// string when there is no table, no row, or an exception, and the exception is logged.
        /// </summary>
        private string GetPrinterNmae()
        {
            string PrinterName = "";
            try
            {

                DataSet dDs = mainclass.selsql("Select * from printer_option");
                if (dDs.Tables.Count > 0)
                    if (dDs.Tables[0].Rows.Count > 0)
                        PrinterName = dDs.Tables[0].Rows[0]["printer_name"].ToString().Trim();
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,GetPrinterNmae()", extention.setlenformsg(ex.Message), "");
            }
            return PrinterName;
        }

        /// <summary>
        /// Renders the cheque from the preview labels, using their text, font, colour and
        /// panel-relative Left/Top. Every label is offset by one origin: x = PrintableArea.Height −
        /// chk_w in pixels, and y = half of PrintableArea.Width − half of chk_h in pixels.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Despite the variable names, marginTop holds the printable area's height and
            // marginLeft its width, and they are used that way in the offsets below.
            int marginTop = Convert.ToInt32(e.PageSettings.PrintableArea.Height);
            int marginLeft = Convert.ToInt32(e.PageSettings.PrintableArea.Width);


            // chk_h / 2 is integer division, so an odd height such as 75 mm is halved to 37 before
            // conversion.
            if (chkPerferash.Checked == true)
                e.Graphics.DrawString(labelPerferazh.Text, labelPerferazh.Font, new SolidBrush(labelPerferazh.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelPerferazh.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelPerferazh.Top);

            e.Graphics.DrawString(labelDate.Text, labelDate.Font, new SolidBrush(labelDate.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelDate.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelDate.Top);
            e.Graphics.DrawString(labelDateText.Text, labelDateText.Font, new SolidBrush(labelDateText.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelDateText.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelDateText.Top);


            System.Drawing.Rectangle _rect;

            // Only the numeric amount gets a filled background rectangle the size of its label,
            // painted with the label's BackColor before the text.
            _rect = new System.Drawing.Rectangle(marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelPriceNum.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelPriceNum.Top,
             labelPriceNum.Width, labelPriceNum.Height);

            System.Drawing.Brush b = new SolidBrush(labelPriceNum.BackColor);

            e.Graphics.FillRectangle(b, _rect);
            e.Graphics.DrawString(labelPriceNum.Text, labelPriceNum.Font, new SolidBrush(labelPriceNum.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelPriceNum.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelPriceNum.Top);

            e.Graphics.DrawString(labelPriceText.Text, labelPriceText.Font, new SolidBrush(labelPriceText.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelPriceText.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelPriceText.Top);

            e.Graphics.DrawString(labelReciver.Text, labelReciver.Font, new SolidBrush(labelReciver.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelReciver.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelReciver.Top);
            // The constant text, the perforation and the registration number are printed only when
            // their check boxes are ticked. The date, the written-out date, both amounts, the
            // receiver and the special number are always drawn.
            if (chkConstText.Checked == true)
                e.Graphics.DrawString(labelConstText.Text, labelConstText.Font, new SolidBrush(labelConstText.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelConstText.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelConstText.Top);
            e.Graphics.DrawString(labelSpecNum.Text, labelSpecNum.Font, new SolidBrush(labelSpecNum.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelSpecNum.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelSpecNum.Top);

            if (chkSanadNum.Checked == true)
                e.Graphics.DrawString(labelSanadNum.Text, labelSanadNum.Font, new SolidBrush(labelSanadNum.ForeColor), marginTop - this.ConvertMMToPiXel_Left(chk_w) + labelSanadNum.Left, marginLeft / 2 - this.ConvertMMToPiXel_Top(chk_h / 2) + labelSanadNum.Top);
        }

        /// <summary>
        /// Opens a maximized print preview that renders through printDocument1_PrintPage. The local
        /// dialogs shadow the designer fields of the same names. The PrintDialog is never shown;
        /// only its landscape PrinterSettings are passed to the document.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
         
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            PrintDialog printDialog1 = new PrintDialog();
            printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
            this.printDocument1.PrinterSettings = printDialog1.PrinterSettings;
            printPreviewDialog1.Document = printDocument1;

            printPreviewDialog1.WindowState = FormWindowState.Maximized;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Reloads the template for the cheque the user picked in the combo.
        /// </summary>
        private void cmbChkNames_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _load_check();
        }

        /// <summary>
        /// Mirrors the written-out date into labelDateText, keeping the label's right edge
        /// anchored.
        /// </summary>
        private void textBox23_TextChanged(object sender, EventArgs e)
        {
            int x = labelDateText.Right;
            labelDateText.Text = textBox23.Text;
            labelDateText.Location = new System.Drawing.Point(labelDateText.Left - (labelDateText.Right - x), labelDateText.Top);
        }

        /// <summary>
        /// Validates the typed date with mainclass.chk_date. On failure both date boxes are cleared
        /// and focus returns to textBox11; on success the written-out form is regenerated.
        /// </summary>
        private void textBox11_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.chk_date(textBox11) == false)
            {
                textBox11.Clear();
                textBox23.Clear();
                textBox11.Focus();
            }
            else
            {
                ChangeDateToText();
            }
        }

        /// <summary>
        /// Splits the "year/month/day" text on '/', converts it from Persian to Gregorian through
        /// Persia.Calendar, and back to Persian to get its word form in textBox23. Fewer than three
        /// parts or a non-numeric part throws here, so callers pass only generated or validated
        /// dates.
        /// </summary>
        private void ChangeDateToText()
        {
            string sdate = textBox11.Text;
            string[] date_array = sdate.Split('/');

            DateTime today = Persia.Calendar.ConvertToGregorian(Convert.ToInt32(date_array[0]), Convert.ToInt32(date_array[1]), Convert.ToInt32(date_array[2]), Persia.DateType.Persian);
            textBox23.Text = Persia.Calendar.ConvertToPersian(today).Persian;
        }

        /// <summary>
        /// The Enter key moves focus along a fixed chain: date, numeric amount, receiver,
        /// perforation, registration number, constant text, then the preview button.
        /// </summary>
        private void textBox11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtPriceNum.Focus();
        }

        private void textBox13_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.textBox14.Focus();
        }

        private void textBox14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.textBox12.Focus();
        }

        private void textBox12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.textBox19.Focus();
        }

        private void textBox19_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.textBox16.Focus();
        }

       

        private void textBox16_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnPrint.Focus();
        }

        /// <summary>
        /// Unticking the perforation hides its preview label and disables its text box; printing
        /// checks the box state separately.
        /// </summary>
        private void chkPerferash_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPerferash.Checked == false)
            {
                labelPerferazh.Visible = false;
                textBox12.Enabled = false;
            }
            else
            {
                labelPerferazh.Visible = true;
                textBox12.Enabled = true;
            }
        }

        /// <summary>
        /// The same toggle for the constant text label and its text box.
        /// </summary>
        private void chkConstText_CheckedChanged(object sender, EventArgs e)
        {
            if (chkConstText.Checked == false)
            {
                labelConstText.Visible = false;
                textBox16.Enabled = false;
            }
            else
            {
                labelConstText.Visible = true;
                textBox16.Enabled = true;
            }
        }

        private void cmbChkNames_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form from any control, because the handler is attached to the form
        /// itself.
        /// </summary>
        private void frm_Chk_Print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frm_Chk_Print_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

  

        /// <summary>
        /// Form settings are saved on FormClosing, before FormClosed unregisters the form through
        /// frm_close.
        /// </summary>
        private void frm_Chk_Print_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmbChkNames_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox23_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtPriceNum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox15_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox14_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox12_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox19_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox16_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmbChkNames_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox11_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox23_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtPriceNum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox15_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox14_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox12_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

     

        private void textBox19_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox16_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_Chk_Print_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }

   
}
