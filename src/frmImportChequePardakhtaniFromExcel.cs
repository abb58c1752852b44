/*
 * Imports payable cheques from an Excel workbook. The user picks a file, its first-listed sheet is
 * read through the ACE OLE DB provider into an all-string table, and the grid shows that table.
 * Choosing a file runs fillGrid, getColumnsHeader and loadComboTafseal in that order.
 * getColumnsHeader renames each grid column key to colN, so a combo's SelectedIndex N later
 * resolves through colName to the same column. btn_Import_Click checks the mapping, validates
 * every row, and looks rows up in the database through Sp_ImportTafsealFromExcel before saving
 * them one at a time with run_sp.sabt_chk_eftetahiye, recoloring rows at each stage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// All import state lives in the controls. The grid's data source and the column keys set when
    /// a file is chosen are what btn_Import_Click reads back.
    /// </summary>
    public class frmImportChequePardakhtaniFromExcel : orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txt_FilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog fileDialogSelectFile;
        /// <summary>
        /// Holds the loaded sheet. After getColumnsHeader its column keys are col0, col1 and so on,
        /// and the import reads cells only by those keys.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_exel_data;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Each mapping combo lists the sheet's column captions in grid order, so a combo's
        /// SelectedIndex is the position of the chosen column.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_namBank;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_tarafHesab;
        private Janus.Windows.EditControls.UIComboBox cmb_Tozihat;
        private Janus.Windows.EditControls.UIComboBox cmb_ShomareHesab;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_Import;
        private Janus.Windows.EditControls.UIButton btn_SelectFile;
        /// <summary>
        /// Shown only while rows are being saved; its Maximum is set to the grid row count.
        /// </summary>
        private ProgressBar progressBar_Importing;
        private Janus.Windows.EditControls.UIComboBox cmb_SarResid;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_price;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cmb_NumberCheque;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// When checked, every row uses the single counterparty chosen in cmb_DefualttarafHesab
        /// instead of a sheet column.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_tarafHesab;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bound by loadComboTafseal to rows with id and nam columns; its SelectedValue is the id
        /// passed for every row when chk_tarafHesab is checked.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_DefualttarafHesab;
        /// <summary>
        /// When checked, no description column is read and a fixed prefix alone becomes the
        /// document description.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Tozihat;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The mapping panel and the grid start disabled and are enabled only after a file is
        /// confirmed.
        /// </summary>
        public frmImportChequePardakhtaniFromExcel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only shows the dialog. The loading work runs in the FileOk handler, which fires only
        /// when the user confirms a file.
        /// </summary>
        private void btn_SelectFile_Click(object sender, EventArgs e)
        {
            fileDialogSelectFile.ShowDialog();
        }

        /// <summary>
        /// The order matters. fillGrid builds the grid columns, getColumnsHeader reads those
        /// columns to fill the combos and set the keys, and only then is the panel enabled. If
        /// fillGrid fails it reports the error and returns, and this handler still enables the
        /// panel over whatever the grid held before.
        /// </summary>
        private void fileDialogSelectFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txt_FilePath.Text = fileDialogSelectFile.FileName;
            fillGrid(txt_FilePath.Text);
            getColumnsHeader();
            // Reloads the default-counterparty list from the database each time a file is chosen.
            this.loadComboTafseal();
            panel2.Enabled = true;
            dg_exel_data.Enabled = true;
        }

        /// <summary>
        /// Clears all seven mapping combos and refills them with the grid's column captions in
        /// column order, so index i in any combo names column i. Each column key is then set to
        /// colName(i); for example, the third column becomes col2, which is the key
        /// btn_Import_Click passes to GetValue.
        /// </summary>
        private void getColumnsHeader()
        {
            cmb_tarafHesab.Items.Clear();
            cmb_namBank.Items.Clear();
            cmb_NumberCheque.Items.Clear();
            cmb_price.Items.Clear();
            cmb_SarResid.Items.Clear();
            cmb_ShomareHesab.Items.Clear();
            cmb_Tozihat.Items.Clear();

            bool controlOk = false;
            if (dg_exel_data.RootTable != null)
            {
                for (int i = 0; i < dg_exel_data.RootTable.Columns.Count; i++)
                {
                    cmb_tarafHesab.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_namBank.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_NumberCheque.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_price.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_SarResid.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_ShomareHesab.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);
                    cmb_Tozihat.Items.Add(this.dg_exel_data.RootTable.Columns[i].Caption);

                    // The caption is read before the key is replaced, so the visible header text
                    // stays while lookups get a predictable key.
                    this.dg_exel_data.RootTable.Columns[i].Key = colName(i);
                    // Cells edit as plain text, which matches the all-string table built by
                    // fillGrid.
                    this.dg_exel_data.RootTable.Columns[i].EditType = EditType.TextBox;
                    controlOk = true;
                }
            }


            // Selections are reset to none, so a mapping from a previous file cannot carry over.
            // The import then refuses to run until each required combo is chosen again.
            cmb_tarafHesab.SelectedIndex = -1;
            cmb_namBank.SelectedIndex = -1;
            cmb_NumberCheque.SelectedIndex = -1;
            cmb_price.SelectedIndex = -1;
            cmb_SarResid.SelectedIndex = -1;
            cmb_ShomareHesab.SelectedIndex = -1;
            cmb_Tozihat.SelectedIndex = -1;
            cmb_ShomareHesab.SelectedIndex = -1;
            cmb_SarResid.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the workbook, lists its sheets from the OLE DB schema table and reads only the
        /// first name returned. The rows are copied into a clone whose columns are all
        /// System.String before binding, so numbers and dates reach the grid as text. For example,
        /// a numeric cell 1500000 arrives as "1500000" and is parsed again during validation.
        /// </summary>
        private void fillGrid(string filePath)
        {
            System.Data.DataTable dt = null;
            try
            {
                // The selected path is placed into the connection string. HDR=YES makes the first
                // sheet row supply the column captions instead of being imported as data.
                string conString = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
                OleDbConnection con = new OleDbConnection(conString);
                con.Open();
                dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string[] excelff = new string[dt.Rows.Count];
                if (dt != null)
                {
                    int i = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        excelff[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                // Reads the whole of the first-listed sheet. A workbook with no sheets leaves
                // excelff empty, so this index throws and the catch below handles it.
                OleDbDataAdapter odda = new OleDbDataAdapter("select * from [" + excelff[0] + "]", con);
                DataSet dts = new DataSet();
                odda.Fill(dts);
                // Clone copies only the schema. The column types can therefore still be changed to
                // string before any row is imported, and ImportRow then stores each value as text.
                System.Data.DataTable dttemp = dts.Tables[0].Clone();
                for (int i = 0; i < dttemp.Columns.Count; i++)
                {
                    dttemp.Columns[i].DataType = System.Type.GetType("System.String");
                }
                foreach (DataRow drr in dts.Tables[0].Rows)
                {
                    dttemp.ImportRow(drr);
                }

                // RetrieveStructure rebuilds the grid columns from the new table, which is why
                // getColumnsHeader must run after fillGrid.
                this.dg_exel_data.DataSource = dttemp;
                this.dg_exel_data.RetrieveStructure();
                con.Close();
            }
            catch (Exception exc)
            {
                // Any failure while opening or reading the file is shown and logged under the name
                // fill_grid_excel_data().
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fill_grid_excel_data()", extention.setlenformsg(exc.Message), "");
                return;
            }
        }

        /// <summary>
        /// Runs in four phases, and each can stop the import: combo mapping checks, per-row value
        /// checks, database existence checks that color failing rows, and the save loop. Nothing is
        /// written until every row passes the first three phases. The save loop stops at the first
        /// failed insert and leaves the rows before it saved.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            // The counterparty needs either a sheet column (box unchecked) or a default entry (box
            // checked). A missing choice on the active side is rejected.
            if ((chk_tarafHesab.Checked == false && cmb_tarafHesab.SelectedIndex < 0) || (chk_tarafHesab.Checked == true && cmb_DefualttarafHesab.SelectedIndex < 0))
            {
                MessageBox.Show("لطفا وضعیت ستون کد طرف حساب را مشخص نمایید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tarafHesab.Focus();
                return;

            }
            if (cmb_namBank.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون نام بانک اجباری است", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_namBank.Focus();
                return;

            }

            if (cmb_NumberCheque.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون شماره چک اجباری است", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_NumberCheque.Focus();
                return;
            }

            if (cmb_price.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون مبلغ چک اجباری است", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_price.Focus();
                return;
            }
            if (cmb_SarResid.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون سررسید اجباری است", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_SarResid.Focus();
                return;
            }

            if (cmb_ShomareHesab.SelectedIndex < 0)
            {
                MessageBox.Show("انتخاب ستون شماره حساب را اجباری است", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_ShomareHesab.Focus();
                return;
            }

            // The description can be skipped only through its checkbox. With the box unchecked and
            // no column chosen, the import is rejected.
            if (chk_Tozihat.Checked == false && cmb_Tozihat.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا وضعیت ستون توضیحات را مشخص نمایید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_Tozihat.Focus();
                return;
            }

            string ColTarafHesabName = "";
            string ColbankName = "";
            string ColNumberCheque = "";
            string Colprice = "";
            string ColSarResid = "";
            string ColShomareHesab = "";
            string ColTozihat = "";

            try
            {
                // With a default counterparty the column name stays empty. It is never read,
                // because every later GetValue on it sits behind a check of chk_tarafHesab.
                ColTarafHesabName = chk_tarafHesab.Checked == true ? "" : this.colName(cmb_tarafHesab.SelectedIndex);
                ColbankName = this.colName(cmb_namBank.SelectedIndex);
                ColNumberCheque = this.colName(cmb_NumberCheque.SelectedIndex);
                Colprice = this.colName(cmb_price.SelectedIndex);
                ColSarResid = this.colName(cmb_SarResid.SelectedIndex);
                ColShomareHesab = this.colName(cmb_ShomareHesab.SelectedIndex);
                // Likewise, an empty ColTozihat is never read, because the save loop reads the
                // description column only when chk_Tozihat is unchecked.
                ColTozihat = chk_Tozihat.Checked == true ? "" : this.colName(cmb_Tozihat.SelectedIndex);
            }
            catch (Exception exc)
            {
                MessageBox.Show("نام فیلدها به درستی انتخاب نشده است. لطفا مجدد نام فیلدها را با دقت انتخاب نمایید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                if (dg_exel_data.RootTable != null)
                {
                    for (int i = 0; i < dg_exel_data.RowCount; i++)
                    {
                        // Setting Row makes row i current, and GetValue then reads that row's cell
                        // by its colN key.
                        dg_exel_data.Row = i;

                        if (dg_exel_data.GetValue(ColbankName) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(ColbankName).ToString().Trim()))
                        {
                            MessageBox.Show("نام بانک معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            dg_exel_data.Focus();
                            return;
                        }

                        // The cheque number must be non-empty and pass mainclass.IsNumeric with
                        // the arguments shown.
                        if (dg_exel_data.GetValue(ColNumberCheque) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(ColNumberCheque).ToString().Trim()) || !mainclass.IsNumeric(dg_exel_data.GetValue(ColNumberCheque).ToString().Trim(), "", 0, 1))
                        {
                            MessageBox.Show("شماره چک معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            dg_exel_data.Focus();
                            return;
                        }

                        // The amount must also parse as a long and be nonzero. For example, "0" is
                        // rejected and "250000" passes. A value that long.Parse rejects throws,
                        // and the catch at the end of this block reports it.
                        if (dg_exel_data.GetValue(Colprice) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(Colprice).ToString().Trim()) || !mainclass.IsNumeric(dg_exel_data.GetValue(Colprice).ToString().Trim(), "", 0, 1) || long.Parse(dg_exel_data.GetValue(Colprice).ToString().Trim()) == 0)
                        {
                            MessageBox.Show("مبلغ چک معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            dg_exel_data.Focus();
                            return;
                        }

                        // The due date text is passed through main.machdate and must satisfy
                        // main.isdatep. The save loop repeats machdate before converting the date.
                        if (dg_exel_data.GetValue(ColSarResid) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(ColSarResid).ToString().Trim()) || !main.isdatep(main.machdate(dg_exel_data.GetValue(ColSarResid).ToString().Trim())))
                        {
                            MessageBox.Show("تاریخ سررسید معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            dg_exel_data.Focus();
                            return;
                        }

                        if (dg_exel_data.GetValue(ColShomareHesab) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(ColShomareHesab).ToString().Trim()))
                        {
                            MessageBox.Show("شماره حساب معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            dg_exel_data.Focus();
                            return;
                        }

                        // The counterparty cell is checked only when names come from the sheet
                        // rather than from the default combo.
                        if (chk_tarafHesab.Checked == false)
                        {
                            if (dg_exel_data.GetValue(ColTarafHesabName) == null || string.IsNullOrEmpty(dg_exel_data.GetValue(ColTarafHesabName).ToString().Trim()))
                            {
                                MessageBox.Show("نام طرف حساب معتبر نیست", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dg_exel_data.Focus();
                                return;
                            }
                        }

                    }

                    // exitObjecti counts rows with no match. Each row is reset to white first, so
                    // colors from an earlier attempt are cleared.
                    int exitObjecti = 0;
                    for (int i = 0; i < dg_exel_data.RowCount; i++)
                    {
                        dg_exel_data.Row = i;
                        setRowColor(i, Color.White);

                        // The account-number column value is what goes to isBankExist. The same
                        // column later supplies idTafsealBank and idBank during saving.
                        if (!this.isBankExist(dg_exel_data.GetValue(ColShomareHesab).ToString().Trim()))
                        {
                            setRowColor(i, Color.OrangeRed);
                            exitObjecti = exitObjecti + 1;
                        }
                    }

                    // Every row is checked before the import stops, so all unmatched rows show in
                    // OrangeRed at once.
                    if (exitObjecti > 0)
                    {
                        DialogResult result1; result1 = MessageBox.Show("نام بانک در ردیف های قرمز رنگ در سیستم وجود ندارد. عملیات ثبت متوقف شد", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Counterparty names are looked up only when they come from the sheet. This
                    // pass resets colors to white again, which is harmless because reaching it
                    // means no row failed the previous pass.
                    if (chk_tarafHesab.Checked == false)
                    {
                        exitObjecti = 0;
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            dg_exel_data.Row = i;
                            setRowColor(i, Color.White);

                            if (!this.isTafsealExist(dg_exel_data.GetValue(ColTarafHesabName).ToString().Trim()))
                            {
                                setRowColor(i, Color.OrangeRed);
                                exitObjecti = exitObjecti + 1;
                            }
                        }

                        if (exitObjecti > 0)
                        {
                            DialogResult result1; result1 = MessageBox.Show("نام طرف حساب در ردیف های قرمز رنگ در سیستم وجود ندارد. عملیات ثبت متوقف شد", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Covers lookup failures and parse errors from the checks above. Nothing has been
                // saved yet when this catch runs.
                MessageBox.Show("به دلیل اشکال زیر امکان پردازش داده ها وجود ندارد" + Environment.NewLine + exc.Message, "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // saveCounter and Rows feed the summary in finally. That summary appears after a full
            // run, after a failed insert returns, and after a caught exception.
            int saveCounter = 0;
            int Rows = dg_exel_data.RowCount;
            try
            {
                try
                {
                    if (dg_exel_data.RootTable != null)
                    {
                        progressBar_Importing.Maximum = dg_exel_data.RowCount;
                        progressBar_Importing.Value = 0;
                        progressBar_Importing.Visible = true;
                        // The loop runs on the UI thread, so DoEvents lets the form repaint the
                        // progress bar and row colors while it works.
                        Application.DoEvents();
                        for (int i = 0; i < dg_exel_data.RowCount; i++)
                        {
                            dg_exel_data.Row = i;
                            // LightCoral marks the row being saved, and it turns LightGreen only
                            // after a successful insert. After a stop, the coral row is the one
                            // that failed.
                            setRowColor(i, Color.LightCoral);
                            // type, namSanad and the trailing zero and empty arguments are the
                            // same fixed values for every row passed to
                            // run_sp.sabt_chk_eftetahiye.
                            int type = 3;
                            int tarafeHesabID = 0;
                            if (chk_tarafHesab.Checked == true)
                            { //تعريف شده است
                                // SelectedValue holds the id column bound by loadComboTafseal.
                                tarafeHesabID = Convert.ToInt32(cmb_DefualttarafHesab.SelectedValue);
                            }
                            else
                            {
                                // Repeats the counterparty query and takes the id of the first
                                // matching row.
                                tarafeHesabID = this.idTafseal(dg_exel_data.GetValue(ColTarafHesabName).ToString());
                            }

                            int namSanad = 2;
                            // The bank-name column is passed as SerialCheque, and the
                            // account-number column as TahvilDahandeh.
                            string SerialCheque = dg_exel_data.GetValue(ColbankName).ToString();
                            string NumberCheque = dg_exel_data.GetValue(ColNumberCheque).ToString();
                            string TahvilDahandeh = dg_exel_data.GetValue(ColShomareHesab).ToString();
                            decimal price = Convert.ToDecimal(mainclass.Nz(dg_exel_data.GetValue(Colprice).ToString(), "0"));
                            string TozihatSanad;
                            string TozihatChk;
                            if (chk_Tozihat.Checked == false)
                            {
                                // With a description column, its text is appended after the fixed
                                // prefix and also stored as the cheque description. Otherwise the
                                // prefix alone is used and the cheque description is empty.
                                TozihatSanad = "چک پرداختنی سند افتتاحیه-" + mainclass.Nz(dg_exel_data.GetValue(ColTozihat).ToString(), "");
                                TozihatChk = mainclass.Nz(dg_exel_data.GetValue(ColTozihat).ToString(), ""); //could be Empty
                            }
                            else
                            {
                                TozihatSanad = "چک پرداختنی سند افتتاحیه-";
                                TozihatChk = "";
                            }
                            // AzTarikh is today's date at midnight and is the same for every row
                            // in one run.
                            DateTime AzTarikh = DateTime.Now.Date;
                            // The due date goes through machdate, then mainclass.ToMiladiDate,
                            // then Convert.ToDateTime, which throws on text it cannot read; the
                            // catch below reports that.
                            string SarresidSH = main.machdate(dg_exel_data.GetValue(ColSarResid).ToString());
                            DateTime Sarresid = Convert.ToDateTime(mainclass.ToMiladiDate(SarresidSH));

                            // Both ids are looked up from the account-number value, with @st 5 and
                            // @st 4 respectively.
                            int NamBankID = this.idTafsealBank(TahvilDahandeh);
                            int NamBankID_BIG = this.idBank(TahvilDahandeh);


                            // A false result stops the loop at once. Rows saved before it remain,
                            // and the finally block reports how many.
                            if (run_sp.sabt_chk_eftetahiye(type, tarafeHesabID, namSanad, SerialCheque, NumberCheque, TahvilDahandeh, price, TozihatSanad, TozihatChk, AzTarikh, Sarresid, NamBankID,NamBankID_BIG, 0, 0, 0,"") == false)
                            {
                                MessageBox.Show("ثبت چک با مشل مواجه شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            // Uses i + 1 so the bar reaches Maximum exactly on the last row.
                            progressBar_Importing.Value = i + 1;
                            Application.DoEvents();
                            saveCounter = saveCounter + 1;
                            setRowColor(i, Color.LightGreen);
                        }
                    }
                }
                catch (Exception exc)
                {

                    // Exceptions from the loop are shown here and not rethrown, so the summary in
                    // finally still runs.
                    MessageBox.Show(exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            finally
            {
                // Example: with 10 rows and the insert failing on the fourth, the summary reports
                // 3 of 10. The progress bar is hidden in every case.
                MessageBox.Show("تعداد " + saveCounter.ToString() + " از " + Rows.ToString() + " ردیف با موفقیت وارد شد", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                progressBar_Importing.Visible = false;
                Application.DoEvents();
            }
        }

        private int GetGroupKalaID(string groupKalaName)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kalagroup_sp";
                cmd.CommandTimeout = int.MaxValue;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@nam", groupKalaName.Trim());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return -1;
            }
        }

        /// <summary>
        /// This is the Click handler that InitializeComponent attaches to btn_SelectFile. A
        /// cancelled dialog raises no FileOk, so nothing changes.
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
        /// Replaces the row's style with a new one that carries only the back color, then pumps
        /// messages so the change shows at once. It runs for each row in each pass, so large sheets
        /// spend noticeable time here.
        /// </summary>
        private void setRowColor(int rowId, System.Drawing.Color color)
        {
            Janus.Windows.GridEX.GridEXRow row = dg_exel_data.GetRow(rowId);
            Janus.Windows.GridEX.GridEXFormatStyle fs = new Janus.Windows.GridEX.GridEXFormatStyle();
            fs.BackColor = color;
            row.RowStyle = fs;
            Application.DoEvents();
        }

        private bool repeatyname(string b)
        {
            string nam;
            int outvar = 0;
            SqlConnection cm = new SqlConnection(mainclass.ConString());
            nam = mainclass.uch(b);
            try
            {
                int st = 3;
                cm.Open();
                SqlCommand cmd = cm.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "etp_prc_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.Add("@st", System.Data.SqlDbType.Int);
                cmd.Parameters["@st"].Value = st;
                cmd.Parameters.AddWithValue("@nam", nam);

                SqlParameter outputIdParam = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outputIdParam.Direction = System.Data.ParameterDirection.Output;
                // The procedure's result set is ignored. The value comes from the output
                // parameter, which can be read only after execution.
                cmd.ExecuteScalar();
                outvar = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(exc.Message), "3");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                // The connection is closed on every path, including after a logged error.
                cm.Close();
            }

            if (outvar > 0) return true;
            return false;
        }

        private bool repeatbarcod(string b)
        {
            SqlConnection cm = new SqlConnection(mainclass.ConString());
            int outvar = 0;
            try
            {
                int st = 5;
                cm.Open();
                SqlCommand cmd = cm.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "etp_prc_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.Add("@st", System.Data.SqlDbType.Int);
                cmd.Parameters["@st"].Value = st;
                cmd.Parameters.AddWithValue("@nam", b);
                SqlParameter outputIdParam = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outputIdParam.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteScalar();
                outvar = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(exc.Message), "5");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatbarcod()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                cm.Close();
            }

            if (outvar > 0) return true;
            return false;
        }

        private void chk_pric_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_numb_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void frmImportPrcFromExcel_Load(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Builds the key that getColumnsHeader gives grid column i; for example, colName(4) is
        /// "col4". The renaming and every GetValue lookup must use this same format.
        /// </summary>
        private string colName(int i)
        {
            return "col" + i.ToString();
        }

        /// <summary>
        /// Exactly one of the two counterparty combos is enabled, matching the one btn_Import_Click
        /// validates for the current checkbox state.
        /// </summary>
        private void chk_tarafHesab_CheckedChanged(object sender, EventArgs e)
        {
            cmb_DefualttarafHesab.Enabled = chk_tarafHesab.Checked == true;
            cmb_tarafHesab.Enabled = !(chk_tarafHesab.Checked == true);
        }

        private void chk_ShomareHesab_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_Tozihat_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the description column combo while the default description is selected.
            cmb_Tozihat.Enabled = !(chk_Tozihat.Checked == true);
        }

        private bool isTafsealExist(string nam)
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 3);
            cmd.Parameters.AddWithValue("@nam", nam);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Runs the same query as isTafsealExist and returns the first row's id. It throws when no
        /// row comes back, and the caller's catch reports that.
        /// </summary>
        private int idTafseal(string nam)
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 3);
            cmd.Parameters.AddWithValue("@nam", nam);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
        }

        private bool isBankExist(string namBank)
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 4);
            cmd.Parameters.AddWithValue("@namBank", namBank);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0].Rows.Count > 0;
        }

        private int idBank(string namBank)
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 4);
            cmd.Parameters.AddWithValue("@namBank", namBank);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
        }

        private int idTafsealBank(string namBank)
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 5);
            cmd.Parameters.AddWithValue("@namBank", namBank);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return int.Parse(ds.Tables[0].Rows[0]["id"].ToString());
        }

        private void loadComboTafseal()
        {
            SqlCommand cmd = new SqlCommand("Sp_ImportTafsealFromExcel", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 6);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            da.Fill(ds);
            this.cmb_DefualttarafHesab.ValueMember = "id";
            this.cmb_DefualttarafHesab.DisplayMember = "nam";
            this.cmb_DefualttarafHesab.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Every Enter handler here passes its control to myclass.s.enter, and every Leave handler
        /// passes it to myclass.s.leave. A new mapping control needs both handlers wired in
        /// InitializeComponent to behave the same.
        /// </summary>
        private void txt_FilePath_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_tarafHesab_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_namBank_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_NumberCheque_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_price_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_DefualttarafHesab_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_SarResid_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ShomareHesab_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_Tozihat_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_FilePath_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_tarafHesab_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_namBank_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_NumberCheque_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void cmb_NumberCheque_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_price_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_DefualttarafHesab_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_SarResid_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_ShomareHesab_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_Tozihat_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void cmb_Tozihat_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void frmImportChequePardakhtaniFromExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, however the form is closed.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmImportChequePardakhtaniFromExcel_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its
        /// controls.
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
        /// Designer layout. panel2 and the grid start disabled, the progress bar starts hidden, and
        /// the file dialog is filtered to .xlsx and .xls with FileOk wired to the loading step.
        /// btn_SelectFile's Click goes to uiButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_FilePath = new System.Windows.Forms.TextBox();
            this.btn_SelectFile = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.fileDialogSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.dg_exel_data = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.chk_Tozihat = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_DefualttarafHesab = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_price = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_NumberCheque = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_tarafHesab = new System.Windows.Forms.CheckBox();
            this.cmb_SarResid = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_Import = new Janus.Windows.EditControls.UIButton();
            this.cmb_tarafHesab = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_Tozihat = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_ShomareHesab = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_namBank = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar_Importing = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txt_FilePath);
            this.panel1.Controls.Add(this.btn_SelectFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(14, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 76);
            this.panel1.TabIndex = 0;
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FilePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_FilePath.Location = new System.Drawing.Point(103, 23);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.Size = new System.Drawing.Size(700, 22);
            this.txt_FilePath.TabIndex = 1;
            this.txt_FilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_FilePath.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            this.txt_FilePath.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelectFile.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_SelectFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectFile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_SelectFile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_SelectFile.Location = new System.Drawing.Point(3, 11);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_SelectFile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_SelectFile.ShowFocusRectangle = false;
            this.btn_SelectFile.Size = new System.Drawing.Size(75, 60);
            this.btn_SelectFile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_SelectFile.TabIndex = 15;
            this.btn_SelectFile.Tag = "br";
            this.btn_SelectFile.Text = "انتخاب فایل";
            this.btn_SelectFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_SelectFile.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(811, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "آدرس فایل";
            // 
            // fileDialogSelectFile
            // 
            this.fileDialogSelectFile.Filter = "Excel Files|*.xlsx;*.xls;";
            this.fileDialogSelectFile.FileOk += new System.ComponentModel.CancelEventHandler(this.fileDialogSelectFile_FileOk);
            // 
            // dg_exel_data
            // 
            this.dg_exel_data.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_exel_data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_exel_data.DataMember = "banks_chk_info";
            this.dg_exel_data.Enabled = false;
            this.dg_exel_data.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_exel_data.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_exel_data.GroupByBoxVisible = false;
            this.dg_exel_data.Location = new System.Drawing.Point(14, 326);
            this.dg_exel_data.Name = "dg_exel_data";
            this.dg_exel_data.RecordNavigator = true;
            this.dg_exel_data.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_exel_data.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Size = new System.Drawing.Size(887, 248);
            this.dg_exel_data.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.chk_Tozihat);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmb_DefualttarafHesab);
            this.panel2.Controls.Add(this.cmb_price);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cmb_NumberCheque);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.chk_tarafHesab);
            this.panel2.Controls.Add(this.cmb_SarResid);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.btn_Import);
            this.panel2.Controls.Add(this.cmb_tarafHesab);
            this.panel2.Controls.Add(this.cmb_Tozihat);
            this.panel2.Controls.Add(this.cmb_ShomareHesab);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmb_namBank);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(14, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(886, 233);
            this.panel2.TabIndex = 5;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 96);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // chk_Tozihat
            // 
            this.chk_Tozihat.AutoSize = true;
            this.chk_Tozihat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_Tozihat.Location = new System.Drawing.Point(69, 127);
            this.chk_Tozihat.Name = "chk_Tozihat";
            this.chk_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Tozihat.Size = new System.Drawing.Size(73, 17);
            this.chk_Tozihat.TabIndex = 35;
            this.chk_Tozihat.Text = "پیش فرض";
            this.chk_Tozihat.UseVisualStyleBackColor = true;
            this.chk_Tozihat.CheckedChanged += new System.EventHandler(this.chk_Tozihat_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(343, 20);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(86, 14);
            this.label3.TabIndex = 33;
            this.label3.Text = "کد طرف حساب";
            // 
            // cmb_DefualttarafHesab
            // 
            this.cmb_DefualttarafHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_DefualttarafHesab.Enabled = false;
            this.cmb_DefualttarafHesab.Location = new System.Drawing.Point(148, 17);
            this.cmb_DefualttarafHesab.Name = "cmb_DefualttarafHesab";
            this.cmb_DefualttarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_DefualttarafHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_DefualttarafHesab.TabIndex = 32;
            this.cmb_DefualttarafHesab.Leave += new System.EventHandler(this.cmb_DefualttarafHesab_Leave);
            this.cmb_DefualttarafHesab.Enter += new System.EventHandler(this.cmb_DefualttarafHesab_Enter);
            // 
            // cmb_price
            // 
            this.cmb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_price.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_price.Location = new System.Drawing.Point(593, 124);
            this.cmb_price.Name = "cmb_price";
            this.cmb_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_price.Size = new System.Drawing.Size(189, 22);
            this.cmb_price.TabIndex = 31;
            this.cmb_price.Leave += new System.EventHandler(this.cmb_price_Leave);
            this.cmb_price.Enter += new System.EventHandler(this.cmb_price_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.DarkRed;
            this.label9.Location = new System.Drawing.Point(788, 127);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(28, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "مبلغ";
            // 
            // cmb_NumberCheque
            // 
            this.cmb_NumberCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_NumberCheque.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_NumberCheque.Location = new System.Drawing.Point(593, 96);
            this.cmb_NumberCheque.Name = "cmb_NumberCheque";
            this.cmb_NumberCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_NumberCheque.Size = new System.Drawing.Size(189, 22);
            this.cmb_NumberCheque.TabIndex = 29;
            this.cmb_NumberCheque.SelectedIndexChanged += new System.EventHandler(this.cmb_NumberCheque_SelectedIndexChanged);
            this.cmb_NumberCheque.Leave += new System.EventHandler(this.cmb_NumberCheque_Leave);
            this.cmb_NumberCheque.Enter += new System.EventHandler(this.cmb_NumberCheque_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.DarkRed;
            this.label8.Location = new System.Drawing.Point(788, 99);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 28;
            this.label8.Text = "سریال چک";
            // 
            // chk_tarafHesab
            // 
            this.chk_tarafHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_tarafHesab.AutoSize = true;
            this.chk_tarafHesab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_tarafHesab.Location = new System.Drawing.Point(514, 20);
            this.chk_tarafHesab.Name = "chk_tarafHesab";
            this.chk_tarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_tarafHesab.Size = new System.Drawing.Size(73, 17);
            this.chk_tarafHesab.TabIndex = 27;
            this.chk_tarafHesab.Text = "پیش فرض";
            this.chk_tarafHesab.UseVisualStyleBackColor = true;
            this.chk_tarafHesab.CheckedChanged += new System.EventHandler(this.chk_tarafHesab_CheckedChanged);
            // 
            // cmb_SarResid
            // 
            this.cmb_SarResid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_SarResid.Location = new System.Drawing.Point(148, 68);
            this.cmb_SarResid.Name = "cmb_SarResid";
            this.cmb_SarResid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_SarResid.Size = new System.Drawing.Size(189, 22);
            this.cmb_SarResid.TabIndex = 25;
            this.cmb_SarResid.Leave += new System.EventHandler(this.cmb_SarResid_Leave);
            this.cmb_SarResid.Enter += new System.EventHandler(this.cmb_SarResid_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.DarkRed;
            this.label10.Location = new System.Drawing.Point(343, 71);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(51, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "سررسید";
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Import.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Import.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Import.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Import.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Import.Location = new System.Drawing.Point(3, 168);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Import.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Import.ShowFocusRectangle = false;
            this.btn_Import.Size = new System.Drawing.Size(60, 60);
            this.btn_Import.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Import.TabIndex = 14;
            this.btn_Import.Tag = "sa";
            this.btn_Import.Text = "ثبت";
            this.btn_Import.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // cmb_tarafHesab
            // 
            this.cmb_tarafHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tarafHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tarafHesab.Location = new System.Drawing.Point(593, 17);
            this.cmb_tarafHesab.Name = "cmb_tarafHesab";
            this.cmb_tarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_tarafHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_tarafHesab.TabIndex = 12;
            this.cmb_tarafHesab.Leave += new System.EventHandler(this.cmb_tarafHesab_Leave);
            this.cmb_tarafHesab.Enter += new System.EventHandler(this.cmb_tarafHesab_Enter);
            // 
            // cmb_Tozihat
            // 
            this.cmb_Tozihat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_Tozihat.Location = new System.Drawing.Point(148, 124);
            this.cmb_Tozihat.Name = "cmb_Tozihat";
            this.cmb_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Tozihat.Size = new System.Drawing.Size(189, 22);
            this.cmb_Tozihat.TabIndex = 11;
            this.cmb_Tozihat.SelectedIndexChanged += new System.EventHandler(this.cmb_Tozihat_SelectedIndexChanged);
            this.cmb_Tozihat.Leave += new System.EventHandler(this.cmb_Tozihat_Leave);
            this.cmb_Tozihat.Enter += new System.EventHandler(this.cmb_Tozihat_Enter);
            // 
            // cmb_ShomareHesab
            // 
            this.cmb_ShomareHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ShomareHesab.Location = new System.Drawing.Point(148, 96);
            this.cmb_ShomareHesab.Name = "cmb_ShomareHesab";
            this.cmb_ShomareHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_ShomareHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_ShomareHesab.TabIndex = 10;
            this.cmb_ShomareHesab.Leave += new System.EventHandler(this.cmb_ShomareHesab_Leave);
            this.cmb_ShomareHesab.Enter += new System.EventHandler(this.cmb_ShomareHesab_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(788, 20);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(86, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "کد طرف حساب";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(343, 127);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "توضیحات";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(343, 99);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "شماره حساب";
            // 
            // cmb_namBank
            // 
            this.cmb_namBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_namBank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_namBank.Location = new System.Drawing.Point(593, 68);
            this.cmb_namBank.Name = "cmb_namBank";
            this.cmb_namBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_namBank.Size = new System.Drawing.Size(189, 22);
            this.cmb_namBank.TabIndex = 1;
            this.cmb_namBank.Leave += new System.EventHandler(this.cmb_namBank_Leave);
            this.cmb_namBank.Enter += new System.EventHandler(this.cmb_namBank_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(788, 71);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "نام بانک";
            // 
            // progressBar_Importing
            // 
            this.progressBar_Importing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Importing.Location = new System.Drawing.Point(14, 580);
            this.progressBar_Importing.Name = "progressBar_Importing";
            this.progressBar_Importing.Size = new System.Drawing.Size(887, 19);
            this.progressBar_Importing.TabIndex = 6;
            this.progressBar_Importing.Visible = false;
            // 
            // frmImportChequePardakhtaniFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.progressBar_Importing);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dg_exel_data);
            this.Controls.Add(this.panel1);
            this.Name = "frmImportChequePardakhtaniFromExcel";
            this.Text = "وارد کردن چک های پرداختنی از اکسل";
            this.Load += new System.EventHandler(this.frmImportPrcFromExcel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportChequePardakhtaniFromExcel_FormClosing);
            this.Resize += new System.EventHandler(this.frmImportChequePardakhtaniFromExcel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
