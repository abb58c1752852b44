/*
 * Imports a spreadsheet of bank lines and copies it into the bank_tmp table through a stored
 * procedure. Opening a file loads its first sheet into dg_exel_data, and the sheet's column
 * captions then fill five combo boxes. As focus leaves each combo, its chosen caption is saved in
 * a matching t_ field. On save, bank_tmp is emptied, each caption is matched to a grid column
 * index, and each grid row is normalised and sent to bank_excel_data_sp. bed_bes_type, set when
 * the debit/credit mode combo loses focus, decides how amounts are split between debit and credit.
 */
using System;
using System.Data;
using CYVELIN.myclass;
using System.Windows.Forms;
using System.Linq;
using CYVELIN;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class get_exel_data : Form
    {
        /// <summary>
        /// Captions of the mapped columns, set only by the combo Leave handlers; until a combo has
        /// been left its caption stays empty and no grid column can match it.
        /// </summary>
        string t_date = "";
        string t_bed = "";
        string t_bes = "";
        string t_sh_sanad = "";
        string t_sharh = "";
        string date_txt;
        string bed_txt;
        string bes_txt;
        string sh_sanad_txt;
        string sharh_txt;
        string filename = "";
        /// <summary>
        /// Set true after a row is stored and false after a row fails to parse; bt_insert_Click
        /// reads it to decide whether to show the success message.
        /// </summary>
        bool insert_flag = false;
        /// <summary>
        /// Reset to true at the start of each save; once a row fails to parse it turns false and
        /// every later row in that save is skipped.
        /// </summary>
        bool cor_data = true;
        /// <summary>
        /// 1 takes debit and credit from two separate columns, 2 takes both from the single debit
        /// column; only cmb_bed_bes_Leave changes it.
        /// </summary>
        int bed_bes_type = 1;

        public get_exel_data()
        {
            InitializeComponent();
        }



        private void get_exel_data_Load(object sender, EventArgs e)
        {
            // KeyPreview lets get_exel_data_KeyDown see Escape and Shift+F11 before the focused
            // control does.
            KeyPreview = true;

            cmb_date.Focus();
            if (globalvarable.grid_setting) dg_exel_data.LoadComponentSettings();
        }
        /// <summary>
        /// Refills the five mapping combos with the grid's column captions, in column order. It
        /// runs after fill_grid_excel_data, so the captions are the sheet's header row.
        /// </summary>
        private void Get_Excel_Bank_Header()
        {
            try
            {

                // Clearing first stops captions from an earlier file from piling up when another
                // file is opened.
                cmb_date.Items.Clear();
                cmb_bed.Items.Clear();
                cmb_bes.Items.Clear();
                cmb_sh_sanad.Items.Clear();
                cmb_sharh.Items.Clear();

                
                // With an empty grid the combos stay empty and no default selection is made.
                if (dg_exel_data.RowCount != 0)
                {
                    for (int i = 0; i < dg_exel_data.RootTable.Columns.Count; i++)
                    {
                        cmb_date.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                        cmb_bed.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                        cmb_bes.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                        cmb_sh_sanad.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                        cmb_sharh.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    }
                    cmb_date.SelectedIndex = 0;
                    cmb_bed.SelectedIndex = 0;
                    cmb_bes.SelectedIndex = 0;
                    cmb_sh_sanad.SelectedIndex = 0;
                    cmb_sharh.SelectedIndex = 0;
                    // Index 1 selects the second mode item, but bed_bes_type itself changes only
                    // when that combo loses focus.
                    cmb_bed_bes.SelectedIndex = 1;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Get_Excel_Bank_Header()", ex.Message.setlenformsg(), "");
            }
        }
       
        /// <summary>
        /// Loads the file and then rebuilds the combos from the new grid columns; insert is enabled
        /// even if the dialog was cancelled.
        /// </summary>
        private void bt_openfile_Click(object sender, EventArgs e)
        {

            fill_grid_excel_data();
          
            Get_Excel_Bank_Header();
            bt_insert.Enabled = true;
        }

        /// <summary>
        /// Uses the ACE OLE DB provider to read the chosen workbook; HDR=YES makes the first sheet
        /// row the column names, which RetrieveStructure turns into grid captions.
        /// </summary>
        private void fill_grid_excel_data()
        {
            DataTable dtSchema = null;

            try
            {

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    filename = openFileDialog1.FileName;

                    string cnx = "Provider=Microsoft.ACE.OLEDB.12.0;" +

                    "Data Source=" + filename + ";" + "Extended Properties=\"Excel 12.0;HDR=YES;\"";



                    OleDbConnection connection = new OleDbConnection(cnx);
                    connection.Open();
                    dtSchema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // The schema table has one row per sheet or named range, and its TABLE_NAME
                    // column gives the name used in the query below.
                    string[] excelSheets = new string[dtSchema.Rows.Count];

                    if (dtSchema != null)
                    {

                        int i = 0;

                        foreach (DataRow row in dtSchema.Rows)
                        {

                            excelSheets[i] = row["TABLE_NAME"].ToString();

                            i++;

                        }
                    }

                    // Only the first entry of the schema list is read; a workbook with no entries
                    // makes excelSheets[0] throw, and the catch block below reports it.
                    OleDbDataAdapter excel_ = new OleDbDataAdapter("select * from [" + excelSheets[0] + "]", connection);
                   
                    DataSet excel = new DataSet();

                    excel_.Fill(excel);
                    
                    // Binding the table and calling RetrieveStructure rebuilds the grid columns
                    // from the sheet, replacing any earlier file's layout.
                    dg_exel_data.DataSource = excel.Tables[0];
                    dg_exel_data.RetrieveStructure();



                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fill_grid_excel_data()", ex.Message.setlenformsg(), "");
            }
        }
        

        /// <summary>
        /// Saves the chosen caption as focus leaves; bt_insert_Click uses these captions, not combo
        /// indexes, to find columns.
        /// </summary>
        private void cmb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!(cmb_date.SelectedIndex == -1))
                t_date = cmb_date.SelectedItem.Value.ToString();
        }
   
        private void cmb_sh_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!(cmb_sh_sanad.SelectedIndex == -1))
                t_sh_sanad = cmb_sh_sanad.SelectedItem.Value.ToString();
        }
        private void cmb_bed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!(cmb_bed.SelectedIndex == -1))
            {
                t_bed = cmb_bed.SelectedItem.Value.ToString();
            }
        }
        private void cmb_bes_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!(cmb_bes.SelectedIndex == -1))
                t_bes = cmb_bes.SelectedItem.Value.ToString();
        }
        private void cmb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!(cmb_sharh.SelectedIndex == -1))
                t_sharh = cmb_sharh.SelectedItem.Value.ToString();
        }

        /// <summary>
        /// Return moves focus along the fixed order date, record number, description, mode, debit,
        /// credit, then save; SuppressKeyPress keeps the key from reaching the combo.
        /// </summary>
        private void cmb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_sh_sanad.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_sh_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_sharh.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void cmb_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_bes.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void cmb_bes_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                bt_insert.Focus();
                e.SuppressKeyPress = true;
            }

        }
       
        private void cmb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                cmb_bed_bes.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Empties bank_tmp before each import so the table holds only the rows of the current
        /// save. Returns false on any failure, which makes bt_insert_Click skip every row.
        /// </summary>
        private bool Dell_Bank_Tmp_Data()
        {

            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // TRUNCATE removes all rows at once; the table has to exist under this name on the
                // connected database.
                cmd.CommandText = "truncate TABLE bank_tmp";
                cmd.CommandTimeout = 15000;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Dell_Bank_Tmp_Data()", sqlex.Message.setlenformsg(), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,Dell_Bank_Tmp_Data()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                // The finally block closes the connection on success and on both failure paths.
                con.Close();
            }
        }
        /// <summary>
        /// Turns every grid row into one bank_tmp record, with the column mapping taken from the
        /// captions stored by the Leave handlers.
        /// </summary>
        private void bt_insert_Click(object sender, EventArgs e)
        {
            cor_data = true;
            if (dg_exel_data.RowCount != 0)
            {

                int c_calum_num = dg_exel_data.RootTable.Columns.Count;
                // Slots hold column indexes for date, record number, debit, credit and
                // description, in the same order as the arguments of add_excel_data_to_bank_tmp.
                int[] calum_num = new int[5];
                int i;

                // When several columns share a caption the last one wins; a caption with no match
                // leaves its slot at 0, so the first column is read for that field.
                for (i = 0; i < c_calum_num; i++)
                {
                    string cal_name = dg_exel_data.RootTable.Columns[i].Caption;
                    if (cal_name == t_date) calum_num[0] = i;
                    if (cal_name == t_sh_sanad) calum_num[1] = i;
                    if (cal_name == t_bed) calum_num[2] = i;
                    if (cal_name == t_bes) calum_num[3] = i;
                    if (cal_name == t_sharh) calum_num[4] = i;
                }
               
                // Rows are sent only after bank_tmp has been emptied.
                if (Dell_Bank_Tmp_Data())
                {
                    
                    for (i = 0; i < dg_exel_data.RowCount; i++)
                    {
                        if (cor_data == true)
                        {
                            string[] row_ = new string[5];
                            for (int j = 0; j < 5; j++)
                            {
                                // A cell holding DBNull becomes an empty string here, which the
                                // number conversion later turns into "0".
                                row_[j] = dg_exel_data.GetRow(i).Cells[calum_num[j]].Value.ToString();  
                            }
                            add_excel_data_to_bank_tmp(row_[0], row_[1], row_[2], row_[3], row_[4]);
                        }
                    }
                    if (insert_flag && i == dg_exel_data.RowCount) MessageBox.Show("اطلاعات با موفقيت درج شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }



        //tabdil adad farsi va arabi be english-------------------------
        private string Convert_To_E_Number(string num)
        {
            String value = "";
            for (int i = 0; i < num.Length; i++)
            {
                value = value + Fnum_To_Enum(num[i]);
            }
            if (value != "") return value;
            else return "0";
        }
        //tabdil adad farsi va arabi be english-------------------------
        private string Convert_To_E_Number_S(string num)
        {
            String value = "";
            char valchar;
            for (int i = 0; i < num.Length; i++)
            {
                valchar = Fnum_To_Enum(num[i]);
                if (Convert.ToUInt32(valchar) == 0) value = value + (num[i]);
                else
                    value = value + Fnum_To_Enum(num[i]);
            }
            if (value != "") return value;
            else return "0";
        }
        //-------------------------
        private char Fnum_To_Enum(int keycode)
        {
            int chnum = Convert.ToInt32( Convert.ToChar("0"));
            if ((keycode >= 48 && keycode <= 57)) return Convert.ToChar(keycode);
            else
            {
                switch (keycode)
                {
                    case 1632: chnum = 48; break;
                    case 1633: chnum = 49; break;
                    case 1634: chnum = 50; break;
                    case 1635: chnum = 51; break;
                    case 1636: chnum = 52; break;
                    case 1637: chnum = 53; break;
                    case 1638: chnum = 54; break;
                    case 1639: chnum = 55; break;
                    case 1640: chnum = 56; break;
                    case 1641: chnum = 57; break;
                    case 1776: chnum = 48; break;
                    case 1777: chnum = 49; break;
                    case 1778: chnum = 50; break;
                    case 1779: chnum = 51; break;
                    case 1780: chnum = 52; break;
                    case 1781: chnum = 53; break;
                    case 1782: chnum = 54; break;
                    case 1783: chnum = 55; break;
                    case 1784: chnum = 56; break;
                    case 1785: chnum = 57; break;
                }
                return Convert.ToChar(chnum);
            }
        }
        //--------------------چک مقدار برای ورود به جدول موقت بانک

        
        private void add_excel_data_to_bank_tmp(string date_txt, string sh_sanad_txt, string bed_txt, string bes_txt, string sharh_txt)
        {
            string sh_sanad_ = "";
            decimal bed = 0;
            decimal bes = 0;
            

            try
            {
                // In mode 2 the sign tested is in the mapped caption t_bed, not in the cell, and
                // every amount comes from bed_txt.
                if (bed_bes_type == 2)
                {


                    // A caption holding '-' puts the amount in debit, one holding '+' puts it in
                    // credit, and one with neither puts the same amount in both.
                    if (t_bed.Contains('-'))
                    {
                        // Commas and signs are removed before parsing, so "-1,250,000" becomes
                        // 1250000; the sign never changes the stored amount.
                        bed = Convert.ToDecimal(Convert_To_E_Number(bed_txt.Replace(",", "").Replace("-", "").Replace("+", "")));
                        bes = 0;
                    }
                    else if (t_bed.Contains('+'))
                    {
                        bes = Convert.ToDecimal(Convert_To_E_Number(bed_txt.Replace(",", "").Replace("-", "").Replace("+", "")));
                        bed = 0;

                    }
                    else
                    {
                        bed = Convert.ToDecimal(Convert_To_E_Number(bed_txt.Replace(",", "").Replace("-", "").Replace("+", "")));
                        bes = Convert.ToDecimal(Convert_To_E_Number(bed_txt.Replace(",", "").Replace("-", "").Replace("+", "")));

                    }

               
                }
                else if (bed_bes_type == 1)
                {

                    // Mode 1 parses the two mapped columns separately; an empty cell gives "0" and
                    // so 0.
                    bed = Convert.ToDecimal(Convert_To_E_Number(bed_txt.Replace(",", "").Replace("-", "").Replace("+", "")));
                    bes = Convert.ToDecimal(Convert_To_E_Number(bes_txt.Replace(",", "").Replace("-", "").Replace("+", "")));
                }

                // Also removes the Arabic tatweel character and trims spaces, so a formatted
                // record number becomes plain digits.
                sh_sanad_ = Convert.ToString(Convert_To_E_Number_S(sh_sanad_txt.Replace(",", "").Replace("-", "").Replace("+", "").Replace("ـ",""))).Trim();
                  
            }
            catch (Exception ex)
            {
                // Any parse error, such as letters that Fnum_To_Enum turns into '0' mixed with a
                // stray decimal separator, lands here and stops all later rows through cor_data.
                MessageBox.Show("لطفا مقادير بدهكار-بستانكاررا به صورت صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "add_excel_data_to_bank_tmp()", ex.Message.setlenformsg(), "");
                insert_flag = false;
                cor_data = false;
                return;
            }
           

            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "bank_excel_data_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the record number, date, amounts and description come from the sheet; @st
                // is 0 and the bank, person and branch fields are sent empty.
                cmd.Parameters.AddWithValue("@st", 0);
                cmd.Parameters.AddWithValue("@id_bank", "");
                cmd.Parameters.AddWithValue("@bank_name", "");
                cmd.Parameters.AddWithValue("@sh_sanad", sh_sanad_);
                cmd.Parameters.AddWithValue("@date", date_txt);
                cmd.Parameters.AddWithValue("@bed", bed);
                cmd.Parameters.AddWithValue("@bes", bes);
                cmd.Parameters.AddWithValue("@shakhs", "");
                cmd.Parameters.AddWithValue("@shobe", "");
                cmd.Parameters.AddWithValue("@sharh", sharh_txt);
                cmd.ExecuteNonQuery();
                // Set only after the procedure runs without an exception.
                insert_flag = true;
                
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bank_excel_data_sp", sqlex.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,add_excel_data_to_bank_tmp()", ex.Message.setlenformsg(), "");
            }
        }

        //-----------------

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The mode combo decides the amount layout: index 0 sets mode 1 and hides the credit combo
        /// and both single-amount labels, and any other index sets mode 2 and shows the debit and
        /// credit fields again.
        /// </summary>
        private void cmb_bed_bes_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (cmb_bed_bes.SelectedIndex ==0)
            {

                cmb_bed.Focus();
                bed_bes_type = 1;
                lb_bed_bes.Visible = true;
                lb_bed.Visible = false;
                lb_bes.Visible = false;
                cmb_bes.Visible = false;
                cmb_bed.Focus();
            }
            else
            {
                lb_bed_bes.Visible = false;
                bed_bes_type = 2;
                // Restores the debit label text before it is shown again in two-field mode.
                lb_bed.Text = "مبلغ بدهكار:";
                lb_bes.Visible = true;
                lb_bed.Visible = true;
                cmb_bes.Visible = true;
                cmb_bed.Focus();
                
            }
        }

        /// <summary>
        /// Return from the mode combo moves on to the debit combo, the next step in the Return
        /// focus order.
        /// </summary>
        private void cmb_bed_bes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_bed.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid.
        /// </summary>
        private void dg_exel_data_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgs = new frmgridxsetting(dg_exel_data);
                frmgs.Show();
            }
        }

        private void lb_bed_Click(object sender, EventArgs e)
        {

        }

        private void get_exel_data_KeyDown(object sender, KeyEventArgs e)
        {
            //shortcand key------------------------------
            if (e.KeyCode == Keys.Escape) Close();

            // Shift+F11 opens the calculator; it works from any control because of KeyPreview.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            
            //--------------------------------------------
        }

        /// <summary>
        /// Pause clears the column sorting of the grid.
        /// </summary>
        private void dg_exel_data_KeyDown(object sender, KeyEventArgs e)
        {
            // shortcut work in grid ex for reset sort of clm
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_exel_data);
        }

        /// <summary>
        /// Exports the grid's current contents, which is the loaded sheet, back to Excel.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_exel_data);
        }

        /// <summary>
        /// Form settings are saved each time the form closes, whether by the exit button or by
        /// Escape.
        /// </summary>
        private void get_exel_data_FormClosing(object sender, FormClosingEventArgs e)
        {
                myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each combo's Enter handler calls the shared enter routine, the counterpart of the leave
        /// call made in the Leave handlers.
        /// </summary>
        private void cmb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sh_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_bed_bes_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_bed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_bes_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens the help window for this form.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void get_exel_data_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            ResumeLayout();
        }

    }

}
