/*
 * Imports received cheques from an Excel workbook into the accounting database. When the user
 * confirms a file, the dialog's FileOk handler loads the first sheet into dg_exel_data as text,
 * fills the seven column-mapping combos with the sheet's captions, loads the default-party and
 * cheque-location lists, and then enables the mapping panel and the grid. btn_Import_Click checks
 * permission and the mappings, validates every row, checks each party name and cheque serial
 * against the database, and then saves row by row, coloring each grid row by its outcome. Grid
 * column keys are rewritten to col0, col1 and so on, so a combo's selected index becomes a grid
 * key through colName. The flag field keeps the location combo's change handler idle while that
 * combo is being bound.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class frmImportChequeDaryaftaniFromExcel : CYVELIN.orginal1
    {
        /// <summary>
        /// Gate for cmb_mahalechk_SelectedValueChanged. It starts false, so the handler does
        /// nothing until fillcmb_mahalechk has finished binding the combo and set it to true. It is
        /// set back to false for the length of each rebind.
        /// </summary>
        private bool flag = false;

        public frmImportChequeDaryaftaniFromExcel()
        {
            InitializeComponent();
        }

        private void btn_SelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the dialog closes. No loading happens here: the dialog
                // raises FileOk only when the user confirms a file, and
                // fileDialogSelectFile_FileOk does the work, so cancelling leaves the form
                // unchanged.
                fileDialogSelectFile.ShowDialog();
            }
            catch (Exception ex)
            {
                // Shows the shortened message and logs it with the form name and a label naming
                // the failing step.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NoSP, btn_SelectFile_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Runs after the user confirms a file in the dialog. The steps are ordered: the grid must
        /// be filled and its structure retrieved before the captions can be read into the combos,
        /// and the two database lists are loaded before the panel that holds them is enabled.
        /// </summary>
        private void fileDialogSelectFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The path box is read-only in the designer, so the dialog is the only way a path
                // gets here.
                txt_FilePath.Text = fileDialogSelectFile.FileName;
                fillGrid(txt_FilePath.Text);
                // getColumnsHeader reads dg_exel_data.RootTable, which RetrieveStructure in
                // fillGrid creates. If fillGrid failed and RootTable is still null, the mapping
                // combos are cleared and left empty.
                getColumnsHeader();
                loadComboTafseal();
                fillcmb_mahalechk();
                // panel2 and the grid start disabled in the designer. Enabling them only here
                // keeps the Import button and the mapping combos out of reach until a file has
                // been chosen.
                panel2.Enabled = true;
                dg_exel_data.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NoSP, fileDialogSelectFile_FileOk()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Fills each of the seven mapping combos with every grid caption, in column order, so
        /// index i in any combo refers to grid column i. The same loop rekeys that column to
        /// colName(i) and makes it read-only. Example: captions Name, Bank, Serial give each combo
        /// those three entries and give the grid the keys col0, col1 and col2, so picking Serial in
        /// cmb_NumberCheque later resolves to "col2".
        /// </summary>
        private void getColumnsHeader()
        {
            try
            {
                // Clearing first stops a second file's captions from being appended after those of
                // the file loaded before it.
                cmb_tarafHesab.Items.Clear();
                cmb_namBank.Items.Clear();
                cmb_NumberCheque.Items.Clear();
                cmb_price.Items.Clear();
                cmb_SarResid.Items.Clear();
                cmb_ShomareHesab.Items.Clear();
                cmb_Tozihat.Items.Clear();
                if (dg_exel_data.RootTable != null)
                {
                    // When the workbook could not be loaded, RootTable is null and this loop is
                    // skipped, so every combo stays empty and the Import checks will demand a
                    // mapping.
                    for (int i = 0; i < dg_exel_data.RootTable.Columns.Count; i++)
                    {
                        this.cmb_tarafHesab.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_namBank.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_NumberCheque.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_price.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_SarResid.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_ShomareHesab.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        this.cmb_Tozihat.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                        // The new key ties the grid to colName. btn_Import_Click reads cells with
                        // GetValue(colName(index)), so this rekeying must run each time a file is
                        // loaded.
                        this.dg_exel_data.RootTable.Columns[i].Key = this.colName(i);
                        dg_exel_data.RootTable.Columns[i].EditType = EditType.NoEdit;
                    }
                }
                // Clears every selection so no mapping chosen for a previous file carries over,
                // and the required-column checks in btn_Import_Click make the user pick again.
                this.cmb_tarafHesab.SelectedIndex = -1;
                this.cmb_namBank.SelectedIndex = -1;
                this.cmb_NumberCheque.SelectedIndex = -1;
                this.cmb_price.SelectedIndex = -1;
                this.cmb_SarResid.SelectedIndex = -1;
                this.cmb_ShomareHesab.SelectedIndex = -1;
                this.cmb_Tozihat.SelectedIndex = -1;

                this.cmb_ShomareHesab.SelectedIndex = -1;
                this.cmb_SarResid.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NoSP, getColumnsHeader()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Opens the workbook through the ACE OLE DB provider with HDR=YES, so the first sheet row
        /// supplies the column names. It reads the first table that the schema lists, copies that
        /// table into a DataTable whose columns are all strings, and binds the copy to the grid.
        /// Errors are shown and logged, and the grid keeps whatever data source it had before.
        /// </summary>
        private void fillGrid(string filePath)
        {
            DataTable dt = null;

            try
            {
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                builder.Provider = "Microsoft.ACE.OLEDB.12.0";
                builder.DataSource = filePath;
                builder["Extended Properties"] = "Excel 12.0;HDR=YES;";
                string connectionString = builder.ConnectionString;

                OleDbConnection cn = new OleDbConnection(connectionString);
                cn.Open();

                // The schema table has one row per sheet or named range. Its TABLE_NAME values are
                // the names used in the bracketed query below.
                dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string[] tables = new string[dt.Rows.Count];
                if (dt != null)
                {
                    int i = 0;
                    foreach (DataRow _row in dt.Rows)
                    {
                        tables[i] = _row["TABLE_NAME"].ToString();
                        i++;
                    }
                }

                // Only tables[0] is queried, so when the workbook has several sheets or ranges,
                // the first schema entry is imported. An empty schema makes tables[0] throw, and
                // the catch below handles it.
                OleDbDataAdapter ad = new OleDbDataAdapter("select * from [" + tables[0] + "]", cn);

                DataSet ds = new DataSet();
                ad.Fill(ds);

                // Clone copies the columns without any rows, so their types can still be changed.
                // Switching every column to string before ImportRow makes each cell arrive as
                // text, so the later ToString and Trim checks see uniform values. Empty cells stay
                // DBNull, whose ToString is an empty string, so the blank-field checks still
                // reject them.
                DataTable ds1 = ds.Tables[0].Clone();

                for (int i = 0; i < ds1.Columns.Count; i++)
                {
                    ds1.Columns[i].DataType = typeof(string);
                }

                foreach (DataRow _row in ds.Tables[0].Rows)
                {
                    ds1.ImportRow(_row);
                }


                dg_exel_data.DataSource = ds1;

                // RetrieveStructure builds the grid's columns from ds1. It has to run before
                // getColumnsHeader, which reads those columns.
                dg_exel_data.RetrieveStructure();

                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NosSP, fillGrid()", ex.Message.setlenformsg(), "");
            }
        }
        private void fillcmb_mahalechk()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 20;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd;
                cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // With flag false, cmb_mahalechk_SelectedValueChanged ignores any change raised
                // while DataSource, DisplayMember and ValueMember are being assigned. It is set
                // true only after all three are in place. If one of these assignments throws, flag
                // stays false and the handler stays idle.
                flag = false;
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
                flag = true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "no_sp,fillcmb_mahalechk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closes the connection on every path. Fill used the connection that was already
                // opened above.
                con.Close();
            }
        }

        /// <summary>
        /// Works in three stages, and each can stop the import: setup checks on permission,
        /// location and column mappings; validation passes over the grid rows; and then the save
        /// loop. A return in the first two stages saves nothing. The save stage always ends with a
        /// summary of how many rows were saved.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // اعتبار سنجی قبل از ثبت

                if (!mainclass.cup2(20, 1, 1, 0))
                {
                    // Reached when mainclass.cup2 returns false for these arguments. Nothing is
                    // validated or saved.
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (this.cmb_mahalechk.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                    return;
                }

                // A location id other than 1 needs a list entry while the list is enabled, because
                // ids 2 and 3 read list_mahalechk.SelectedValue in the save loop. For id 1,
                // cmb_mahalechk_SelectedValueChanged disables the list, so this check is skipped.
                if (Convert.ToInt32(cmb_mahalechk.SelectedValue) != 1 && list_mahalechk.Enabled)
                {
                    if (list_mahalechk.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا محل چک را انتخاب كنيد.", "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        list_mahalechk.Focus();
                        return;
                    }
                }


                // اعتبار سنجی

                if ((!chk_tarafHesab.Checked && cmb_tarafHesab.SelectedIndex < 0)
                    || (chk_tarafHesab.Checked && cmb_DefualttarafHesab.SelectedIndex < 0))
                {
                    // The party comes either from a mapped column or from the default combo,
                    // depending on chk_tarafHesab. Whichever of the two is active must have a
                    // selection.
                    MessageBox.Show("لطفا وضعیت ستون طرف حساب را مشخص نمایید", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_tarafHesab.Focus();
                    return;
                }

                // The bank, serial, price, due-date and account-number columns are always
                // required. Only the party and description columns can be replaced by the check
                // boxes.
                if (cmb_namBank.SelectedIndex < 0)
                {
                    MessageBox.Show("انتخاب ستون نام بانک اجباری است", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_namBank.Focus();
                    return;
                }

                if (cmb_NumberCheque.SelectedIndex < 0)
                {
                    MessageBox.Show("انتخاب ستون شماره چک اجباری است", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_NumberCheque.Focus();
                    return;
                }

                if (cmb_price.SelectedIndex < 0)
                {
                    MessageBox.Show("انتخاب ستون مبلغ چک اجباری است", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_price.Focus();
                    return;
                }

                if (cmb_SarResid.SelectedIndex < 0)
                {
                    MessageBox.Show("انتخاب ستون سررسید اجباری است", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_SarResid.Focus();
                    return;
                }

                if (cmb_ShomareHesab.SelectedIndex < 0)
                {
                    MessageBox.Show("انتخاب ستون شماره حساب را اجباری است", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ShomareHesab.Focus();
                    return;
                }

                // When chk_Tozihat is checked, no description column is needed, and every row gets
                // the fixed description prefix alone.
                if (!chk_Tozihat.Checked && cmb_Tozihat.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا وضعیت ستون توضیحات را مشخص نمایید", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chk_Tozihat.Focus();
                    return;
                }

                // An empty key for the party or description column means that column is not
                // mapped. Those keys are read only while the matching check box is unchecked.
                string col_tarafHesab = "";
                string col_namBank = "";
                string col_NumberCheque = "";
                string col_price = "";
                string col_SarResid = "";
                string col_ShomareHesab = "";
                string col_Tozihat = "";

                try
                {
                    // Turns each selected combo index into a grid key. For example, index 4
                    // becomes "col4". This holds only while the grid keys are the ones
                    // getColumnsHeader set for the current file.
                    col_tarafHesab = chk_tarafHesab.Checked ? "" : colName(cmb_tarafHesab.SelectedIndex);
                    col_namBank = colName(cmb_namBank.SelectedIndex);
                    col_NumberCheque = colName(cmb_NumberCheque.SelectedIndex);
                    col_price = colName(cmb_price.SelectedIndex);
                    col_SarResid = colName(cmb_SarResid.SelectedIndex);
                    col_ShomareHesab = colName(cmb_ShomareHesab.SelectedIndex);
                    col_Tozihat = chk_Tozihat.Checked ? "" : colName(cmb_Tozihat.SelectedIndex);
                }
                catch (Exception)
                {
                    MessageBox.Show("نام فیلدها به درستی انتخاب نشده است. لطفا مجدد نام فیلدها را با دقت انتخاب نمایید", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // اعتبار سنجی محتوای داده ها
                try
                {
                    // The first pass checks the rows in order and stops at the first bad value.
                    // The grid is left on that row because dg_exel_data.Row was set to it.
                    if (dg_exel_data.RootTable != null)
                    {
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            // Setting Row moves the grid's current row, and every GetValue call
                            // below reads from that row. Each loop in this method therefore
                            // assigns Row before reading cells.
                            dg_exel_data.Row = i;

                            // اعتبار سنجی بانک
                            if (dg_exel_data.GetValue(col_namBank) == null || dg_exel_data.GetValue(col_namBank).ToString().Trim().Length == 0)
                            {
                                MessageBox.Show("نام بانک معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }

                            // اعتبار سنجی شماره چک
                            if (dg_exel_data.GetValue(col_NumberCheque) == null || dg_exel_data.GetValue(col_NumberCheque).ToString().Trim().Length == 0
                                || !mainclass.IsNumeric(dg_exel_data.GetValue(col_NumberCheque).ToString().Trim(), "", 0, 1))
                            {
                                // The serial must be non-blank and must pass mainclass.IsNumeric
                                // with these arguments.
                                MessageBox.Show("شماره چک معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }

                            // اعتبار سنجی مبلغ
                            if (dg_exel_data.GetValue(col_price) == null || dg_exel_data.GetValue(col_price).ToString().Trim().Length == 0
                               || !mainclass.IsNumeric(dg_exel_data.GetValue(col_price).ToString().Trim(), "", 0, 1) || long.Parse(dg_exel_data.GetValue(col_price).ToString().Trim()) == 0)
                            {
                                // The price must also parse with long.Parse and must not be zero.
                                // For example, "0" is rejected and "2500000" passes. A value that
                                // long.Parse cannot read throws, and the catch below stops the
                                // import with the error text.
                                MessageBox.Show("مبلغ چک معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }

                            // اعتبار سنجی سررسید
                            if (dg_exel_data.GetValue(col_SarResid) == null || dg_exel_data.GetValue(col_SarResid).ToString().Trim().Length == 0
                               || !main.isdatep(main.machdate(dg_exel_data.GetValue(col_SarResid).ToString().Trim())))
                            {
                                // The due date is normalized with main.machdate and then checked
                                // with main.isdatep. The save loop applies the same machdate call
                                // before converting, so the saved date is the one validated here.
                                MessageBox.Show("تاریخ سررسید معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }

                            // اعتبار سنجی شماره حساب
                            if (dg_exel_data.GetValue(col_ShomareHesab) == null || dg_exel_data.GetValue(col_ShomareHesab).ToString().Trim().Length == 0)
                            {
                                MessageBox.Show("شماره حساب معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }

                            // اعتبار سنجی طرف حساب
                            if (!chk_tarafHesab.Checked)
                            {
                                if (dg_exel_data.GetValue(col_tarafHesab) == null || dg_exel_data.GetValue(col_tarafHesab).ToString().Trim().Length == 0)
                                {
                                    // The party name cell is checked only when the party column is
                                    // mapped. With a default party, this cell is never read.
                                    MessageBox.Show("نام طرف حساب معتبر نیست", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    dg_exel_data.Focus();
                                    return;
                                }
                            }
                        }

                        // اعتبار سنجی وجود طرف حساب در پایه اطلاعاتی
                        if (!chk_tarafHesab.Checked)
                        {
                            // This second pass runs only when the party column is mapped. It looks
                            // up every row's name with isTafsealExist, resets found rows to white,
                            // and marks missing ones OrangeRed while counting them. The import
                            // stops only after every row has been scanned, so all failures are
                            // shown at once. Example: with five rows where rows 2 and 4 are
                            // unknown, both turn red, the count is 2, and nothing is saved. A
                            // failed query also returns false, so such a row turns red as well.
                            int numberTafseelErr = 0;

                            for (int i = 0; i < dg_exel_data.RowCount; i++)
                            {
                                dg_exel_data.Row = i;

                                // خطا با رنگ قرمز مشخص میشود
                                setRowColor(i, Color.White);

                                // اگر طرف حساب در جدول تفصیل یافت نشود خطا
                                if (!isTafsealExist(dg_exel_data.GetValue(col_tarafHesab).ToString().Trim()))
                                {
                                    setRowColor(i, Color.OrangeRed);
                                    numberTafseelErr++;
                                }
                            }

                            if (numberTafseelErr > 0)
                            {
                                DialogResult result4 = MessageBox.Show("نام طرف حساب در ردیف های قرمز رنگ در سیستم وجود ندارد. عملیات ثبت متوقف شد", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        // آیا چک تکراری موجود است
                        int numberChkErr = 0;
                        // Each row's serial and party id go to run_sp.chk_serial_eftetahiye. A
                        // false result turns the row OrangeRed and counts it. Unlike the party
                        // pass, this pass lets the user decide whether to continue.
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            dg_exel_data.Row = i;

                            // خطا با رنگ قرمز مشخص میشود
                            setRowColor(i, Color.White);

                            int idBank_Temp = 0;
                            if (chk_tarafHesab.Checked)
                            {
                                // The party id comes from the default combo when it is in use.
                                // Otherwise it comes from an idTafseal lookup of the row's name,
                                // which the previous pass has already found to exist.
                                idBank_Temp = Convert.ToInt32(cmb_DefualttarafHesab.SelectedValue);
                            }
                            else
                            {
                                idBank_Temp = idTafseal(dg_exel_data.GetValue(col_tarafHesab).ToString());
                            }

                            if (!run_sp.chk_serial_eftetahiye(dg_exel_data.GetValue(col_NumberCheque).ToString().Trim(), Convert.ToInt32(mainclass.Nz(idBank_Temp.ToString(), "0")), 1))
                            {
                                setRowColor(i, Color.OrangeRed);
                                numberChkErr++;
                            }
                        }
                        if (numberChkErr > 0)
                        {
                            // MessageBoxDefaultButton.Button2 makes No the default, so pressing
                            // Enter cancels. Any answer other than Yes stops the import with a
                            // message.
                            DialogResult result4 = MessageBox.Show("چک در ردیف های در ردیف های قرمز رنگ در سیستم وجود دارند. آیا از ثبت مجدد آنها در سیستم اطمینان دارید؟", "حسابداری آرشا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                            if (result4 != DialogResult.Yes)
                            {
                                MessageBox.Show("عملیات ثبت با درخواست کاربر متوقف شد", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception in any validation pass, such as a long.Parse failure, stops the
                    // whole import before any row is saved.
                    MessageBox.Show("به دلیل اشکال زیر امکان پردازش داده ها وجود ندارد" + Environment.NewLine + ex.Message, "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                //شروع ثبت چک های اکسل

                int numberOfSaved = 0;
                // The total is taken before saving and is used only in the final summary.
                int numberTotal = dg_exel_data.RowCount;
                try
                {
                    if (dg_exel_data.RootTable != null)
                    {
                        // The bar's maximum is the row count, and its value becomes i + 1 after
                        // each row, so it reaches the maximum after the last row. DoEvents lets
                        // the bar and the row colors repaint while the loop runs on the UI thread.
                        this.progressBar_Importing.Maximum = dg_exel_data.RowCount;
                        this.progressBar_Importing.Value = 0;
                        this.progressBar_Importing.Visible = true;
                        Application.DoEvents();
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            // Each row turns LightCoral while it is being saved and LightGreen
                            // only when sabt_chk_eftetahiye returns true. Rows still LightCoral
                            // after the loop were not saved.
                            dg_exel_data.Row = i;

                            // سرخ کردن رنگ ردیف در حال پردازش
                            setRowColor(i, Color.LightCoral);


                            // بدست اوردن طرف حساب
                            int idTafseeli = 0;
                            // The party rule here matches the duplicate pass: the default combo's
                            // value, or the id looked up from the row's name.
                            if (chk_tarafHesab.Checked)
                            {
                                idTafseeli = Convert.ToInt32(cmb_DefualttarafHesab.SelectedValue);
                            }
                            else
                            {
                                idTafseeli = idTafseal(dg_exel_data.GetValue(col_tarafHesab).ToString());
                            }

                            int chk_nosand = 1;
                            string namBank = dg_exel_data.GetValue(col_namBank).ToString();
                            string serchk = dg_exel_data.GetValue(col_NumberCheque).ToString();
                            string shomarehesab = dg_exel_data.GetValue(col_ShomareHesab).ToString();

                            // The price text goes through mainclass.Nz with a "0" default and then
                            // Convert.ToDecimal. The validation pass has already rejected blank
                            // and zero values.
                            decimal mablagh = Convert.ToDecimal(mainclass.Nz(dg_exel_data.GetValue(col_price).ToString(), "0"));
                            // With a mapped description column, docTozihat is the fixed prefix
                            // followed by the cell text, and cheqtoz is the cell text alone. With
                            // the default checked, docTozihat is the prefix alone and cheqtoz is
                            // empty. Example: a cell "rent" gives the prefix plus "rent" and a
                            // cheqtoz of "rent".
                            string docTozihat = !chk_Tozihat.Checked ? "چک دریافتنی سند افتتاحیه-" + mainclass.Nz(dg_exel_data.GetValue(col_Tozihat).ToString(), "") : "چک دریافتنی سند افتتاحیه-";
                            string cheqtoz = !chk_Tozihat.Checked ? mainclass.Nz(dg_exel_data.GetValue(col_Tozihat).ToString(), "") : "";
                            // Every row gets today's date without a time part as its registration
                            // date.
                            DateTime tarsabt = DateTime.Now.Date;
                            string tarsr = main.machdate(dg_exel_data.GetValue(col_SarResid).ToString());
                            // The normalized due date goes through mainclass.ToMiladiDate and then
                            // Convert.ToDateTime. If that conversion throws, the catch below ends
                            // the loop: rows saved before it stay saved, and the summary reports
                            // them.
                            DateTime tarsarresid = Convert.ToDateTime(mainclass.ToMiladiDate(tarsr));
                            int cheqvazfe = 0;
                            int cheqnoe = 0;

                            int tafkhod = 0;
                            int tafmo = 0;
                            // The location is read from the controls, so it is the same for every
                            // row. Id 1 leaves both tafkhod and tafmo at zero, id 2 puts the list
                            // value in tafkhod, and id 3 puts it in tafmo. Any other id also
                            // leaves both at zero.
                            int mahal = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                            if (mahal == 1)
                            {
                                tafkhod = 0;
                                tafmo = 0;
                            }
                            else if (mahal == 2)
                            {
                                tafkhod = Convert.ToInt32(list_mahalechk.SelectedValue);
                                tafmo = 0;
                            }
                            else if (mahal == 3)
                            {
                                tafkhod = 0;
                                tafmo = Convert.ToInt32(list_mahalechk.SelectedValue);
                            }

                            // The leading 3 and the trailing empty string are fixed for every row.
                            // A true result counts the row as saved. A false result only leaves
                            // the row LightCoral; the loop continues with the next row.
                            if (run_sp.sabt_chk_eftetahiye(3, idTafseeli, chk_nosand, namBank, serchk, shomarehesab,
                                      mablagh, docTozihat, cheqtoz, tarsabt, tarsarresid, cheqvazfe, cheqnoe,
                                      tafkhod, tafmo, mahal,
                                      ""))
                            {
                                numberOfSaved++;
                                setRowColor(i, Color.LightGreen);
                            }
                            this.progressBar_Importing.Value = i + 1;
                            Application.DoEvents();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends the save loop at the current row. The finally block below
                    // still reports the count.
                    MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    // تعداد ردیف های وارد شده
                    MessageBox.Show("تعداد " + numberOfSaved.ToString() + " از " + numberTotal.ToString() + " ردیف با موفقیت وارد شد", "حسابداری آرشا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The summary reports saved rows against the total, for example 8 of 10, even
                    // after an exception. The bar is hidden again in every case.
                    this.progressBar_Importing.Visible = false;
                    Application.DoEvents();
                }
            }
            catch (SqlException ex)
            {
                {
                    // A SqlException that escapes the inner try blocks is shown and logged here.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "btn_Import_Click()", ex.Message.setlenformsg(), "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "btn_Import_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private int GetGroupKalaID(string groupKalaName)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmdGropKalaSearch;
                cmdGropKalaSearch = con.CreateCommand();
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.CommandText = "kalagroup_sp";
                cmdGropKalaSearch.CommandTimeout = int.MaxValue;

                cmdGropKalaSearch.Parameters.AddWithValue("@st", 3);
                cmdGropKalaSearch.Parameters.AddWithValue("@nam", groupKalaName.Trim());

                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                return -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "kalagroup_sp", ex.Message, "3");
                return -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "GetGroupKalaID", ex.Message, "");
                return -1;
            }
        }

        /// <summary>
        /// The designer wires this handler to btn_SelectFile's Click event. It only opens the
        /// dialog; fileDialogSelectFile_FileOk does the loading once a file is confirmed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            fileDialogSelectFile.ShowDialog();
        }

        private void chk_box_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_price_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_unit_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_barcod_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_groupKala_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_unit2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives the row at rowId a new format style with the given back color, replacing any color
        /// set earlier. DoEvents repaints the row at once during the long loops. Errors are logged
        /// but never shown, so a coloring failure never interrupts the validation or save loops.
        /// </summary>
        private void setRowColor(int rowId, Color color)
        {
            try
            {
                GridEXRow gcr = dg_exel_data.GetRow(rowId);
                GridEXFormatStyle gcstyle = new GridEXFormatStyle();
                gcstyle.BackColor = color;
                gcr.RowStyle = gcstyle;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "setRowColor", ex.Message, "");
            }
        }

        private bool repeatyname(String mm)
        {
            string k;
            int Outvar = 0;
            k = mainclass.uch(mm);

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int status = 3;
                con.Open();
                SqlCommand cmdNameSearch;
                cmdNameSearch = con.CreateCommand();
                cmdNameSearch.CommandType = CommandType.StoredProcedure;
                cmdNameSearch.CommandText = "etp_prc_sp";
                cmdNameSearch.CommandTimeout = 15000;
                cmdNameSearch.Parameters.Add("@st", SqlDbType.Int);
                cmdNameSearch.Parameters["@st"].Value = status;
                cmdNameSearch.Parameters.AddWithValue("@nam", k);   // نام
                SqlParameter In2 = cmdNameSearch.Parameters.Add("@outvar", SqlDbType.Int);
                In2.Direction = ParameterDirection.Output;
                // ExecuteScalar is used only to run the procedure. Its return value is ignored,
                // and the output parameter is read after the call.
                cmdNameSearch.ExecuteScalar();
                // If the output comes back as DBNull, the int cast throws, and the general catch
                // logs it and leaves the result false.
                Outvar = (int)cmdNameSearch.Parameters["@outvar"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "etp_prc_sp", ex.Message.setlenformsg(), "3");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,repeatyname()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }

            if (Outvar > 0)
                return true;

            return false;

        }

        private bool repeatbarcod(String f)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int Outvar = 0;

            try
            {
                int status = 5;
                con.Open();
                SqlCommand cmdBarcodSearch;
                cmdBarcodSearch = con.CreateCommand();
                cmdBarcodSearch.CommandType = CommandType.StoredProcedure;
                cmdBarcodSearch.CommandText = "etp_prc_sp";
                cmdBarcodSearch.CommandTimeout = 15000;
                cmdBarcodSearch.Parameters.Add("@st", SqlDbType.Int);
                cmdBarcodSearch.Parameters["@st"].Value = status;
                cmdBarcodSearch.Parameters.AddWithValue("@nam", f); // بارکد
                SqlParameter In2 = cmdBarcodSearch.Parameters.Add("@outvar", SqlDbType.Int);
                In2.Direction = ParameterDirection.Output;
                cmdBarcodSearch.ExecuteScalar();
                Outvar = (int)cmdBarcodSearch.Parameters["@outvar"].Value;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "etp_prc_sp", ex.Message.setlenformsg(), "5");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,repeatbarcod()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }


            if (Outvar > 0)
                return true;

            return false;

        }

        private void chk_pric_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chk_numb_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the form's Load event in the designer and empty. All loading waits until a file
        /// is chosen.
        /// </summary>
        private void frmImportPrcFromExcel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the grid key shared by getColumnsHeader and btn_Import_Click: 0 gives "col0" and
        /// 6 gives "col6". Both sides must use this method so a combo index and a grid key always
        /// match.
        /// </summary>
        private string colName(int i)
        {
            return "col" + i.ToString();
        }

        private void chk_tarafHesab_CheckedChanged(object sender, EventArgs e)
        {
            // Only one of the two party combos is enabled at a time, which matches the two
            // branches of the party check in btn_Import_Click.
            cmb_DefualttarafHesab.Enabled = chk_tarafHesab.Checked;
            cmb_tarafHesab.Enabled = !chk_tarafHesab.Checked;

        }

        private void chk_ShomareHesab_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void chk_Tozihat_CheckedChanged(object sender, EventArgs e)
        {
            // A checked default description disables the column combo, and btn_Import_Click then
            // skips the description column check.
            cmb_Tozihat.Enabled = !chk_Tozihat.Checked;
        }

        private bool isTafsealExist(string nam)
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 3);
                cmdGropKalaSearch.Parameters.AddWithValue("@nam", nam);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds.Tables[0].Rows.Count > 0;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "3");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, isTafsealExist", ex.Message.setlenformsg(), "");
            }

            return false;
        }

        /// <summary>
        /// Runs the same query as isTafsealExist and returns the first row's id. With no rows,
        /// Rows[0] throws, the error is logged, and -1 is returned.
        /// </summary>
        private int idTafseal(string nam)
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 3);
                cmdGropKalaSearch.Parameters.AddWithValue("@nam", nam);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "3");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, idTafseal", ex.Message.setlenformsg(), "");
            }

            return -1;
        }

        private bool isBankExist(string namBank)
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 4);
                cmdGropKalaSearch.Parameters.AddWithValue("@namBank", namBank);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds.Tables[0].Rows.Count > 0;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "4");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, isBankExist", ex.Message.setlenformsg(), "");
            }

            return false;
        }

        private int idBank(string namBank)
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 4);
                cmdGropKalaSearch.Parameters.AddWithValue("@namBank", namBank);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "4");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, idBank", ex.Message.setlenformsg(), "");
            }

            return -1;
        }

        private int idTafsealBank(string namBank)
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 5);
                cmdGropKalaSearch.Parameters.AddWithValue("@namBank", namBank);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "5");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, idTafsealBank", ex.Message.setlenformsg(), "");
            }

            return -1;
        }

        private void loadComboTafseal()
        {
            try
            {
                SqlCommand cmdGropKalaSearch = new SqlCommand("Sp_ImportTafsealFromExcel", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                cmdGropKalaSearch.CommandType = CommandType.StoredProcedure;
                cmdGropKalaSearch.Parameters.AddWithValue("@st", 7);
                SqlDataAdapter da = new SqlDataAdapter(cmdGropKalaSearch);
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmb_DefualttarafHesab.ValueMember = "id";
                cmb_DefualttarafHesab.DisplayMember = "nam";
                cmb_DefualttarafHesab.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Sp_ImportTafsealFromExcel", ex.Message.setlenformsg(), "7");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp, loadComboTafseal", ex.Message.setlenformsg(), "");
            }
        }

        private void filllist_mahalechk(int idmahalechk)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 21;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd;
                cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                list_mahalechk.DataSource = ds.Tables[0];
                list_mahalechk.DisplayMember = "nam";
                list_mahalechk.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرشا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), st.ToString());
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,filllist_mahalechk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            // Acts only once fillcmb_mahalechk has finished binding. Location ids 2 and 3 enable
            // the list and reload it for that id. Any other id disables the list and clears its
            // data source, so the list check in btn_Import_Click is skipped.
            if (flag)
            {
                int idmahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                if (idmahalechk == 2 || idmahalechk == 3)
                {
                    list_mahalechk.Enabled = true;
                    filllist_mahalechk(idmahalechk);
                }
                else
                {
                    list_mahalechk.Enabled = false;
                    list_mahalechk.DataSource = null;
                }
            }
        }
        private void txt_FilePath_Enter(object sender, EventArgs e)
        {
            // Each Enter handler below forwards its control to myclass.s.enter, and each Leave
            // handler forwards its control to myclass.s.leave; they contain no other logic.
            myclass.s.enter(sender);
        }
        private void cmb_tarafHesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_namBank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_NumberCheque_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_DefualttarafHesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_SarResid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_ShomareHesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_Tozihat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_FilePath_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_tarafHesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_namBank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_NumberCheque_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_DefualttarafHesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_SarResid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_ShomareHesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_Tozihat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void list_mahalechk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void list_mahalechk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frmImportChequeDaryaftaniFromExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the form to myclass.s.save_form_setting each time it closes.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help by passing this form to helpsaba.show.
            helpsaba.show(this);
        }

        private void frmImportChequeDaryaftaniFromExcel_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on the form each time it is resized.
            ResumeLayout();
        }
    }
}
