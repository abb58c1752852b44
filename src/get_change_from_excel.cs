/*
 * Loads the first sheet of an Excel workbook into a GridEX grid, lets the user map workbook
 * columns to roles through combo boxes, checks every row against the database, and sends new
 * debit, credit and description values to the stored procedure chang_excel_sp. Choosing a file
 * runs fillGrid and then getColumnsHeader; the check button runs uiButton2_Click, which clears
 * marks, validates the mapped columns, stages rows with save_data (@st 2, then @st 1 per row) and
 * tests the result with chk_soldalin (@st 3). Only a fully passing check enables bt_sabt, which
 * commits with @st 4. Every check marks rows in the hidden last grid column ("0" plain, "1" red,
 * "2" gold), and rb2 mode keeps the matched naghd id in the hidden second-to-last column. The
 * fields red_stut and yellow_stut carry lookup outcomes from the checks back to the click handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class get_change_from_excel : CYVELIN.orginal1
    {
        /// <summary>
        /// Holds the workbook rows plus two trailing hidden string columns, idnaghd and rcolor,
        /// which fillGrid appends; code elsewhere reaches them as Columns.Count - 2 and
        /// Columns.Count - 1.
        /// </summary>
        private GridEX dg_change_excel;
       
        private TableLayoutPanel tableLayoutPanel1;

        private GroupBox gb2;
        private GroupBox gb1;

        private Label label1;
       

        /// <summary>
        /// Each mapping combo lists the workbook captions in grid column order, so its
        /// SelectedIndex is used directly as a cell index into every grid row; -1 means no column
        /// chosen.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_id_naghd;

        private Label label7;
        private Janus.Windows.EditControls.UIComboBox cmb_bas_new;
        private Label label6;
        private Janus.Windows.EditControls.UIComboBox cmb_bed_new;
        private Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_sharh_new;
        private Label label4;
        private Janus.Windows.EditControls.UIComboBox cmb_bedb;
        private Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_idtaf;
        private Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_idtot;
        private Label label8;
        
        private Janus.Windows.EditControls.UIComboBox cmb_basb;
        private GroupBox gb3;
        private Janus.Windows.GridEX.EditControls.EditBox txt_FilePath;
        private Label label9;
        private OpenFileDialog ofd1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_barasi;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Panel panel1;
        private RadioButton rb2;
        private RadioButton rb1;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label17;
        private Janus.Windows.EditControls.UIButton bt_del;
       



        /// <summary>
        /// Set to 1 by chk_cod_taf or is_exist_id_naghd2 when any row is marked red (not found) or
        /// gold (more than one match); uiButton2_Click resets both to 0 and reads them to choose
        /// which messages to show.
        /// </summary>
        int red_stut = 0;
        int yellow_stut = 0;

        private System.ComponentModel.IContainer components = null;



         public get_change_from_excel()
        {
            InitializeComponent();
        }

      

        /// <summary>
        /// Only opens the dialog; the loading happens in ofd1_FileOk, which the dialog raises when
        /// the user accepts a file.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            ofd1.ShowDialog();
        }

        /// <summary>
        /// Rebuilds all eight mapping combos from the grid's current columns and clears their
        /// selections, so it must run after fillGrid has created the grid structure.
        /// </summary>
        private void getColumnsHeader()
        {
            cmb_id_naghd.Items.Clear();
            cmb_idtot.Items.Clear();
            cmb_idtaf.Items.Clear();
            cmb_bedb.Items.Clear();
            cmb_basb.Items.Clear();
            cmb_sharh_new.Items.Clear();
            cmb_bed_new.Items.Clear();
            cmb_bas_new.Items.Clear();

            if (dg_change_excel.RootTable != null)
            {
                // Stops two columns short so the appended idnaghd and rcolor columns never appear
                // as choices; a workbook with 5 columns gives a 7-column grid, and each combo gets
                // items 0 to 4, matching cells 0 to 4.
                for (int i = 0; i < dg_change_excel.RootTable.Columns.Count-2; i++)
                {
                    cmb_id_naghd.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_idtot.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_idtaf.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_bedb.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_basb.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_sharh_new.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_bed_new.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);
                    cmb_bas_new.Items.Add(dg_change_excel.RootTable.Columns[i].Caption);

                    // Renames each workbook column's key to col0, col1 and so on, so keys no
                    // longer depend on the sheet's header text; the two hidden columns keep their
                    // keys, and the format conditions that look up "rcolor" by key still work.
                    dg_change_excel.RootTable.Columns[i].Key = colName(i);
                    dg_change_excel.RootTable.Columns[i].EditType = EditType.TextBox;
                }

              

            }
            // Leaves nothing preselected, which makes the required-field checks in uiButton2_Click
            // demand an explicit choice for every mandatory role.
            cmb_id_naghd.SelectedIndex = -1;
            cmb_idtot.SelectedIndex = -1;
            cmb_idtaf.SelectedIndex = -1;
            cmb_bedb.SelectedIndex = -1;
            cmb_basb.SelectedIndex = -1;
            cmb_sharh_new.SelectedIndex = -1;
            cmb_bed_new.SelectedIndex = -1;
            cmb_bas_new.SelectedIndex = -1;
        }
        
        /// <summary>
        /// Reads the first table the OLE DB schema lists for the workbook, appends the two status
        /// columns, converts every column to string and binds the result to the grid; any failure
        /// is shown to the user and written to the exception log.
        /// </summary>
        private void fillGrid(string filePath)
        {
            System.Data.DataTable dtExcelSchema = null;
            try
            {
                // Uses the ACE OLE DB provider with HDR=YES, so the sheet's first row supplies the
                // column captions and is not loaded as data.
                string connstr = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + @";Extended Properties=""Excel 12.0;HDR=YES;""";
                OleDbConnection connection = new OleDbConnection(connstr);
                connection.Open();

                // The Tables schema lists the workbook's sheets and named ranges; only the first
                // entry, strTables[0], is read below.
                dtExcelSchema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                string[] strTables = new string[dtExcelSchema.Rows.Count];

                if (dtExcelSchema != null)
                {
                    int j = 0;
                    foreach (DataRow dr in dtExcelSchema.Rows)
                    {
                        strTables[j] = dr["TABLE_NAME"].ToString();
                        j++;
                    }
                }

                OleDbDataAdapter odda = new OleDbDataAdapter("select * from [" + strTables[0] + @"]", connection);

                DataSet ds = new DataSet();
                odda.Fill(ds);

                // Added after the sheet columns, so this column always sits at Columns.Count - 2;
                // is_exist_id_naghd2 stores a matched naghd id here and chk_soldalin compares
                // against it in rb2 mode.
                ds.Tables[0].Columns.Add("idnaghd", typeof(string));
                ds.Tables[0].Columns["idnaghd"].Caption = "idnaghd";
                

                // Added last, so it sits at Columns.Count - 1; it holds each row's status mark,
                // which the format conditions below turn into row colors.
                ds.Tables[0].Columns.Add("rcolor", typeof(string));
                ds.Tables[0].Columns["rcolor"].Caption = "rcolor";

              

                // Clone copies only the schema, so column types can still be changed; making every
                // column a string lets comma-formatted numbers be edited as text and written back
                // after the commas are stripped.
                DataTable dt1 = ds.Tables[0].Clone();
                for (int i = 0; i < dt1.Columns.Count; i++)
                {
                    dt1.Columns[i].DataType = typeof(System.String);
                    
                }

                // Both status columns start at "0" on every row; ImportRow then copies each row
                // into the all-string table, converting values to text.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["rcolor"] = "0";
                    dr["idnaghd"] = "0";
                    dt1.ImportRow(dr);
                }


                // RetrieveStructure builds the grid's RootTable columns from dt1, and the column
                // settings and format conditions below need that structure to exist.
                dg_change_excel.DataSource = dt1;
                dg_change_excel.RetrieveStructure();  

               connection.Close();

              
        
                dg_change_excel.RootTable.AllowEdit = InheritableBoolean.True;
                dg_change_excel.RootTable.AllowAddNew = InheritableBoolean.True;

                // Hides rcolor and idnaghd; they stay in the data and can still be read and
                // written through cell indexes.
                dg_change_excel.RootTable.Columns[dg_change_excel.RootTable.Columns.Count - 1].Visible = false;
                dg_change_excel.RootTable.Columns[dg_change_excel.RootTable.Columns.Count - 2].Visible = false;

                // Rows whose rcolor equals 1 are drawn pale violet red with white text, and rows
                // whose rcolor equals 2 are drawn gold.
                GridEXFormatCondition fcColor = new GridEXFormatCondition(dg_change_excel.RootTable.Columns["rcolor"], ConditionOperator.Equal, 1);
                fcColor.FormatStyle.BackColor = Color.PaleVioletRed;
                fcColor.FormatStyle.ForeColor = Color.White;
                dg_change_excel.RootTable.FormatConditions.Add(fcColor);

                GridEXFormatCondition fcColor1 = new GridEXFormatCondition(dg_change_excel.RootTable.Columns["rcolor"], ConditionOperator.Equal, 2);
                fcColor1.FormatStyle.BackColor = Color.Gold;
                fcColor1.FormatStyle.ForeColor = Color.White;
                dg_change_excel.RootTable.FormatConditions.Add(fcColor1);


                cmb_id_naghd.SelectedIndex = -1;
                cmb_idtot.SelectedIndex = -1;
                cmb_idtaf.SelectedIndex = -1;
                cmb_bedb.SelectedIndex = -1;
                cmb_basb.SelectedIndex = -1;
                cmb_sharh_new.SelectedIndex = -1;
                cmb_bed_new.SelectedIndex = -1;
                cmb_bas_new.SelectedIndex = -1;




            }
            catch (Exception ex)
            {
                // The message text is passed through extention.setlenformsg before it is shown and
                // logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fill_grid_excel_data()", extention.setlenformsg(ex.Message), "");
            }
            
            
        }

        /// <summary>
        /// Builds the key for grid column i; for example, 3 gives "col3".
        /// </summary>
        string colName(int i)
        {
            return "col" + i.ToString();
        }

        /// <summary>
        /// The order matters: fillGrid must bind the sheet before getColumnsHeader can read its
        /// columns and fill the combos.
        /// </summary>
        private void ofd1_FileOk(object sender, CancelEventArgs e)
        {
            txt_FilePath.Text = ofd1.FileName;
            fillGrid(txt_FilePath.Text);
            getColumnsHeader();
            dg_change_excel.Visible = true;
        }

        /// <summary>
        /// Handler of the check button bt_barasi. It first requires the mapped columns the chosen
        /// mode needs (rb1: row id; rb2: entry number, detail code and old debit and credit; both:
        /// new debit and credit), then runs the checks in order and stops at the first failing
        /// step. bt_del stays disabled while checks run and is enabled again on each failure exit.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            red_stut    =   0;
            yellow_stut =   0;


            if (rb1.Checked && cmb_id_naghd.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد شماره ردیف را مشخص کنید"); return; }

            if (rb2.Checked && cmb_idtot.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد شماره ثبت را مشخص کنید"); return; }
            if (rb2.Checked && cmb_idtaf.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد کد تفضیل ردیف را مشخص کنید"); return; }
            if (rb2.Checked && cmb_bedb.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد مقدار قبلی بدهکار را مشخص کنید"); return; }
            if (cmb_bed_new.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد مقدار جدید بدهکار را مشخص کنید"); return; }
            if (rb2.Checked && cmb_basb.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد مقدار قبلی بستانکار را مشخص کنید"); return; }
            if (cmb_bas_new.SelectedIndex == -1) { MessageBox.Show("لطفا فیلد مقدار جدید بستانکار را مشخص کنید"); return; }

            bt_del.Enabled = false;

            // Clears marks left by an earlier run, so only rows failing this run end up colored.
            rest_color();

          

            // In rb1 mode every row's id must be an integer that exists in naghd.
            if (rb1.Checked && !is_exist_id_naghd()) { MessageBox.Show("شماره ردیف ردیفهای رنگی وجود ندارد"); bt_del.Enabled = true; return; }

            if (rb2.Checked)
            {
               
                // The old-value checks also rewrite their cells without thousands separators,
                // which is_exist_id_naghd2 later uses to build its filter.
                if (!chk_bed_before()) { bt_del.Enabled = true;  return; }
                if (!chk_bas_before()) { bt_del.Enabled = true; return; }
            }

            // Runs in both modes and leaves the new debit and credit cells comma-free, which
            // save_data needs for Convert.ToDecimal.
            if (!chk_bed_new()) { bt_del.Enabled = true; return; }
            if (!chk_bas_new()) { bt_del.Enabled = true; return; }

              // Cleared again so the flags read below reflect only chk_cod_taf and
              // is_exist_id_naghd2.
              red_stut    =0;
            yellow_stut =0;

            // In rb1 mode this condition is false, so rb1 goes straight to the else branch, where
            // is_exist_id_naghd2 is also skipped.
            if (rb2.Checked && !chk_cod_taf())
            {
              

                if (red_stut == 1) { MessageBox.Show("کد تفضیل ردیف های قرمز در سیستم کدینگ وجود ندارد"); bt_del.Enabled = true; }
                if (yellow_stut == 1) { MessageBox.Show("کد تفضیل ردیفهای زرد بیش از یک بار در سیستم وجود دارد"); bt_del.Enabled = true; }

                return;

              
               
            }
            else
            {

                if (rb2.Checked && !is_exist_id_naghd2()) {
                    if (red_stut == 1) { MessageBox.Show("در اطلاعات سیستم ردیفی معادل ردیفهای قرمز رنگ پیدا نشد"); bt_del.Enabled = true; }
                    if (yellow_stut == 1) { MessageBox.Show("در اطلاعات سیستم ردیفهای معادل ردیفهای زرد رنگ بیش از یک ردیف  است"); bt_del.Enabled = true; }
                 
                     }


                // Stages the rows through the stored procedure; chk_soldalin then asks the same
                // procedure which records the staged changes would affect, and bt_sabt is enabled
                // only when none are reported.
                save_data();

                
                if (!chk_soldalin()) 
                { MessageBox.Show("با ثبت این تغییرات این اسناد از تراز خارج میشود \r\n عملیات متوقف شد", "صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    bt_del.Enabled = true; 
                    
                    return;}

                bt_sabt.Enabled = true;

            }
        }


        private bool chk_soldalin() {
            bool rtn = true;

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();

            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // CommandTimeout is in seconds.
            cmd.CommandTimeout = 15000;

            cmd.CommandText = "chang_excel_sp";

            try
            {


                cmd.Parameters.AddWithValue("@st", 3);

                // SqlDataAdapter.Fill opens and closes the connection itself when it is closed, so
                // no explicit Open is needed here.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {

                    List<string> li = new List<string>();

                    // Collects the id column of the result as strings, so the grid's text cells
                    // can be compared with it directly.
                    for (int i = 1; i <= ds.Tables[0].Rows.Count; i++)
                    {
                        li.Add(ds.Tables[0].Rows[i-1]["id"].ToString());
                    }

                    if (rb1.Checked)
                    {
                      
                      
                        for (int j = 0; j <= dg_change_excel.RowCount - 1; j++)
                        {
                           

                            if (li.Any(x => x.ToString() == dg_change_excel.GetRow(j).Cells[cmb_id_naghd.SelectedIndex].Value.ToString())
                                
                                )
                            {
                                dg_change_excel.Row = j;
                                dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                            }
                        }
                    
                    }

                    if (rb2.Checked)
                    {
                        for (int j = 0; j <= dg_change_excel.RowCount - 1; j++)
                        {


                            if (li.Any(x => x.ToString() == dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 2].Value.ToString())
                                
                                )
                            {
                                dg_change_excel.Row = j;
                                dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                            }
                        }
                    
                    }
                    
                    rtn= false;

                }
                else
                {
                    rtn = true;
                }

               
                return rtn;

            }
            catch (SqlException SQLexc)
            {
                MessageBox.Show(SQLexc.Message);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
             
            }
            finally
            {
                conn.Close();



            }

            return rtn;
        
        
        }
        /// <summary>
        /// Resets every row's rcolor to "0" so all previous marks disappear, then processes pending
        /// window messages so the grid repaints.
        /// </summary>
        private void rest_color() {

            for (int j = 0; j < dg_change_excel.RowCount; j++)
            { 
                dg_change_excel.Row =j;
                dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "0";
            
            }
            
            Application.DoEvents();
        }

        /// <summary>
        /// Checks the mapped old-debit column on every row. It strips commas and writes the cleaned
        /// text back, so "1,250,000" becomes "1250000" in the grid, then marks red any row that
        /// mainclass.IsNumeric rejects. All rows are visited, so every bad row is marked, and the
        /// message appears once at the end.
        /// </summary>
        private bool chk_bed_before()
        {
            bool rtn = true;
             int colid = cmb_bedb.SelectedIndex;
             for (int j = 0; j < dg_change_excel.RowCount; j++)
             { 
                string txt = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                txt = txt.Replace(",", "");
                dg_change_excel.Row =j;
                dg_change_excel.GetRow(j).Cells[colid].Value = txt;

                if (!mainclass.IsNumeric(txt, "", 0, 0))
                {
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
                else
                {
                    setRowColor(j, Color.PaleGreen);
                }
             }

             if (rtn == false) { MessageBox.Show("مقدار بدهکار قبل ردیفهای رنگی ارزش عددی ندارد"); }
             return rtn;
        }
        /// <summary>
        /// Calls Application.DoEvents so the form stays responsive and repaints while the long row
        /// loops run.
        /// </summary>
        void setRowColor(int rowId, Color color) 
        {
            Application.DoEvents();
        }
        /// <summary>
        /// Same procedure as chk_bed_before, applied to the mapped old-credit column.
        /// </summary>
        private bool chk_bas_before()
            {
            bool rtn = true;
             int colid = cmb_basb.SelectedIndex;
             for (int j = 0; j < dg_change_excel.RowCount; j++)
             { 
                string txt = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                        txt = txt.Replace(",", "");
                dg_change_excel.Row =j;
                dg_change_excel.GetRow(j).Cells[colid].Value = txt;

                if (!mainclass.IsNumeric(txt, "", 0, 0))
                {
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
                else
                {
                    setRowColor(j, Color.PaleGreen);
                }
             }

             if (rtn == false) { MessageBox.Show("مقدار بستانکار قبل ردیفهای رنگی ارزش عددی ندارد"); }
             return rtn;
             }


        /// <summary>
        /// Same procedure as chk_bed_before, applied to the mapped new-debit column; its cleaned
        /// values are the ones save_data converts to decimal.
        /// </summary>
        private bool chk_bed_new()
             {
            bool rtn = true;
             int colid = cmb_bed_new.SelectedIndex;
             for (int j = 0; j < dg_change_excel.RowCount; j++)
             { 
                string txt = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                        txt = txt.Replace(",", "");
                 dg_change_excel.Row =j;
                   dg_change_excel.GetRow(j).Cells[colid].Value = txt;

                if (!mainclass.IsNumeric(txt, "", 0, 0))
                {
                    dg_change_excel.Row =j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
                else
                {
                    setRowColor(j, Color.PaleGreen);
                }
             }

             if (rtn == false) { MessageBox.Show("مقدار بدهکار جدید ردیفهای رنگی ارزش عددی ندارد"); }
             return rtn;
             }

        /// <summary>
        /// Same procedure as chk_bed_before, applied to the mapped new-credit column, which
        /// save_data also reads.
        /// </summary>
        private bool chk_bas_new()
             {
            bool rtn = true;
             int colid = cmb_bas_new.SelectedIndex;
             for (int j = 0; j < dg_change_excel.RowCount; j++)
             { 
                string txt = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                        txt = txt.Replace(",", "");
                dg_change_excel.Row =j;
                   dg_change_excel.GetRow(j).Cells[colid].Value = txt;

                if (!mainclass.IsNumeric(txt, "", 0, 0))
                {
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
                else
                {
                    setRowColor(j, Color.PaleGreen);
                }
             }

             if (rtn == false) { MessageBox.Show("مقدار بستانکار جدید ردیفهای رنگی ارزش عددی ندارد"); }
             return rtn;
             }

        /// <summary>
        /// rb1-mode check: marks red each row whose mapped id is not an integer or has no naghd
        /// record with that id (mainclass.Dcount returns 0 or less). It returns false if any row
        /// was marked and sets neither status flag.
        /// </summary>
        private bool is_exist_id_naghd()
        {
            bool rtn = true;
            int colid = cmb_id_naghd.SelectedIndex;
            for (int j = 0; j < dg_change_excel.RowCount; j++)
            {
                dg_change_excel.Row = j;
                string txt = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();

                if (mainclass.isint(txt))
                {
                    int count=0;
                    // The integer check above ensures only digits reach this id= filter text.
                    count =mainclass.Dcount("id", "naghd", "id=" + txt);
                    if (count <= 0)
                    {
                        dg_change_excel.Row = j;
                        dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                        rtn = false;
                    }
                    else
                    {
                        setRowColor(j, Color.PaleGreen);
                    }
                }
                else
                {
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
            }

            return rtn;
        }

        /// <summary>
        /// Returns the id of the tafseal record whose tafseal value equals the given code, using
        /// mainclass.DLookup.
        /// </summary>
        private string get_idtaf(string codtaf)
        {
            string rtn = mainclass.DLookup("id", "tafseal", "tafseal=" + codtaf);
            return rtn;
        }

        /// <summary>
        /// rb2-mode match: for each row it counts naghd records with the same credit, debit, detail
        /// id and entry number (numfact). Zero matches marks the row red and sets red_stut; more
        /// than one marks it gold and sets yellow_stut; exactly one stores that record's id in the
        /// hidden idnaghd column. Rows whose entry number is not an integer are marked red without
        /// setting a flag.
        /// </summary>
        private bool is_exist_id_naghd2()
        {
            bool rtn = true;
            int col_num_reshte = cmb_idtot.SelectedIndex;
            int col_num_taf = cmb_idtaf.SelectedIndex;
            int col_num_bed = cmb_bedb.SelectedIndex;
            int col_num_bas = cmb_basb.SelectedIndex;

            for (int j = 0; j < dg_change_excel.RowCount; j++)
            {
                dg_change_excel.Row = j;
                string txt = dg_change_excel.GetRow(j).Cells[col_num_reshte].Value.ToString();

                if (mainclass.isint(txt))
                {
                    int count = 0;
                    int id_reshte;

                    // Example: entry number 125, detail code 4001, debit "1,000" and credit "0"
                    // give " bas=0 and bed=1000 and idtafseal=<id of code 4001> and numfact=125".
                    // Commas are removed here as well.
                    string f = " bas=" + dg_change_excel.GetRow(j).Cells[col_num_bas].Value.ToString().Replace(",", "") + " and bed=" + dg_change_excel.GetRow(j).Cells[col_num_bed].Value.ToString().Replace(",", "") +
                        " and idtafseal=" + get_idtaf(dg_change_excel.GetRow(j).Cells[col_num_taf].Value.ToString()) + " and numfact=" + dg_change_excel.GetRow(j).Cells[col_num_reshte].Value.ToString();
                    count = mainclass.Dcount("id", "naghd", f);

                    if (count <= 0)
                    {
                        dg_change_excel.Row = j;
                        dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                        red_stut = 1;
                        rtn = false;
                    }
                    else if (count > 1)
                    {
                        dg_change_excel.Row = j;
                        dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "2";
                        yellow_stut = 1;


                        rtn = false;
                    }

                    else
                    {

                        dg_change_excel.Row = j;
                        // Runs only when the count is exactly one, so DLookup on the same filter
                        // returns that single record's id.
                        id_reshte = Convert.ToInt32(mainclass.DLookup("id", "naghd", f));

                        dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 2].Value = id_reshte.ToString();

                        setRowColor(j, Color.PaleGreen);
                    }
                }
                else
                {
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false;
                }
            }

            return rtn;
        }


        /// <summary>
        /// rb2-mode detail-code check. A blank or non-numeric code, or one with no tafseal record,
        /// marks the row red and sets red_stut; a code found more than once marks it gold and sets
        /// yellow_stut; a code found exactly once leaves the row unmarked. It returns false if any
        /// row was marked.
        /// </summary>
        private bool chk_cod_taf()
        {
            
            bool rtn = true;
            int colid = cmb_idtaf.SelectedIndex;
            int count;

            for (int j = 0; j < dg_change_excel.RowCount; j++)
            {
                string cod_taf = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                dg_change_excel.Row = j;

                if (cod_taf.Trim() == "") {
                    red_stut = 1;
                    dg_change_excel.Row = j;
                    dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                    rtn = false; 
                   
                }
                else {
                    if (!mainclass.IsNumeric(cod_taf, "", 0, 0))
                    {
                        red_stut = 1;
                        dg_change_excel.Row = j;
                        dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                        rtn = false;
                      
                    }
                    else {
                        count = mainclass.Dcount("id", "tafseal", "tafseal=" + cod_taf);
                        if (count == 0) {
                            red_stut = 1;
                            dg_change_excel.Row = j;
                            dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "1";
                            rtn = false;
                        }
                        else if (count > 1)
                        {
                            yellow_stut = 1;
                            dg_change_excel.Row = j;
                            dg_change_excel.GetRow(j).Cells[dg_change_excel.RootTable.Columns.Count - 1].Value = "2";
                            rtn = false;
                        }
                        else
                        {
                            
                        }
                    }
                    
                    
               
                }
            }
           
            
            return rtn;
        }

        /// <summary>
        /// Runs the shared form-load routine and restores saved grid layout settings only when
        /// globalvarable.grid_setting is on.
        /// </summary>
        private void get_change_from_excel_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting) { dg_change_excel.LoadComponentSettings(); }
        }

        /// <summary>
        /// Attached only to rb2, but it runs both when rb2 is checked and when it is unchecked
        /// because rb1 was chosen, so this one handler switches the combos for both modes. Combos
        /// the new mode does not use are disabled and cleared, and bt_sabt is disabled so a new
        /// check must pass before committing.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2.Checked)
            {
                cmb_id_naghd.Enabled    = false;
                cmb_id_naghd.SelectedIndex = -1;


                cmb_idtaf.Enabled       = true;
                 cmb_idtot.Enabled      = true;
                 cmb_bedb.Enabled       = true;
                 cmb_basb.Enabled       = true;

            }
            else
            {
                cmb_id_naghd.Enabled    = true;

                 cmb_idtaf.Enabled = false;
                 cmb_idtot.Enabled = false;
                 cmb_bedb.Enabled = false;
                 cmb_basb.Enabled = false;
                 cmb_idtot.SelectedIndex = -1;
                 cmb_idtaf.SelectedIndex = -1;
                 cmb_bedb.SelectedIndex = -1;
                 cmb_basb.SelectedIndex = -1;
            }


            bt_sabt.Enabled = false ;
        }

        private void rb1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exit button; closing raises FormClosed, which runs the shared close routine.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void get_change_from_excel_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Handler of bt_del. It asks for confirmation with No as the default button, then deletes
        /// the current row from the grid so it is left out of the next check. Row below 0 means no
        /// row is current.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
           
            if (dg_change_excel.Row < 0) { MessageBox.Show("لطفا ردیف مورد نظر را انتخاب کنید");
            return;
            }

            if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            dg_change_excel.CurrentRow.Delete();

        }

        void save_data()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();


            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            cmd.CommandText = "chang_excel_sp";
            cmd.CommandTimeout = 15000;
            int colid;
            string id_naghd;
            decimal bed_new, bas_new;
            // Stays empty when no description column is mapped; when one is mapped it is
            // overwritten on every row.
            string sharh_new="";

            try
            {
                   conn.Open();
                   cmd.Parameters.AddWithValue("@st", 2);
                   cmd.ExecuteNonQuery();

                  for (int j = 0; j < dg_change_excel.RowCount; j++)
                  {

                      if (rb1.Checked)
                      {
                          colid = cmb_id_naghd.SelectedIndex;
                          id_naghd = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();

                          colid = cmb_bed_new.SelectedIndex;
                          bed_new = Convert.ToDecimal(dg_change_excel.GetRow(j).Cells[colid].Value.ToString());

                          colid = cmb_bas_new.SelectedIndex;
                          bas_new = Convert.ToDecimal(dg_change_excel.GetRow(j).Cells[colid].Value.ToString());

                          if (cmb_sharh_new.SelectedIndex != -1)
                          {
                              colid = cmb_sharh_new.SelectedIndex;
                              sharh_new = dg_change_excel.GetRow(j).Cells[colid].Value.ToString();
                          }

                          cmd.Parameters.Clear();
                          cmd.Parameters.AddWithValue("@st", 1);
                          cmd.Parameters.AddWithValue("@id", id_naghd);
                          cmd.Parameters.AddWithValue("@bednew", bed_new);
                          cmd.Parameters.AddWithValue("@basnew", bas_new);
                          cmd.Parameters.AddWithValue("@sharh", sharh_new);

                          cmd.ExecuteNonQuery();
                     
                      }
                  
                  }

            }

            catch (SqlException SQLexc)
            {
                MessageBox.Show(SQLexc.Message);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }



            

        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();


            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "chang_excel_sp";

            try
            {

                conn.Open();
                cmd.Parameters.AddWithValue("@st", 4);
                 cmd.ExecuteNonQuery();


            }

            catch (SqlException SQLexc)
            {
                MessageBox.Show(SQLexc.Message);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }


            MessageBox.Show("تغییرات انجام شد");
            bt_sabt.Enabled = false;
        }

        private void txt_FilePath_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void cmb_id_naghd_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_idtot_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_idtaf_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_basb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_bedb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_FilePath_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void txt_FilePath_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Shared by the file-path box and every mapping combo: Enter is turned into Tab to move
        /// focus to the next control, and the key press is suppressed so the control does not also
        /// act on Enter.
        /// </summary>
        private void txt_FilePath_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
           
        }

        /// <summary>
        /// Standard form disposal: disposes the designer's components container, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. rb1 starts checked, bt_sabt and the rb2-only combos start
        /// disabled, the check button bt_barasi is wired to uiButton2_Click, bt_del to
        /// uiButton2_Click_1, and the file dialog accepts .xls and .xlsx files.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg_change_excel = new Janus.Windows.GridEX.GridEX();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_id_naghd = new Janus.Windows.EditControls.UIComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmb_idtaf = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_idtot = new Janus.Windows.EditControls.UIComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_FilePath = new Janus.Windows.GridEX.EditControls.EditBox();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_sharh_new = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_basb = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_bas_new = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_bed_new = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_bedb = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ofd1 = new System.Windows.Forms.OpenFileDialog();
            this.bt_barasi = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_change_excel)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gb3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_change_excel
            // 
            this.dg_change_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_change_excel.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_change_excel.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_change_excel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_change_excel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_change_excel.GroupByBoxVisible = false;
            this.dg_change_excel.Location = new System.Drawing.Point(4, 201);
            this.dg_change_excel.Name = "dg_change_excel";
            this.dg_change_excel.RecordNavigator = true;
            this.dg_change_excel.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_change_excel.Size = new System.Drawing.Size(778, 287);
            this.dg_change_excel.TabIndex = 1;
            this.dg_change_excel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gb2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gb1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gb3, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 194);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.label17);
            this.gb2.Controls.Add(this.label1);
            this.gb2.Controls.Add(this.label14);
            this.gb2.Controls.Add(this.cmb_id_naghd);
            this.gb2.Controls.Add(this.label13);
            this.gb2.Controls.Add(this.cmb_idtaf);
            this.gb2.Controls.Add(this.label3);
            this.gb2.Controls.Add(this.label2);
            this.gb2.Controls.Add(this.cmb_idtot);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb2.Location = new System.Drawing.Point(393, 3);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(188, 188);
            this.gb2.TabIndex = 1;
            this.gb2.TabStop = false;
            this.gb2.Text = "فیلدهای اصلی جستجو";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(21, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 14);
            this.label17.TabIndex = 23;
            this.label17.Text = "(اجباری)";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(81, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "ستون شماره ردیف";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(29, 125);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 14);
            this.label14.TabIndex = 20;
            this.label14.Text = "(اجباری)";
            // 
            // cmb_id_naghd
            // 
            this.cmb_id_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_id_naghd.Location = new System.Drawing.Point(29, 41);
            this.cmb_id_naghd.Name = "cmb_id_naghd";
            this.cmb_id_naghd.Size = new System.Drawing.Size(153, 22);
            this.cmb_id_naghd.TabIndex = 0;
            this.cmb_id_naghd.SelectedIndexChanged += new System.EventHandler(this.cmb_id_naghd_SelectedIndexChanged);
            this.cmb_id_naghd.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_id_naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_id_naghd.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(29, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 14);
            this.label13.TabIndex = 19;
            this.label13.Text = "(اجباری)";
            // 
            // cmb_idtaf
            // 
            this.cmb_idtaf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_idtaf.Enabled = false;
            this.cmb_idtaf.Location = new System.Drawing.Point(29, 142);
            this.cmb_idtaf.Name = "cmb_idtaf";
            this.cmb_idtaf.Size = new System.Drawing.Size(153, 22);
            this.cmb_idtaf.TabIndex = 4;
            this.cmb_idtaf.SelectedIndexChanged += new System.EventHandler(this.cmb_idtaf_SelectedIndexChanged);
            this.cmb_idtaf.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_idtaf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_idtaf.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "ستون کد تفضیل";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "ستون شماره ثبت";
            // 
            // cmb_idtot
            // 
            this.cmb_idtot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_idtot.Enabled = false;
            this.cmb_idtot.Location = new System.Drawing.Point(29, 100);
            this.cmb_idtot.Name = "cmb_idtot";
            this.cmb_idtot.Size = new System.Drawing.Size(153, 22);
            this.cmb_idtot.TabIndex = 2;
            this.cmb_idtot.SelectedIndexChanged += new System.EventHandler(this.cmb_idtot_SelectedIndexChanged);
            this.cmb_idtot.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_idtot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_idtot.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.panel1);
            this.gb1.Controls.Add(this.uiButton1);
            this.gb1.Controls.Add(this.label9);
            this.gb1.Controls.Add(this.txt_FilePath);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb1.Location = new System.Drawing.Point(587, 3);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(188, 188);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            this.gb1.Text = "انتاب فایل";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.rb2);
            this.panel1.Controls.Add(this.rb1);
            this.panel1.Location = new System.Drawing.Point(3, 110);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(185, 72);
            this.panel1.TabIndex = 0;
            // 
            // rb2
            // 
            this.rb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(19, 44);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(157, 18);
            this.rb2.TabIndex = 0;
            this.rb2.Tag = "  ";
            this.rb2.Text = "بر اساس مبلغ و کد تفضیل";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(39, 13);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(136, 18);
            this.rb1.TabIndex = 1;
            this.rb1.TabStop = true;
            this.rb1.Text = "بر اساس شماره ردیف";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(106, 67);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(75, 23);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "انتخاب فایل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(82, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "انتخاب فایل اکسل";
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FilePath.Location = new System.Drawing.Point(3, 41);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_FilePath.Size = new System.Drawing.Size(178, 22);
            this.txt_FilePath.TabIndex = 0;
            this.txt_FilePath.TextChanged += new System.EventHandler(this.txt_FilePath_TextChanged);
            this.txt_FilePath.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.txt_FilePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.txt_FilePath.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.label16);
            this.gb3.Controls.Add(this.label15);
            this.gb3.Controls.Add(this.label12);
            this.gb3.Controls.Add(this.label11);
            this.gb3.Controls.Add(this.label10);
            this.gb3.Controls.Add(this.cmb_sharh_new);
            this.gb3.Controls.Add(this.label5);
            this.gb3.Controls.Add(this.label8);
            this.gb3.Controls.Add(this.cmb_basb);
            this.gb3.Controls.Add(this.label7);
            this.gb3.Controls.Add(this.cmb_bas_new);
            this.gb3.Controls.Add(this.label6);
            this.gb3.Controls.Add(this.cmb_bed_new);
            this.gb3.Controls.Add(this.cmb_bedb);
            this.gb3.Controls.Add(this.label4);
            this.gb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb3.Location = new System.Drawing.Point(3, 3);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(384, 188);
            this.gb3.TabIndex = 2;
            this.gb3.TabStop = false;
            this.gb3.Text = "فیلدهای تطبیق و تغییر";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Maroon;
            this.label16.Location = new System.Drawing.Point(213, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 14);
            this.label16.TabIndex = 22;
            this.label16.Text = "(اجباری)";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Maroon;
            this.label15.Location = new System.Drawing.Point(213, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 14);
            this.label15.TabIndex = 21;
            this.label15.Text = "(اجباری)";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Maroon;
            this.label12.Location = new System.Drawing.Point(16, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 14);
            this.label12.TabIndex = 18;
            this.label12.Text = "(اجباری)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Maroon;
            this.label11.Location = new System.Drawing.Point(16, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 14);
            this.label11.TabIndex = 17;
            this.label11.Text = "(اجباری)";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(19, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "(اختیاری)";
            // 
            // cmb_sharh_new
            // 
            this.cmb_sharh_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sharh_new.Location = new System.Drawing.Point(16, 134);
            this.cmb_sharh_new.Name = "cmb_sharh_new";
            this.cmb_sharh_new.Size = new System.Drawing.Size(163, 22);
            this.cmb_sharh_new.TabIndex = 4;
            this.cmb_sharh_new.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_sharh_new.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_sharh_new.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(86, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "ستون شرح جدید";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(261, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "ستون بستانکار قبل";
            // 
            // cmb_basb
            // 
            this.cmb_basb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_basb.Enabled = false;
            this.cmb_basb.Location = new System.Drawing.Point(213, 85);
            this.cmb_basb.Name = "cmb_basb";
            this.cmb_basb.Size = new System.Drawing.Size(153, 22);
            this.cmb_basb.TabIndex = 1;
            this.cmb_basb.SelectedIndexChanged += new System.EventHandler(this.cmb_basb_SelectedIndexChanged);
            this.cmb_basb.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_basb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_basb.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(69, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "ستون بستانکار جدید";
            // 
            // cmb_bas_new
            // 
            this.cmb_bas_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bas_new.Location = new System.Drawing.Point(16, 85);
            this.cmb_bas_new.Name = "cmb_bas_new";
            this.cmb_bas_new.Size = new System.Drawing.Size(163, 22);
            this.cmb_bas_new.TabIndex = 3;
            this.cmb_bas_new.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_bas_new.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_bas_new.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(78, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "ستون بدهکار جدید";
            // 
            // cmb_bed_new
            // 
            this.cmb_bed_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bed_new.Location = new System.Drawing.Point(16, 46);
            this.cmb_bed_new.Name = "cmb_bed_new";
            this.cmb_bed_new.Size = new System.Drawing.Size(163, 22);
            this.cmb_bed_new.TabIndex = 2;
            this.cmb_bed_new.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_bed_new.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_bed_new.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // cmb_bedb
            // 
            this.cmb_bedb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bedb.Enabled = false;
            this.cmb_bedb.Location = new System.Drawing.Point(213, 46);
            this.cmb_bedb.Name = "cmb_bedb";
            this.cmb_bedb.Size = new System.Drawing.Size(153, 22);
            this.cmb_bedb.TabIndex = 0;
            this.cmb_bedb.SelectedIndexChanged += new System.EventHandler(this.cmb_bedb_SelectedIndexChanged);
            this.cmb_bedb.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.cmb_bedb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FilePath_KeyDown);
            this.cmb_bedb.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "ستون بدهکار قبل";
            // 
            // ofd1
            // 
            this.ofd1.Filter = "excel file(*.xls)|*.xls|excel file(*.xlsx)|*.xlsx";
            this.ofd1.FileOk += new System.ComponentModel.CancelEventHandler(this.ofd1_FileOk);
            // 
            // bt_barasi
            // 
            this.bt_barasi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_barasi.Location = new System.Drawing.Point(682, 494);
            this.bt_barasi.Name = "bt_barasi";
            this.bt_barasi.Size = new System.Drawing.Size(97, 60);
            this.bt_barasi.TabIndex = 2;
            this.bt_barasi.Tag = "de.ac.di";
            this.bt_barasi.Text = "بررسی اطلاعات";
            this.bt_barasi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_barasi.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(449, 494);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.TabIndex = 5;
            this.uiButton3.Tag = "ex";
            this.uiButton3.Text = "خروج";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Enabled = false;
            this.bt_sabt.Location = new System.Drawing.Point(594, 494);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(88, 60);
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(509, 494);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(85, 60);
            this.bt_del.TabIndex = 4;
            this.bt_del.Tag = "no.di";
            this.bt_del.Text = "حذف ردیف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_del.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // get_change_from_excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.bt_barasi);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dg_change_excel);
            this.Name = "get_change_from_excel";
            this.Text = "دریافت تغییر اسناد از اکسل";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.get_change_from_excel_FormClosed);
            this.Load += new System.EventHandler(this.get_change_from_excel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_change_excel)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gb3.ResumeLayout(false);
            this.gb3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
