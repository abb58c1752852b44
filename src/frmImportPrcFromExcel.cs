/*
 * Imports goods from the first sheet of an Excel workbook into the accounting database. Picking a
 * file loads the sheet into the grid as text and renames the grid columns to col0, col1 and so on.
 * It also fills ten column-picker combos with the same captions in the same order, so a combo's
 * SelectedIndex is also the column position that colName turns into a key. Import then runs in
 * fixed stages: mapping checks, a per-row value check, name and barcode lookups in the database,
 * and a group type check. Only after all of these does it call add_newkala once per row, with an
 * optional opening-stock entry. Each default checkbox replaces its column with a fixed value and
 * disables the combo that goes with it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class frmImportPrcFromExcel : orginal1
    {
        /// <summary>
        /// Only builds the designer controls. Nothing is read until a file is accepted, and panel2
        /// and the grid stay disabled until then.
        /// </summary>
        public frmImportPrcFromExcel()
        {
            InitializeComponent();
        }

        private void btn_SelectFile_Click(object sender, EventArgs e)
        {
            // Opens the Excel file dialog. The result of ShowDialog is not read here, because all
            // follow-up work runs in the FileOk handler, which fires only when a file is accepted.
            fileDialogSelectFile.ShowDialog();
        }

        private void fileDialogSelectFile_FileOk(object sender, CancelEventArgs e)
        {
            // Runs only after the dialog accepts a file. The order matters: fillGrid must bind the
            // sheet and call RetrieveStructure before getColumnsHeader reads RootTable. Otherwise
            // the combos would list the previous file's columns or none at all.
            txt_FilePath.Text = fileDialogSelectFile.FileName;
            fillGrid(txt_FilePath.Text);
            getColumnsHeader();
            // Unlocks the mapping panel and the grid, which the designer creates disabled. This
            // happens even when fillGrid failed, because fillGrid reports its own errors and
            // returns nothing to check.
            panel2.Enabled = true;
            dg_exel_data.Enabled = true;
        }

        private void getColumnsHeader()
        {
            // Rebuilds all ten column-picker combos from the grid's current columns and renames
            // each grid column key to colName(i). Clearing first stops a second file pick from
            // appending its captions after the first file's, which would break the match between
            // combo index and column position.
            cmb_barcod.Items.Clear();
            cmb_box.Items.Clear();
            cmb_groupKala.Items.Clear();
            cmb_groupKala2.Items.Clear();
            cmb_namKala.Items.Clear();
            cmb_price.Items.Clear();
            cmb_unit.Items.Clear();
            cmb_unit2.Items.Clear();
            cmb_numb.Items.Clear();
            cmb_pric.Items.Clear();

            // A null RootTable leaves every combo empty, so Import then stops at the required name
            // column.
            if (dg_exel_data.RootTable != null)
                for (int i = 0; i < dg_exel_data.RootTable.Columns.Count; i++)
                {
                    // Captions go in column order. For a sheet headed Name, Price, Code, choosing
                    // Code gives SelectedIndex 2, and colName(2) gives "col2", the key GetValue
                    // needs in btn_Import_Click.
                    cmb_barcod.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_box.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_groupKala.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_groupKala2.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_namKala.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_price.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_unit.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_unit2.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_pric.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_numb.Items.Add(dg_exel_data.RootTable.Columns[i].Caption);
                    // Keys are replaced by position-based names, so later lookups depend only on
                    // the column's place and not on the sheet's header text.
                    dg_exel_data.RootTable.Columns[i].Key = colName(i);
                    // Text box editing lets the user correct any cell in place before importing.
                    // Every column is a string after fillGrid, so typed values stay text.
                    dg_exel_data.RootTable.Columns[i].EditType = Janus.Windows.GridEX.EditType.TextBox;
                }
            // Resetting to -1 forces a fresh choice for every field after each file load. The
            // Import checks treat -1 as "no column chosen".
            cmb_barcod.SelectedIndex = -1;
            cmb_box.SelectedIndex = -1;
            cmb_groupKala.SelectedIndex = -1;
            cmb_groupKala2.SelectedIndex = -1;
            cmb_namKala.SelectedIndex = -1;
            cmb_price.SelectedIndex = -1;
            cmb_unit.SelectedIndex = -1;
            cmb_unit2.SelectedIndex = -1;
            cmb_numb.SelectedIndex = -1;
            cmb_pric.SelectedIndex = -1;
        }

        private void fillGrid(string filePath)
        {
            // Reads the first worksheet through the ACE OLE DB provider into a DataTable whose
            // columns are all strings, then binds it to the grid. HDR=YES makes the sheet's first
            // row the column captions, so data starts at the second row. Any exception is shown
            // and logged, and because DataSource is set only at the end, the grid keeps what it
            // held before.
            DataTable dtschema = null;
            try
            {
                string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
                OleDbConnection conn = new OleDbConnection(connectionString);
                conn.Open();

                // The schema query lists the workbook's tables. Only the first entry is used
                // below, so the sheet that gets imported depends on the order the provider returns
                // them in.
                dtschema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string[] excelSheets = new string[dtschema.Rows.Count];
                if (dtschema != null)
                {
                    int i = 0;
                    foreach (DataRow dr in dtschema.Rows)
                    {
                        // Collects every table name in schema order; excelSheets[0] is the only
                        // one read afterwards.
                        excelSheets[i] = dr["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                // Square brackets let a sheet name that contains spaces appear in the query text.
                OleDbDataAdapter ad = new OleDbDataAdapter("select * from [" + excelSheets[0] + "]", conn);
                DataSet ds = new DataSet();
                ad.Fill(ds);
                // Clone copies the column layout without rows. Switching every column to string
                // before any row is imported makes ImportRow turn each cell's value into text.
                // Numbers and dates therefore reach the grid, and the later TryParse checks, as
                // strings.
                DataTable dtformat = ds.Tables[0].Clone();
                for (int i = 0; i < dtformat.Columns.Count; i++)
                {
                    dtformat.Columns[i].DataType = typeof(string);
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dtformat.ImportRow(dr);
                }
                // RetrieveStructure builds RootTable from the new DataTable, and getColumnsHeader
                // depends on it.
                dg_exel_data.DataSource = dtformat;
                dg_exel_data.RetrieveStructure();
                conn.Close();
            }
            catch (Exception ex)
            {
                // The message goes through extention.setlenformsg before being shown and before
                // being written to the exception log.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fill_grid_excel_data()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            // Column keys for each mapped field. An empty string means the matching checkbox
            // supplies a fixed default instead of a sheet column.
            string colNameNam = "", colBoxNam = "", colpriceN = "", colunitN = "", colunit2N = "", colBarcodN = "", colGrouCal = "",colGrouCal2="", colpricN = "", colNumbN = "";
            // The name column has no default checkbox, so it is checked first and is always
            // required.
            if (cmb_namKala.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون نام کالا اجباری است","حسابداری صبا",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                cmb_namKala.Focus();
            }
            else if (!chk_box.Checked && cmb_box.SelectedIndex < 0)
            {
                // Each remaining field needs either its default checkbox ticked or a column
                // chosen. The first field missing both gets a warning and the focus, and the chain
                // stops there.
                MessageBox.Show("لطفا وضعیت ستون تعداد در واحد را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_box.Focus();
            }
            else if (!chk_price.Checked && cmb_price.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون قیمت فروش را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_price.Focus();
            }
            else if (!chk_pric.Checked && cmb_pric.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون قیمت خرید را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_pric.Focus();
            }
            else if (!chk_unit.Checked && cmb_unit.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون واحد کلی را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_unit.Focus();
            }
            else if (!chk_unit2.Checked && cmb_unit2.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون واحد جزء را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_unit2.Focus();
            }
            else if (!chk_barcod.Checked && cmb_barcod.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون بارکد را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_barcod.Focus();
            }
            else if (!chk_groupKala.Checked && cmb_groupKala.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون گروه کالا را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_groupKala.Focus();
            }
            else if (!chk_groupKala2.Checked && cmb_groupKala2.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون گروه کالای دوم را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_groupKala2.Focus();
            }
            else if (!chk_numb.Checked && cmb_numb.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون تعداد اولیه را مشخص نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_numb.Focus();
            }
            else
            {
                //*********** جمع آوری هدرهای ستون های فایل سلکت شده*************************
                try
                {
                    // colName can work from combo indices because getColumnsHeader filled every
                    // combo in grid column order.
                    colNameNam = colName(cmb_namKala.SelectedIndex);
                    // A ticked checkbox leaves the key empty. Every later read of that field is
                    // guarded by the same checkbox, so an empty key never reaches GetValue.
                    colBoxNam = chk_box.Checked ? "" : colName(cmb_box.SelectedIndex);
                    colpriceN = chk_price.Checked ? "" : colName(cmb_price.SelectedIndex);
                    colunitN = chk_unit.Checked ? "" : colName(cmb_unit.SelectedIndex);
                    colunit2N = chk_unit2.Checked ? "" : colName(cmb_unit2.SelectedIndex);
                    colBarcodN = chk_barcod.Checked ? "" : colName(cmb_barcod.SelectedIndex);
                    colGrouCal = chk_groupKala.Checked ? "" : colName(cmb_groupKala.SelectedIndex);
                    colGrouCal2 = chk_groupKala2.Checked ? "" : colName(cmb_groupKala2.SelectedIndex);
                    colpricN = chk_pric.Checked ? "" : colName(cmb_pric.SelectedIndex);
                    colNumbN = chk_numb.Checked ? "" : colName(cmb_numb.SelectedIndex);
                }
                catch (Exception ex)
                {
                    // Shown when building a key throws. The method returns before any row is read.
                    MessageBox.Show("نام فیلدها به درستی انتخاب نشده است. لطفا مجدد نام فیلدها را با دقت انتخاب نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                //*********** بررسی صحت محتویات سطرهایل داخل گرید **************************
                try
                {
                    // A null RootTable means no sheet structure was retrieved; the else branch
                    // reports the file as not processable.
                    if (dg_exel_data.RootTable != null)
                    {
                        //***************** بررسی تمام مقادیر سطرها ******************
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            // Moving the current row makes GetValue read from row i. On a failed
                            // check it also leaves the grid positioned on the offending row, since
                            // the messages do not name it.
                            dg_exel_data.Row = i;
                            //---------- select nam kala from row of grid
                            if ((dg_exel_data.GetValue(colNameNam) == null) || (string.IsNullOrEmpty(dg_exel_data.GetValue(colNameNam).ToString().Trim())))
                            {
                                // A missing or whitespace-only name stops the whole import.
                                // Nothing has been written yet.
                                MessageBox.Show("نام کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //********** بررسی صحت طول نام کالا
                            if ((dg_exel_data.GetValue(colNameNam).ToString().Trim()).Length > 150)
                            {
                                MessageBox.Show("طول نام کالا باید حداکثر 150 حرف باشد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select unit kol from row of grid
                            if (!chk_unit.Checked && ((dg_exel_data.GetValue(colunitN) == null) || string.IsNullOrEmpty(dg_exel_data.GetValue(colunitN).ToString().Trim())))
                            {
                                MessageBox.Show("واحد کل کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select unit jozv from row of grid
                            if (!chk_unit2.Checked && ((dg_exel_data.GetValue(colunit2N) == null) || string.IsNullOrEmpty(dg_exel_data.GetValue(colunit2N).ToString().Trim())))
                            {
                                MessageBox.Show("واحد جزء کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select tedad dar vahed from row of grid
                            int numBox = 0;
                            // Items per unit must parse as a whole number above zero. For example,
                            // "12" passes, while "0", "-3" and "2.5" stop the import.
                            if (!chk_box.Checked && ((dg_exel_data.GetValue(colBoxNam) == null) || (string.IsNullOrEmpty(dg_exel_data.GetValue(colBoxNam).ToString().Trim())) || (!int.TryParse(dg_exel_data.GetValue(colBoxNam).ToString().Trim(), out numBox)) || (numBox <= 0)))
                            {
                                MessageBox.Show("تعداد در واحد کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select price from row of grid
                            decimal price = 0;
                            // Sale price must parse as a decimal. It may be zero but not negative,
                            // and parsing follows the current culture's number format.
                            if (!chk_price.Checked && (dg_exel_data.GetValue(colpriceN) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(colpriceN).ToString().Trim()) || !Decimal.TryParse(dg_exel_data.GetValue(colpriceN).ToString().Trim(), out price) || (price < 0)))
                            {
                                MessageBox.Show("قیمت فروش کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select pric from row of grid
                            decimal pric = 0;
                            // Purchase price follows the same rule as sale price: a parsable
                            // decimal, zero or above.
                            if (!chk_pric.Checked && (dg_exel_data.GetValue(colpricN) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(colpricN).ToString().Trim()) || !Decimal.TryParse(dg_exel_data.GetValue(colpricN).ToString().Trim(), out pric) || (pric < 0)))
                            {
                                MessageBox.Show("قیمت خرید کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select barcod from row of grid
                            if (!chk_barcod.Checked && (dg_exel_data.GetValue(colBarcodN) == null))
                            {
                                MessageBox.Show("بارکد کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //********** بررسی صحت طول بارکد کالا
                            if (!chk_barcod.Checked && (dg_exel_data.GetValue(colBarcodN).ToString().Trim()).Length > 220)
                            {
                                MessageBox.Show("طول بارکد کالا باید کمتر از 220 حرف باشد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select nigroup from row of grid
                            if (!chk_groupKala.Checked && ((dg_exel_data.GetValue(colGrouCal) == null) || string.IsNullOrEmpty(dg_exel_data.GetValue(colGrouCal).ToString().Trim())))
                            {
                                MessageBox.Show("نام گروه کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                            //---------- select numb from row of grid
                            decimal numb = 0;
                            // Opening quantity may be fractional or zero but not negative. Zero
                            // also means no stock entry is written for the row later.
                            if (!chk_numb.Checked && (dg_exel_data.GetValue(colNumbN) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(colNumbN).ToString().Trim()) || !Decimal.TryParse(dg_exel_data.GetValue(colNumbN).ToString().Trim(), out numb) || (numb < 0)))
                            {
                                MessageBox.Show("تعداد اولیه کالا معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                        }
                        //************ جستجوی محتویات سطرها در سیستم ******************************
                        int counterNamkalaRepeat = 0;
                        // This second pass looks up each row's name in the database. Every row is
                        // first reset to white so colors from an earlier attempt do not linger;
                        // matching rows then turn orange red and are counted.
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            dg_exel_data.Row = i;
                            //---------- select nam kala from row of grid
                            string namkala = dg_exel_data.GetValue(colNameNam).ToString();
                            setRowColor(i, Color.White);
                            if (repeatyname(namkala))
                            {
                                setRowColor(i, Color.OrangeRed);
                                counterNamkalaRepeat++;
                            }
                        }
                        // An existing name is only a warning. Answering Yes carries on with
                        // duplicate names, while No ends the import with nothing saved.
                        if (counterNamkalaRepeat > 0)
                        {
                            DialogResult dr = MessageBox.Show("نام کالاهای ورودی در ردیف های نارنجی رنگ قبلا در سیستم ثبت شده است آیا مایل به ثبت مجدد آنها با همین نام هستید؟", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                            if (dr == DialogResult.No)
                            {
                                MessageBox.Show("عملیات متوقف شد. هیچ رکوردی ثبت نشد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        //*********** بررسی تکراری بودن بارکدها در سیستم
                        if (!chk_barcod.Checked)
                        {
                            // Barcodes are checked only when they come from a column. Each row is
                            // reset to white again, so this pass's marks replace the orange marks
                            // from the name pass.
                            int counterBarcodeExist = 0;
                            for (int i = 0; i < dg_exel_data.RowCount; i++)
                            {
                                dg_exel_data.Row = i;
                                //---------- select barcod kala from row of grid
                                string barcod = dg_exel_data.GetValue(colBarcodN).ToString().Trim();
                                setRowColor(i, Color.White);
                                // repeatbarcod runs for every row, including empty barcodes, but
                                // only a non-empty match is counted.
                                if (repeatbarcod(barcod) && !string.IsNullOrEmpty(barcod))
                                {
                                    setRowColor(i, Color.OrangeRed);
                                    counterBarcodeExist++;
                                }
                            }
                            if (counterBarcodeExist > 0)
                            {
                                // Unlike names, any existing non-empty barcode blocks the import
                                // outright, with no option to continue.
                                MessageBox.Show("بارکد کالاهای ورودی در ردیف های نارنجی رنگ قبلا در سیستم ثبت شده است. پیش از ثبت اطلاعات باید وضعیت این رکوردها را مشخص نمایید. عملیات متوقف شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        //****************** پایان جستجوی محتویات سطرها در سیستم
                    }
                    else
                    {
                        // Reached when no sheet structure exists; nothing is written.
                        MessageBox.Show("فایل قابل پردازش نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the checks or lookups ends the import here with nothing
                    // written.
                    MessageBox.Show("به دلیل اشکال زیر امکان پردازش داده ها وجود ندارد" + Environment.NewLine + ex.Message, "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string msg = "";
                // Each row's group is looked up by type code, and a matching code stops the whole
                // import at the first such row, before anything is written. The dialog names the
                // group and offers to open obdato_relation.
                if (!chk_groupKala.Checked)
                {
                    for (int i = 0; i < dg_exel_data.RowCount; i++)
                    {
                        dg_exel_data.Row = i;
                        // Rows are tinted light coral as each group is checked. If the loop
                        // returns early, rows after the stopping row keep their earlier color.
                        setRowColor(i, Color.LightCoral);
                        //---------- select nigroup from row of grid
                        string nigro = dg_exel_data.GetValue(colGrouCal).ToString();
                        // GetGroupKalaID2 returns -1 when the group name is not found or the
                        // lookup fails. That value is below the threshold, so the row passes.
                        int ngr = GetGroupKalaID2(nigro);
                        if ((ngr >= 6) && (ngr != 9))
                        {
                            switch (ngr)
                            {
                                case 5: 
                                    msg = "خرید"; break; 
                                case 6: 
                                    msg = "فروش"; break; 
                                case 7:
                                    msg = "مرجوعی خرید"; break;
                                case 8:
                                    msg = "مرجوعی فروش"; break;
                                case 9:
                                    msg = "تخفیف خرید"; break;
                                case 10:
                                    msg = "تخفیف فروش"; break;
                                case 14:
                                    msg = "عوارض ومالیات"; break;
                                case 12:
                                    msg = "کالای ساخته شده"; break;
                                case 13:
                                    msg = "کالای در جریان ساخت"; break;
                                case 17:
                                    msg = "قیمت تمام شده کالای فروش رفته"; break;
                                case 18:
                                    msg = "سربار ساخت کالا"; break;
                                case 19:
                                    msg = "دستمزد ساخت کالا"; break;
                            }
                            // msg is rebuilt from scratch here. The label chosen by the switch is
                            // placed into the prompt twice, together with the group name read from
                            // the row.
                            msg = "گروه کالایی با نام " + nigro + " قبلا تعریف نشده است و سیستم سعی در تعربف آن دارد اما برای سرفصلهای " + msg + " سر فصل معین پیش فرض تعریف نشده است لطفا با مراجعه به منوی اطلاعات پایه/تنظیم سر فصلهای معین برای تعریف سرفصلهای " + msg + " یک سر فصل پیش فرض تعریف کنید" + Environment.NewLine + "آیا مایل به مشاهده فرم تنظیم سر فصلهای معین هستید";
                            if (MessageBox.Show(msg, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // mainclass.cup(0) must allow it before obdato_relation is opened;
                                // otherwise the import ends with a permission message.
                                if (!mainclass.cup(0))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                                // An already open obdato_relation is focused instead of opening a
                                // second copy.
                                obdato_relation frmObdato = (obdato_relation)Application.OpenForms["obdato_relation"];
                                if (frmObdato != null)
                                {
                                    frmObdato.Focus();
                                }
                                else
                                {
                                    obdato_relation f2 = new obdato_relation();
                                    myclass.s.showf(f2);
                                }

                            }
                            // Returns whether or not the settings form was opened, so the import
                            // must be run again after the group's settings are dealt with.
                            return;
                        }
                    }
                }
                // With the group default ticked, only the fixed group name is checked, once rather
                // than per row. The threshold here is any code of 5 or more.
                if (chk_groupKala.Checked)
                {
                    string nigro = "عمومی";
                    // Here too, -1 from a group that is missing falls below the threshold and lets
                    // the import continue.
                    int ngr = GetGroupKalaID2(nigro);
                    if (ngr >= 5)
                    {
                        switch (ngr)
                        {
                            case 5: 
                                msg = "خرید"; break; 
                            case 6: 
                                msg = "فروش"; break; 
                            case 7:
                                msg = "مرجوعی خرید"; break;
                            case 8:
                                msg = "مرجوعی فروش"; break;
                            case 9:
                                msg = "تخفیف خرید"; break;
                            case 10:
                                msg = "تخفیف فروش"; break;
                            case 14:
                                msg = "عوارض ومالیات"; break;
                            case 12:
                                msg = "کالای ساخته شده"; break;
                            case 13:
                                msg = "کالای در جریان ساخت"; break;
                            case 17:
                                msg = "قیمت تمام شده کالای فروش رفته"; break;
                            case 18:
                                msg = "سربار ساخت کالا"; break;
                            case 19:
                                msg = "دستمزد ساخت کالا"; break;
                        }
                        msg = "گروه کالایی با نام " + nigro + " قبلا تعریف نشده است و سیستم سعی در تعربف آن دارد اما برای سرفصلهای " + msg + " سر فصل معین پیش فرض تعریف نشده است لطفا با مراجعه به منوی اطلاعات پایه/تنظیم سر فصلهای معین برای تعریف سرفصلهای " + msg + " یک سر فصل پیش فرض تعریف کنید" + Environment.NewLine + "آیا مایل به مشاهده فرم تنظیم سر فصلهای معین هستید";
                        if (MessageBox.Show(msg, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            if (!mainclass.cup(0))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            obdato_relation frmObdato = (obdato_relation)Application.OpenForms["obdato_relation"];
                            if (frmObdato != null)
                            {
                                frmObdato.Focus();
                            }
                            else
                            {
                                obdato_relation f2 = new obdato_relation();
                                myclass.s.showf(f2);
                            }
                        }
                        // As in the per-row branch, the import stops here whatever the answer to
                        // the prompt.
                        return;
                    }
                }
                //*********** ثبت سطرها در بانک اطلاعاتی
                int counterSucess = 0, count = dg_exel_data.RowCount;
                try
                {
                    if (dg_exel_data.RootTable != null)
                    {
                        // The bar counts rows. With 4 rows, Maximum is 4 and Value goes 1, 2, 3, 4
                        // as each row finishes. DoEvents lets the bar appear before the loop
                        // starts.
                        progressBar_Importing.Maximum = dg_exel_data.RowCount;
                        progressBar_Importing.Value = 0;
                        progressBar_Importing.Visible = true;
                        Application.DoEvents();
                        //***************** ثبت تمام سطرها ******************
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            // Values were validated above, so the Parse calls below work on text
                            // that already passed TryParse. Unticked defaults give "عدد" for both
                            // units, 1 item per unit, zero prices and quantity, an empty barcode
                            // and "عمومی" for both groups.
                            dg_exel_data.Row = i;
                            setRowColor(i, Color.LightCoral);
                            //---------- select nam kala from row of grid
                            string namkala = dg_exel_data.GetValue(colNameNam).ToString();
                            //---------- select unit kol from row of grid
                            string unitKol = (chk_unit.Checked) ? "عدد" : dg_exel_data.GetValue(colunitN).ToString();
                            //---------- select unit jozv from row of grid
                            string unitJoz = (chk_unit2.Checked) ? "عدد" : dg_exel_data.GetValue(colunit2N).ToString();
                            //---------- select tedad dar vahed from row of grid
                            int tedadInVahed = (chk_box.Checked) ? 1 : int.Parse(dg_exel_data.GetValue(colBoxNam).ToString());
                            //---------- select price from row of grid
                            decimal price = (chk_price.Checked) ? 0 : decimal.Parse(dg_exel_data.GetValue(colpriceN).ToString());
                            //---------- select pric from row of grid
                            decimal pric = (chk_pric.Checked) ? 0 : decimal.Parse(dg_exel_data.GetValue(colpricN).ToString());
                            //---------- select barcod from row of grid
                            string brcod = (chk_barcod.Checked) ? "" : dg_exel_data.GetValue(colBarcodN).ToString();
                            //---------- select number from row of grid
                            decimal numb = (chk_numb.Checked) ? 0 : decimal.Parse(dg_exel_data.GetValue(colNumbN).ToString());
                            //---------- select group kala from row of grid
                            string groupKala = (chk_groupKala.Checked) ? "عمومی" : dg_exel_data.GetValue(colGrouCal).ToString();
                            //---------- select group kala2 from row of grid
                            string groupKala2 = (chk_groupKala2.Checked) ? "عمومی" : dg_exel_data.GetValue(colGrouCal2).ToString();
                            //---------- select id group kala from database
                            int gruCo = GetGroupKalaID(groupKala);
                            // Each group name goes to its own lookup. A name that is not found
                            // yields -1, which is passed to add_newkala unchanged.
                            int gruCo2 = GetGroupKala2ID(groupKala2);
                            //------------- registring data to database ----------------
                            decimal kol_An = 0; string pidm_h = mainclass.uch(namkala); decimal sel_code = 0; decimal zarib_mabna_vahed_asli2 = 0; float kol_kif_start2 = 0; decimal kol_kif_start = 0; float kol_kif_start3 = 0; int spesh_kala = 0; decimal Spesh_price = 0; string SpeshDate = "0"; decimal max_to_day_send = 0; decimal max_to_day_buy = 0; decimal max_to_day_exist = 0; int vaz = 1; decimal discountk = 0; decimal discountz = 0; decimal discountd = 0; decimal discountd1k = 0; decimal discountd1d = 0; string discountPig = "0"; int codeCustom = 0; decimal alarmNumber = 0; int codeLevelOne = 0; int Level = 0;
                            // Receives the new record's code from add_newkala. The opening-stock
                            // entry below uses it as both codekalaA and codekalaNew.
                            int result_added_kala = 0;
                            // add_newkala gets the row values plus fixed values for every field
                            // the sheet does not supply: zeros for quantities, discounts and
                            // limits, "0" for SpeshDate and discountPig, and vaz 1. pidm_h is the
                            // name passed through mainclass.uch, the same transform repeatyname
                            // applies before its lookup.
                            run_sp.add_newkala(namkala, unitKol, unitJoz, kol_An, tedadInVahed, price, pric, pidm_h, sel_code, zarib_mabna_vahed_asli2, kol_kif_start2, kol_kif_start, kol_kif_start3, brcod, spesh_kala, Spesh_price, SpeshDate, max_to_day_exist, max_to_day_send, max_to_day_buy, gruCo, vaz, discountk, discountz, discountd, discountd1k, discountd1d, discountPig, codeCustom, alarmNumber, codeLevelOne, Level, out result_added_kala, false, gruCo2, 0,0,0,0,0);
                            //--------------- ثبت تعداد اولیه در صورت لزوم
                            if (numb > 0)
                            {
                                // Opening stock is written only for a positive quantity. It uses
                                // this row's purchase price, items per unit and main unit, the
                                // current time, and fixed values for shomare 2 and codeSanad 1.
                                Int32 codekalaA = result_added_kala,codekalaNew=result_added_kala;
                                Int32 codeVahedA = 0;
                                Int32 shomare = 2;
                                double fani = 0;
                                Int32 codeSanad = 1;
                                DateTime Tarikh = new DateTime();
                                Tarikh = DateTime.Now;
                                // A failed stock entry shows a message but does not stop the loop.
                                // The row is still counted and turned green below.
                                if (!run_sp.insintobayprctmp_efte_sp(codekalaA, namkala, pric, tedadInVahed, unitKol, codeVahedA, shomare, codekalaNew, codeSanad, Tarikh, numb, fani, 0, "", ""))
                                    MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            //*************************************************
                            progressBar_Importing.Value = i + 1;
                            Application.DoEvents();
                            // counterSucess rises only after add_newkala returns. An exception
                            // partway through a row therefore leaves that row uncounted and light
                            // coral.
                            counterSucess++;
                            setRowColor(i, Color.LightGreen);
                        }
                    }
                }
                catch (Exception exp)
                {
                    // An exception ends the loop. Rows already added stay in the database, and
                    // rows from the failing one onward stay light coral.
                    MessageBox.Show(exp.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Runs on every path out of the insert stage. For example, if the third of
                    // five rows throws, this reports 2 of 5 before hiding the bar.
                    MessageBox.Show("تعداد " + counterSucess.ToString() + " از " + count.ToString() + " ردیف با موفقیت وارد شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    progressBar_Importing.Visible = false;
                    Application.DoEvents();
                }
            }
        }
        //*********** provide group kala id from selected group name
        private int GetGroupKalaID(string groupKalaName)
        {
            // Looks up a group by its trimmed name through kalagroup_sp with @st 3 and returns the
            // id column of the first row. No row, or any exception (shown in a plain message box),
            // gives -1. The using block closes the connection on every path.
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "kalagroup_sp";
                    // int.MaxValue seconds effectively removes the client-side time limit on the
                    // procedure.
                    com.CommandTimeout = int.MaxValue;
                    com.Parameters.AddWithValue("@st", 3);
                    com.Parameters.AddWithValue("@nam", groupKalaName.Trim());
                    SqlDataAdapter ad = new SqlDataAdapter(com);
                    DataSet ds = new DataSet();
                    ad.Fill(ds);
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        // Only the first row is used if the procedure returns several for the same
                        // name.
                        return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
            }
        }
        //*********** provide group kala2 id from selected group name
        private int GetGroupKala2ID(string groupKalaName)
        {
            // Same lookup as GetGroupKalaID, but against kalagroup2_sp, and used for the second
            // group column. It returns -1 when there is no match or an error.
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "kalagroup2_sp";
                    com.CommandTimeout = int.MaxValue;
                    com.Parameters.AddWithValue("@st", 3);
                    com.Parameters.AddWithValue("@nam", groupKalaName.Trim());
                    SqlDataAdapter ad = new SqlDataAdapter(com);
                    DataSet ds = new DataSet();
                    ad.Fill(ds);
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
            }
        }
        //*********** provide group kala type code from selected group name
        private int GetGroupKalaID2(string groupKalaName)
        {
            // Calls kalagroup_sp with @st 4 and returns the cod_type column instead of id.
            // btn_Import_Click compares this code with its thresholds, and -1 for no match or an
            // error passes those checks.
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "kalagroup_sp";
                    com.CommandTimeout = int.MaxValue;
                    com.Parameters.AddWithValue("@st", 4);
                    com.Parameters.AddWithValue("@nam", groupKalaName.Trim());
                    SqlDataAdapter ad = new SqlDataAdapter(com);
                    DataSet ds = new DataSet();
                    ad.Fill(ds);
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        return int.Parse(ds.Tables[0].Rows[0]["cod_type"].ToString());
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Handler for the select-file button. It only opens the dialog; loading happens in the
            // FileOk handler.
            fileDialogSelectFile.ShowDialog();
        }

        private void chk_box_CheckedChanged(object sender, EventArgs e)
        {
            // Each default checkbox disables its combo while ticked. Import reads only the
            // checkbox, so a column left selected in a disabled combo is ignored.
            cmb_box.Enabled = !chk_box.Checked;
        }

        private void chk_price_CheckedChanged(object sender, EventArgs e)
        {
            cmb_price.Enabled = !chk_price.Checked;
        }

        private void chk_unit_CheckedChanged(object sender, EventArgs e)
        {
            cmb_unit.Enabled = !chk_unit.Checked;
        }

        private void chk_barcod_CheckedChanged(object sender, EventArgs e)
        {
            cmb_barcod.Enabled = !chk_barcod.Checked;
        }

        private void chk_groupKala_CheckedChanged(object sender, EventArgs e)
        {
            cmb_groupKala.Enabled = !chk_groupKala.Checked;
        }

        private void chk_unit2_CheckedChanged(object sender, EventArgs e)
        {
            cmb_unit2.Enabled = !chk_unit2.Checked;
        }

        private void setRowColor(int rowId, Color color)
        {
            // Gives the row a new format style with the given back color, replacing any earlier
            // style on that row. DoEvents repaints after each call, so the long loops in
            // btn_Import_Click show their colors row by row.
            Janus.Windows.GridEX.GridEXRow row = dg_exel_data.GetRow(rowId);
            Janus.Windows.GridEX.GridEXFormatStyle gf = new Janus.Windows.GridEX.GridEXFormatStyle();
            gf.BackColor = color;
            row.RowStyle = gf;
            Application.DoEvents();
        }

        private bool repeatyname(string b)
        {
            string t;
            int a = 0;
            // Returns true when etp_prc_sp with @st 3 sets @outvar above zero for the name. The
            // name is first passed through mainclass.uch, the same transform used for pidm_h
            // before add_newkala.
            t = mainclass.uch(b);
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    int s = 3;
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "etp_prc_sp";
                    com.CommandTimeout = 15000;
                    com.Parameters.Add("@st", SqlDbType.Int);
                    com.Parameters["@st"].Value = s;
                    com.Parameters.AddWithValue("@nam", t);
                    SqlParameter outvar = com.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    // The result set is ignored. Only the output parameter is read, after the
                    // command has run.
                    com.ExecuteScalar();
                    a = (int)com.Parameters["@outvar"].Value;
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown and logged with the @st value. a stays 0, so the name
                    // counts as new.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    // Other exceptions, such as a null @outvar failing the int cast, are only
                    // logged and also return false.
                    run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // Close runs on every path, including after a failed Open.
                    conn.Close();
                }
            }
            if (a > 0)
                return true;
            else
                return false;
        }

        private bool repeatbarcod(string b)
        {
            // Same pattern as repeatyname, but with @st 5, and the barcode is sent as given
            // without mainclass.uch. Any error leaves a at 0, so the barcode counts as new.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int a = 0;
            {
                try
                {
                    int s = 5;
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "etp_prc_sp";
                    com.CommandTimeout = 15000;
                    com.Parameters.Add("@st", SqlDbType.Int);
                    com.Parameters["@st"].Value = s;
                    com.Parameters.AddWithValue("@nam", b);
                    SqlParameter outvar = com.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    com.ExecuteScalar();
                    a = (int)com.Parameters["@outvar"].Value;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(ex.Message), "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,repeatbarcod()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            if (a > 0)
                return true;
            else
                return false;
        }

        private void chk_pric_CheckedChanged(object sender, EventArgs e)
        {
            cmb_pric.Enabled = !chk_pric.Checked;
        }

        private void chk_numb_CheckedChanged(object sender, EventArgs e)
        {
            cmb_numb.Enabled = !chk_numb.Checked;
        }

        private void frmImportPrcFromExcel_Load(object sender, EventArgs e)
        {
            // Hands the form to myclass.s.frm_load when it first loads. FormClosing and FormClosed
            // make the matching save_form_setting and frm_close calls.
            CYVELIN.myclass.s.frm_load(this);
        }

        private string colName(int i)
        {
            // Maps a column position to the key getColumnsHeader gave it: 0 gives "col0" and 3
            // gives "col3". Both the renaming and every lookup use this one method, so the keys
            // and the lookups stay in step.
            return "col"+i.ToString();
        }

        #region
        private void txt_FilePath_Enter(object sender, EventArgs e)
        {
            // Every Enter and Leave handler in this region passes the focused control to
            // myclass.s.enter or myclass.s.leave. The handlers differ only in which control they
            // are wired to.
            myclass.s.enter(sender);
        }

        private void cmb_namKala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_price_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_pric_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_unit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_unit2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_barcod_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_groupKala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_numb_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_FilePath_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);  
        }

        private void cmb_namKala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);  
        }

        private void cmb_box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);  
        }

        private void cmb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);  
        }

        private void cmb_pric_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);  
        }

        private void cmb_unit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_unit2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_barcod_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_groupKala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_numb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        #endregion

        private void frmImportPrcFromExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Passes this form to helpsaba.show.
            helpsaba.show(this);
        }

        private void frmImportPrcFromExcel_Resize(object sender, EventArgs e)
        {
            // Called on every resize to resume layout on the form.
            this.ResumeLayout();
        }

        private void frmImportPrcFromExcel_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void chk_groupKala2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the other default checkboxes: ticking the box disables the
            // second-group combo.
            cmb_groupKala2.Enabled = !chk_groupKala2.Checked;
        }

        private void cmb_groupKala2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_groupKala2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            // Asks before deleting. Row is below zero when no row is current, and then nothing is
            // removed. After a deletion the Import loops see one row fewer, because they read
            // RowCount each time.
            if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dg_exel_data.Row >= 0)
                {
                    dg_exel_data.CurrentRow.Delete();
                }
            }
        }
    }
}
