/*
 * Lets the user lay out the items printed on a cheque, such as date, amount in words, amount in
 * figures, receiver, document number and fixed text, as labels placed inside panelChk. Each item
 * has NumericUpDown controls for its horizontal offset, its top offset and its font size, plus two
 * text boxes showing the font name and colour and a button that opens the shared font dialog.
 * Position handlers recompute the label location from the two offsets and then clamp it inside the
 * panel, writing a corrected offset back when needed. Font handlers rebuild the label's Font and
 * keep the per-item font fields in step. Bank cheque names are read from the database into a combo
 * box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frm_ChkSetting : Form
    {
        /// <summary>
        /// The designer-built controls must exist before Form1_Load runs _load_default, which reads
        /// and writes them directly.
        /// </summary>
        public frm_ChkSetting()
        {
            InitializeComponent();
        }

        #region variable
        /*-----------------------VARIABLE--------------------------*/
        //واریز
        //بانک
        int bank_id;
        //تاریخ
        int x_date;
        int x_date_text;
        int y_date;
        int y_date_text;
        //مبلغ حروف
        int x_mab_h;
        int y_mab_h;
        //گیرنده
        int x_girn;
        int y_girn;
        //سایز چک
        int chk_h;
        int chk_w;
        /// <summary>
        /// The font name, size, style and colour fields below mirror the current look of each
        /// label; the font dialog handlers and the size handlers update them together with the
        /// label itself.
        /// </summary>
        string date_font;
        string date_text_font;
        string mab_h_font;
        string girn_font;
        string bank_name;
        float date_siz;
        float date_text_siz;
        float mab_h_siz;
        float girn_siz;
        System.Drawing.FontStyle date_sty;
        System.Drawing.FontStyle date_text_sty;
        System.Drawing.FontStyle mab_h_sty;
        System.Drawing.FontStyle girn_sty;
        Color date_color;
        Color date_text_color;
        Color mab_h_color;
        Color girn_color;
        //پرداخت
        //مبلغ عدد
        int x_mab_a;
        int y_mab_a;
        //برای تامین 
        int x_perf;
        int y_perf;
        //شماره سند
        int x_sanad_no;
        int y_sanad_no;
        //خواهشمند است
        int x_text1;
        int y_text1;
        int x_adad_vij;
        int y_adad_vij;      
        string mab_a_font;
        string perf_font;
        string sanad_no_font;
        float mab_a_siz;
        float perf_siz;
        float sanad_no_siz;
        FontStyle mab_a_sty;
        FontStyle perf_sty;
        FontStyle sanad_no_sty;
        string text1_font;
        string adad_vij_font;
        float text1_siz;
        float adad_vij_siz;
        FontStyle text1_sty;
        FontStyle adad_vij_sty; 
        Color mab_a_color;
        Color perf_color;
        Color sanad_no_color;
        Color text1_color;
        Color adad_vij_color;  
        #endregion

        #region part0
        /*-----------------------COMPONENT--------------------------*/
        private Label labelDate;
        private Label label2;
        private Label label3;
        private NumericUpDown dbFontSize;
        private NumericUpDown dbDateRight;
        private NumericUpDown dbDateTop;
        private Label label4;
        private Label label5;
        private FontDialog fontDialog1;
        private Janus.Windows.EditControls.UIButton button1;
        private TextBox textBox1;
        private Janus.Windows.EditControls.UIButton button2;
        private TextBox textBox2;
        private Label labelPriceText;
        private TextBox textBox3;
        private TextBox textBox4;
        private Janus.Windows.EditControls.UIButton button3;
        private NumericUpDown dbPriceTextTop;
        private NumericUpDown dbPriceTextRight;
        private NumericUpDown dbPriceFont;
        private Label label10;
        private TextBox textBox5;
        private TextBox textBox6;
        private Janus.Windows.EditControls.UIButton button4;
        private NumericUpDown dbReciverTop;
        private NumericUpDown dbReciverRight;
        private NumericUpDown dbReciverFont;
        private Label label7;
        private Label labelReciver;
        private Label labelPriceNum;
        private TextBox textBox7;
        private TextBox textBox8;
        private Janus.Windows.EditControls.UIButton button5;
        private NumericUpDown dbpriceNumTop;
        private NumericUpDown dbpriceNumRight;
        private NumericUpDown dbpriceNumFont;
        private Label label11;
        private TextBox textBox9;
        private TextBox textBox10;
        private Janus.Windows.EditControls.UIButton button6;
        private NumericUpDown dbPerfrazhTop;
        private NumericUpDown dbPerfrazhRight;
        private NumericUpDown dbPerfrazhFont;
        private Label labelPerferazh;
        private CheckBox checkBox1;
        private TextBox textBox17;
        private TextBox textBox18;
        private Janus.Windows.EditControls.UIButton button8;
        private NumericUpDown dbTextRight;
        private NumericUpDown dbTextFont;
        private Label label15;
        private CheckBox checkBox2;
        private TextBox textBox20;
        private TextBox textBox21;
        private Janus.Windows.EditControls.UIButton button9;
        private NumericUpDown dbSanadNumTop;
        private NumericUpDown dbSanadNumRight;
        private NumericUpDown numericUpDown21;
        private Label labelSanadNum;
        private Label labelConstText;
        private TextBox tbChkName;
        private Label label18;
        private Janus.Windows.EditControls.UIButton btnSave;
        private CheckBox chkCheckName;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private TextBox textBox24;
        private TextBox textBox25;
        private Janus.Windows.EditControls.UIButton button11;
        private NumericUpDown dbDateTextTop;
        private NumericUpDown dbDateTextRight;
        private NumericUpDown dbdateTextFont;
        private Label label19;
        private TextBox textBox27;
        private TextBox textBox28;
        private Janus.Windows.EditControls.UIButton button12;
        private NumericUpDown dbSpecialNumTop;
        private NumericUpDown dbSpecialNumRight;
        private NumericUpDown dbSpecialNumFont;
        private Label label20;
        private Label labelSpecNum;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private Label label21;
        private Label label22;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panelChk;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private NumericUpDown dbTextTop;
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label labelDateText;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private NumericUpDown tbChkWidth;
        private NumericUpDown tbChkHeight;
        private Janus.Windows.EditControls.UIComboBox cmbChkNames;
        private Label label1;
        private Label label6;
        private Label label8;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        private Janus.Windows.EditControls.UIButton btnDelete;
        /// <summary>
        /// Mode flag read by _onvan_check: only when it is 0 is the combo moved to bank_id after
        /// loading. It starts at 1, so by default the first bank is selected.
        /// </summary>
        private int in_up = 1;
        private Label label_ChkPanel;
        private Janus.Windows.EditControls.UIButton btn_help;
        #endregion   

        #region part1
        /*-----------------------MAIN--------------------------*/
        private void _load_default()
        {
            // Resets every cheque item to its starting font and position. Each block sets the
            // item's fields, mirrors the values into its size, font-name and colour controls,
            // builds the label Font, and then places the label. Setting a size control's Value can
            // fire its ValueChanged handler and so run _size, but the Font assigned on the next
            // lines replaces what that handler built.
            date_siz = 12;
            date_font = "B Lotus";
            date_sty = FontStyle.Regular;
            date_color = Color.Black;
            dbFontSize.Value = 12;
            textBox1.Text = "B Lotus";
            textBox2.Text = "Black";
            Font xDate = new Font(date_font, date_siz, date_sty, GraphicsUnit.Point, ((byte)(178)));
            labelDate.Font = xDate;
            // Right-anchored placement, the same formula as SetLabelLocation_Right: the label's
            // right edge ends up the converted right offset away from the panel's right edge, and
            // the label is centred vertically on the converted top offset.
            int xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dbDateRight.Value.ToString())) - labelDate.Width;
            int xtop = ConvertMMToPiXel_Top(int.Parse(dbDateTop.Value.ToString())) - labelDate.Height / 2;
            labelDate.Location = new Point(xleft, xtop);

            date_text_siz = 12;
            date_text_font = "B Lotus";
            date_text_sty = FontStyle.Regular;
            date_text_color = Color.Black;
            dbdateTextFont.Value = 12;
            textBox25.Text = "B Lotus";
            textBox24.Text = "Black";            
            xDate = new Font(date_text_font, date_text_siz, date_text_sty, GraphicsUnit.Point, ((byte)(178)));
            labelDateText.Font = xDate;
            xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dbDateTextRight.Value.ToString())) - labelDateText.Width;
            xtop = ConvertMMToPiXel_Top(int.Parse(dbDateTextTop.Value.ToString())) - labelDateText.Height / 2;
            labelDateText.Location = new Point(xleft, xtop);

            mab_h_siz = 12;
            mab_h_font = "B Lotus";
            mab_h_sty = FontStyle.Regular;
            mab_h_color = Color.Black;
            dbPriceFont.Value = 12;
            textBox4.Text = "B Lotus";
            textBox3.Text = "Black";
            Font xmab_h = new Font(mab_h_font, mab_h_siz, mab_h_sty, GraphicsUnit.Point, ((byte)(178)));
            labelPriceText.Font = xmab_h;
            xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dbPriceTextRight.Value.ToString())) - labelPriceText.Width;
            xtop = ConvertMMToPiXel_Top(int.Parse(dbPriceTextTop.Value.ToString())) - labelPriceText.Height / 2;
            labelPriceText.Location = new Point(xleft, xtop);

            girn_siz = 12;
            girn_font = "B Lotus";
            girn_sty = FontStyle.Regular;
            girn_color = Color.Black;
            dbReciverFont.Value = 12;
            textBox6.Text = "B Lotus";
            textBox5.Text = "Black";
            Font xgirn = new Font(girn_font, girn_siz, girn_sty, GraphicsUnit.Point, ((byte)(178)));
            labelReciver.Font = xgirn;
            xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dbReciverRight.Value.ToString())) - labelReciver.Width;
            xtop = ConvertMMToPiXel_Top(int.Parse(dbReciverTop.Value.ToString())) - labelReciver.Height / 2;
            labelReciver.Location = new Point(xleft, xtop);

            mab_a_siz = 12;
            mab_a_font = "B Lotus";
            mab_a_sty = FontStyle.Regular;
            mab_a_color = Color.Black;
            dbpriceNumFont.Value = 12;
            textBox8.Text = "B Lotus";
            textBox7.Text = "Black";
            Font xmab_a = new Font(mab_a_font, mab_a_siz, mab_a_sty, GraphicsUnit.Point, ((byte)(178)));
            labelPriceNum.Font = xmab_a;
            // Amount in figures, receiver-side items and the special number are left-anchored:
            // their left edge sits directly at the converted offset.
            SetLabelLocation_Left(labelPriceNum,dbpriceNumRight, dbpriceNumTop);

           
            // The large outlined silver font differs from the 12-point black defaults used by
            // every other item.
            perf_siz = 45;
            perf_font = "B Kamran Outline";
            perf_sty = FontStyle.Regular;
            perf_color = Color.Silver;
            dbPerfrazhFont.Value = 45;
            textBox10.Text = "B Kamran Outline";
            textBox9.Text = "Silver";
            Font xperf = new Font(perf_font, perf_siz, perf_sty, GraphicsUnit.Point, ((byte)(178)));
            labelPerferazh.Font = xperf;
            SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);

            sanad_no_siz = 12;
            sanad_no_font = "B Lotus";
            sanad_no_sty = FontStyle.Regular;
            sanad_no_color = Color.Black;
            numericUpDown21.Value = 12;
            textBox21.Text = "B Lotus";
            textBox20.Text = "Black";
            Font xsanad_no = new Font(sanad_no_font, sanad_no_siz, sanad_no_sty, GraphicsUnit.Point, ((byte)(178)));
            labelSanadNum.Font = xsanad_no;
            xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dbSanadNumRight.Value.ToString())) - labelSanadNum.Width;
            xtop = ConvertMMToPiXel_Top(int.Parse(dbSanadNumTop.Value.ToString())) - labelSanadNum.Height / 2;
            labelSanadNum.Location = new Point(xleft, xtop);

            text1_siz = 12;
            text1_font = "B Lotus";
            text1_sty = FontStyle.Regular;
            text1_color = Color.Black;
            dbTextFont.Value = 12;
            textBox18.Text = "B Lotus";
            textBox17.Text = "Black";
            Font xtext1 = new Font(text1_font, text1_siz, text1_sty, GraphicsUnit.Point, ((byte)(178)));
            labelConstText.Font = xtext1;
            SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);

            adad_vij_siz = 12;
            adad_vij_font = "B Lotus";
            adad_vij_sty = FontStyle.Regular;
            adad_vij_color = Color.Black;
            dbSpecialNumFont.Value = 12;
            textBox28.Text = "B Lotus";
            textBox27.Text = "Black";
            Font xadad_vij = new Font(adad_vij_font, adad_vij_siz, adad_vij_sty, GraphicsUnit.Point, ((byte)(178)));
            labelSpecNum.Font = xadad_vij;
            SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);

            // The item in labelPerferazh and the document-number item start hidden, with all their
            // editing controls disabled, and the bank name combo is also disabled, so none of
            // these can be edited until something else enables them.
            labelPerferazh.Visible = false;
            textBox10.Enabled = false;
            textBox9.Enabled = false;
            dbPerfrazhFont.Enabled = false;
            button6.Enabled = false;
            dbPerfrazhTop.Enabled = false;
            dbPerfrazhRight.Enabled = false;
            labelSanadNum.Visible = false;
            textBox21.Enabled = false;
            textBox20.Enabled = false;
            numericUpDown21.Enabled = false;
            button9.Enabled = false;
            dbSanadNumTop.Enabled = false;
            dbSanadNumRight.Enabled = false;
            cmbChkNames.Enabled = false;

           
        }
        /// <summary>
        /// Fills cmbChkNames from the banks_chk_name table, showing bankname and using id as the
        /// value. When rows exist the first one is selected, and when in_up is 0 the selection then
        /// moves to bank_id, which leaves the first row selected if no row has that id.
        /// </summary>
        private void _onvan_check()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select DISTINCT id,bankname FROM banks_chk_name order by bankname";
                cmd.CommandType = CommandType.Text;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                // Binding the DataTable as DataSource replaces any items already in the combo, so
                // a repeated call reloads the list rather than appending to it.
                this.cmbChkNames.DataSource = ds.Tables[0];
                this.cmbChkNames.DisplayMember = "bankname";
                this.cmbChkNames.ValueMember = "id";
                if (cmbChkNames.Items.Count > 0)
                {
                    this.cmbChkNames.SelectedIndex = 0;
                    if (in_up == 0)
                        this.cmbChkNames.SelectedValue = bank_id;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "_onvan_check()", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception e0)
            {
                run_sp.set_exception_log(this.Name, "no_sp,_onvan_check()", extention.setlenformsg(e0.Message), "");
            }
            finally { conn.Close(); }
        }
        /// <summary>
        /// Rebuilds the font of one cheque item at a new size and then re-places its label, because
        /// placement reads the label's Width and Height and these follow the font. obj1 picks the
        /// item; an unknown key does nothing. The font name comes from the item's stored field and
        /// the style from the label's current Font, so a style picked earlier in the font dialog
        /// survives a size change.
        /// </summary>
        private void _size(float siz, string obj1)
        {
            // A Font cannot be built with a size of zero or less, so zero is raised to 1. For
            // example, a size control set to 0 gives a 1-point font instead of an exception.
            if (siz == 0)
            {
                siz = 1;
            }
            try
            {
                // Each case uses the same anchoring as the item's position handlers: date, date
                // text, price text, receiver and document number are right-anchored, while amount
                // in figures, the item in labelPerferazh, fixed text and special number are
                // left-anchored.
                switch (obj1)
                {
                    case "date1":
                        Font xDate = new Font(date_font, siz, labelDate.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelDate.Font = xDate;
                        SetLabelLocation_Right(labelDate, dbDateRight, dbDateTop);
                        break;
                    case "datetext":
                        xDate = new Font(date_text_font, siz, labelDateText.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelDateText.Font = xDate;
                        SetLabelLocation_Right(labelDateText, dbDateTextRight, dbDateTextTop);
                        break;
                    case "mab_h":
                        Font xmab_h = new Font(mab_h_font, siz, labelPriceText.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelPriceText.Font = xmab_h;
                        SetLabelLocation_Right(labelPriceText, dbPriceTextRight, dbPriceTextTop);
                        break;
                    case "girn":
                        Font xgirn = new Font(girn_font, siz, labelReciver.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelReciver.Font = xgirn;
                        SetLabelLocation_Right(labelReciver, dbReciverRight, dbReciverTop);
                        break;
                    case "mab_a":
                        Font xmab_a = new Font(mab_a_font, siz, labelPriceNum.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelPriceNum.Font = xmab_a;
                        SetLabelLocation_Left(labelPriceNum, dbpriceNumRight, dbpriceNumTop);
                        break;
                    case "perf":
                        Font xperf = new Font(perf_font, siz, labelPerferazh.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelPerferazh.Font = xperf;
                        SetLabelLocation_Left(labelPerferazh, dbPerfrazhRight, dbPerfrazhTop);
                        break;
                    case "sanad_no":
                        Font xsanad_no = new Font(sanad_no_font, siz, labelSanadNum.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelSanadNum.Font = xsanad_no;
                        SetLabelLocation_Right(labelSanadNum, dbSanadNumRight, dbSanadNumTop);
                        break;
                    case "text1":
                        Font xtext1 = new Font(text1_font, siz, labelConstText.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelConstText.Font = xtext1;
                        SetLabelLocation_Left(labelConstText, dbTextRight, dbTextTop);
                        break;
                    case "adad_vij":
                        Font xadad_vij = new Font(adad_vij_font, siz, labelSpecNum.Font.Style, GraphicsUnit.Point, ((byte)(178)));
                        labelSpecNum.Font = xadad_vij;
                        SetLabelLocation_Left(labelSpecNum, dbSpecialNumRight, dbSpecialNumTop);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,_size()", extention.setlenformsg(ex.Message), "");
            }

        }
        #endregion

        #region part2
        /*-----------------------LOAD--------------------------*/
        private void Form1_Load(object sender, EventArgs e)
        {
            // Order matters here: the shared form setup runs first, then _load_default places
            // every label against panelChk's current size, and PanelChkSize runs last.
            CYVELIN.myclass.s.frm_load(this);
            _load_default();
            PanelChkSize();
        }
        #endregion

        #region part4
        //----------------------------------------DATE1---------------------------------
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Size handlers store the new size in the item's field and pass the same value to
            // _size. The decimal Value is turned into a float by way of its string form.
            float siz = float.Parse(dbFontSize.Value.ToString());
            date_siz = float.Parse(dbFontSize.Value.ToString());
            _size(siz, "date1");
        }
        private void dbdateTextFont_ValueChanged_1(object sender, EventArgs e)
        {
            float siz = float.Parse(dbdateTextFont.Value.ToString());
            date_text_siz = float.Parse(dbdateTextFont.Value.ToString());
            _size(siz, "datetext");
        }
        /// <summary>
        /// Handles a change of the date's right offset: the label is re-placed and then clamped
        /// horizontally inside the panel.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelDate, dbDateRight, dbDateTop);
            CheckControlLocation_Right(labelDate, dbDateRight);
        }
        /// <summary>
        /// Places a label so that its right edge lies the converted right offset inside the panel
        /// and its vertical centre lies at the converted top offset. For example, with
        /// panelChk.Width 600, a converted right offset of 50, a label 100 wide and 20 high and a
        /// converted top of 40, the label goes to (450, 30).
        /// </summary>
        private void SetLabelLocation_Right(Control label, NumericUpDown dropDownRight, NumericUpDown dropDownTop)
        {
            int xleft;
            int xtop;
            xleft = panelChk.Width - ConvertMMToPiXel_Left(int.Parse(dropDownRight.Value.ToString())) - label.Width;
            xtop = ConvertMMToPiXel_Top(int.Parse(dropDownTop.Value.ToString())) - label.Height / 2;
            label.Location = new Point(xleft, xtop);
        }
        /// <summary>
        /// Same vertical rule as SetLabelLocation_Right, but the converted offset becomes the
        /// label's left edge directly, so the label grows to the right as its text widens.
        /// </summary>
        private void SetLabelLocation_Left(Control label, NumericUpDown dropDownRight, NumericUpDown dropDownTop)
        {
            int xleft;
            int xtop;
            xleft = ConvertMMToPiXel_Left(int.Parse(dropDownRight.Value.ToString()));
            xtop = ConvertMMToPiXel_Top(int.Parse(dropDownTop.Value.ToString())) - label.Height / 2;
            label.Location = new Point(xleft, xtop);
        }


        /// <summary>
        /// Keeps a label vertically inside panelChk. Above the top it is moved to 0 and the control
        /// is left alone. Below the bottom it is pinned to the bottom edge and the control is set
        /// back to the converted pixel value of the pinned label's vertical centre, panelChk.Height
        /// minus half the label height. Setting Value raises ValueChanged when the value differs,
        /// which places the label again.
        /// </summary>
        private void CheckControlLocation_Top(Control ctrl, NumericUpDown dropdown)
        {
            if (ctrl.Top < 0)
                ctrl.Location = new Point(ctrl.Left, 0);
            if (ctrl.Bottom > panelChk.Height)
            {
                ctrl.Location = new Point(ctrl.Left, panelChk.Height - ctrl.Height);
                // NumericUpDown throws if the value assigned lies outside its Minimum and Maximum,
                // so the converted value must fit the control's range.
                dropdown.Value = ConvertPixelToMM_Top(panelChk.Height - (ctrl.Height / 2));
            }
        }

        /// <summary>
        /// Clamps a right-anchored label horizontally and at the top. Past the right edge it is
        /// moved flush to the right edge without touching the control. Past the left edge it is
        /// moved to 0 and the control receives the converted value of panelChk.Width minus the
        /// label width. A negative top is moved to 0.
        /// </summary>
        private void CheckControlLocation_Right(Control ctrl, NumericUpDown dropdown)
        {
            if (ctrl.Right > panelChk.Width)
                ctrl.Location = new Point(panelChk.Width - ctrl.Width, ctrl.Top);
            if (ctrl.Left < 0)
            {
                ctrl.Location = new Point(0, ctrl.Top);
                dropdown.Value = ConvertPixelToMM_Left(panelChk.Width - ctrl.Width);
            }
            if (ctrl.Top < 0)
                ctrl.Location = new Point(ctrl.Left, 0);
        }

        /// <summary>
        /// Mirror of CheckControlLocation_Right for left-anchored labels: a negative left is simply
        /// moved to 0, while overflow past the right edge pins the label flush right and writes the
        /// converted left edge back into the control, which re-runs that control's ValueChanged
        /// handler.
        /// </summary>
        private void CheckControlLocation_Left(Control ctrl, NumericUpDown dropdown)
        {
            if (ctrl.Left < 0)
                ctrl.Location = new Point(0, ctrl.Top);
            if (ctrl.Right > panelChk.Width)
            {
                ctrl.Location = new Point(panelChk.Width - ctrl.Width, ctrl.Top);
                dropdown.Value = ConvertPixelToMM_Left(panelChk.Width - ctrl.Width);
            }
            if (ctrl.Top < 0)
                ctrl.Location = new Point(ctrl.Left, 0);
        }

        /// <summary>
        /// Handles a change of the date's top offset: the label is re-placed, then clamped
        /// vertically.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            SetLabelLocation_Right(labelDate, dbDateRight, dbDateTop);
            CheckControlLocation_Top(labelDate, dbDateTop);
        }
        /// <summary>
        /// Opens the font dialog for the date, starting from the font name and colour in the text
        /// boxes and the current size and style. On OK, the name, colour, style and size are copied
        /// into the text boxes, fields and label, and the label is re-placed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Font xa1 = new Font(textBox1.Text.Trim(), float.Parse(dbFontSize.Value.ToString()), labelDate.Font.Style);
                // A name that Color.FromName does not know yields an empty colour rather than an
                // exception.
                Color xt2 = Color.FromName(textBox2.Text.Trim());
                fontDialog1.Color = xt2;
                fontDialog1.Font = xa1;
                fontDialog1.ShowColor = true;
                FontStyle xsty;
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    textBox1.Text = fontDialog1.Font.Name;
                    textBox2.Text = fontDialog1.Color.Name;
                    date_color = fontDialog1.Color;
                    date_sty = fontDialog1.Font.Style;
                    xsty = fontDialog1.Font.Style;
                    // Assigning the size control can fire numericUpDown1_ValueChanged, which runs
                    // _size with the old date_font. The Font built on the next line with the
                    // dialog's name and style then replaces it, so these assignments must stay
                    // after the size is set.
                    dbFontSize.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                    Font xDate = new Font(textBox1.Text, float.Parse(dbFontSize.Value.ToString()), xsty, GraphicsUnit.Point, ((byte)(178)));
                    labelDate.Font = xDate;
                    labelDate.ForeColor = date_color;
                    date_font = textBox1.Text;
                    date_siz = float.Parse(dbFontSize.Value.ToString());
                    date_sty = xsty;
                    // Re-placing is needed because a new font changes the label's size, and the
                    // right-anchored formula subtracts the label width.
                    SetLabelLocation_Right(labelDate, dbDateRight, dbDateTop);
                }
            }
            catch { }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region part5

        #endregion

        #region part6
        //----------------------------------------------------price_text-------------------------------
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            // Right offset of the amount in words: re-place, then clamp horizontally against the
            // panel.
            SetLabelLocation_Right(labelPriceText, dbPriceTextRight, dbPriceTextTop);
            CheckControlLocation_Right(labelPriceText, dbPriceTextRight);
        }

        private void numericUpDown4_ValueChanged_1(object sender, EventArgs e)
        {
            // Top offset of the amount in words: re-place, then clamp vertically.
            SetLabelLocation_Right(labelPriceText, dbPriceTextRight, dbPriceTextTop);
            CheckControlLocation_Top(labelPriceText, dbPriceTextTop);
        }
        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            float siz = float.Parse(dbPriceFont.Value.ToString()); 
            mab_h_siz =float.Parse(dbPriceFont.Value.ToString());
            _size(siz,"mab_h");
        }
        /// <summary>
        /// Font dialog for the amount in words, following the same steps as button1_Click: seed the
        /// dialog from the text boxes and the current size and style, and on OK update the text
        /// boxes, fields, label font and colour, then re-place the label. Unlike button1_Click it
        /// has no try block, so a failure here is not caught.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Font xa1 = new Font(textBox4.Text.Trim(), float.Parse(dbPriceFont.Value.ToString()), labelPriceText.Font.Style);
            Color xt2 = Color.FromName(textBox3.Text.Trim());
            fontDialog1.Color = xt2;
            fontDialog1.Font = xa1;
            fontDialog1.ShowColor = true;
            FontStyle xsty;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox4.Text = fontDialog1.Font.Name;
                textBox3.Text = fontDialog1.Color.Name;
                mab_h_color = fontDialog1.Color;
                mab_h_sty = fontDialog1.Font.Style;
                xsty = fontDialog1.Font.Style;
                // Setting the size control first can trigger numericUpDown6_ValueChanged and
                // _size, so the label font is assigned after it to end up with the dialog's font
                // name and style.
                dbPriceFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font xmab_h = new Font(textBox4.Text, float.Parse(dbPriceFont.Value.ToString()), xsty, GraphicsUnit.Point, ((byte)(178)));
                labelPriceText.Font = xmab_h;
                labelPriceText.ForeColor = mab_h_color;
                mab_h_font = textBox4.Text;
                mab_h_siz =float.Parse(dbPriceFont.Value.ToString());
                mab_h_sty = xsty;
                SetLabelLocation_Right(labelPriceText, dbPriceTextRight, dbPriceTextTop);
            }
        }
        //------------------------------------------reciver---------------------------
        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            // The receiver size goes into girn_siz and then into _size, which rebuilds
            // labelReciver's font with girn_font.
            float siz = float.Parse(dbReciverFont.Value.ToString());
            girn_siz = float.Parse(dbReciverFont.Value.ToString());
            _size(siz, "girn");
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            // Right offset of the receiver: re-place, then clamp horizontally.
            SetLabelLocation_Right(labelReciver, dbReciverRight, dbReciverTop);
            CheckControlLocation_Right(labelReciver, dbReciverRight);
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            // Top offset of the receiver: re-place, then clamp vertically.
            SetLabelLocation_Right(labelReciver, dbReciverRight, dbReciverTop);
            CheckControlLocation_Top(labelReciver, dbReciverTop);
        }

        /// <summary>
        /// Font dialog for the receiver, seeded from textBox6 and textBox5. On OK the receiver
        /// fields, text boxes, label font and colour are updated and the label is re-placed by its
        /// right edge.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Font xa1 = new Font(textBox6.Text.Trim(), float.Parse(dbReciverFont.Value.ToString()), labelReciver.Font.Style);
            Color xt2 = Color.FromName(textBox5.Text.Trim());
            fontDialog1.Color = xt2;
            fontDialog1.Font = xa1;
            fontDialog1.ShowColor = true;
            FontStyle xsty;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox6.Text = fontDialog1.Font.Name;
                textBox5.Text = fontDialog1.Color.Name;
                girn_color = fontDialog1.Color;
                girn_sty = fontDialog1.Font.Style;
                xsty = fontDialog1.Font.Style;
                // Setting the size control first can run numericUpDown9_ValueChanged with the old
                // girn_font, and the Font assigned below replaces that result with the dialog's
                // choice.
                dbReciverFont.Value = decimal.Parse(fontDialog1.Font.Size.ToString());
                Font xgirn = new Font(textBox6.Text, float.Parse(dbReciverFont.Value.ToString()), xsty, GraphicsUnit.Point, ((byte)(178)));
                labelReciver.Font = xgirn;
                labelReciver.ForeColor = girn_color;
                girn_font = textBox6.Text;
                girn_siz = float.Parse(dbReciverFont.Value.ToString());
                girn_sty = xsty;
                SetLabelLocation_Right(labelReciver, dbReciverRight, dbReciverTop);
            }
        }
        #endregion
    }
}
