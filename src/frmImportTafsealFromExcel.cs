using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Brings the opening balances of detail accounts (tafseal) into the opening voucher from a
    /// sheet: one row an account, with its code and its debit and/or credit balance, and an
    /// optional description. sanad_eftetahiye opens it from its btnImportTafsealExcel. It works like
    /// frmImportPrcFromExcel and the cheque imports beside it: pick the file, see it in the grid,
    /// say which column holds what, then import. Each row goes to newsanad_efte_sp @st=40, which
    /// adds it to the opening voucher's lines; rows it refuses are listed afterwards in
    /// err_sanad_efte. An .xls or .xlsx file is read through the ACE OLE DB provider as in the
    /// neighbours; a .csv or .txt file (comma, semicolon or tab separated, first row the
    /// headings) is read directly.
    /// </summary>
    public partial class frmImportTafsealFromExcel : orginal1
    {
        DataTable dtexcel;

        public frmImportTafsealFromExcel()
        {
            InitializeComponent();
        }

        private void frmImportTafsealFromExcel_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            panel2.Enabled = false;
        }

        private void btn_SelectFile_Click(object sender, EventArgs e)
        {
            fileDialogSelectFile.ShowDialog();
        }

        private void fileDialogSelectFile_FileOk(object sender, CancelEventArgs e)
        {
            txt_FilePath.Text = fileDialogSelectFile.FileName;
            fillGrid(txt_FilePath.Text);
            getColumnsHeader();
            panel2.Enabled = dtexcel != null;
        }

        private void getColumnsHeader()
        {
            ComboBox[] combos = { cmb_cod, cmb_bed, cmb_bas, cmb_sharh };
            foreach (ComboBox c in combos)
            {
                c.Items.Clear();
                if (dtexcel != null)
                {
                    foreach (DataColumn col in dtexcel.Columns) c.Items.Add(col.ColumnName);
                }
                c.SelectedIndex = -1;
            }
        }

        private void fillGrid(string filePath)
        {
            dtexcel = null;
            try
            {
                string ext = Path.GetExtension(filePath).ToLowerInvariant();
                DataTable dt = (ext == ".csv" || ext == ".txt") ? read_text(filePath) : read_excel(filePath);
                // Every column is text, as in the neighbours; the checks in btn_Import_Click
                // decide what is a number.
                DataTable dtformat = dt.Clone();
                foreach (DataColumn c in dtformat.Columns) c.DataType = typeof(string);
                foreach (DataRow dr in dt.Rows) dtformat.ImportRow(dr);
                dtexcel = dtformat;
                dg_exel_data.DataSource = dtexcel;
                dg_exel_data.RetrieveStructure();
            }
            catch (Exception ex)
            {
                dg_exel_data.DataSource = null;
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fill_grid_excel_data()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// The first sheet of a workbook, its first row the column names.
        /// </summary>
        private static DataTable read_excel(string filePath)
        {
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                DataTable dtschema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string sheet = dtschema.Rows[0]["TABLE_NAME"].ToString();
                OleDbDataAdapter ad = new OleDbDataAdapter("select * from [" + sheet + "]", conn);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// A text sheet: the separator is the first of tab, semicolon or comma found in the
        /// heading row; a field may be quoted with " (a doubled "" inside is one ").
        /// </summary>
        private static DataTable read_text(string filePath)
        {
            string[] lines = File.ReadAllLines(filePath, Encoding.UTF8);
            DataTable dt = new DataTable();
            if (lines.Length == 0) return dt;
            char sep = lines[0].IndexOf('\t') >= 0 ? '\t' : lines[0].IndexOf(';') >= 0 ? ';' : ',';
            foreach (string h in split_line(lines[0], sep))
            {
                string n = h.Trim();
                if (n.Length == 0) n = "col" + dt.Columns.Count.ToString();
                while (dt.Columns.Contains(n)) n += "_";
                dt.Columns.Add(n, typeof(string));
            }
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0) continue;
                string[] f = split_line(lines[i], sep);
                DataRow r = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count && j < f.Length; j++) r[j] = f[j].Trim();
                dt.Rows.Add(r);
            }
            return dt;
        }

        private static string[] split_line(string line, char sep)
        {
            var fields = new System.Collections.Generic.List<string>();
            var sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else sb.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == sep) { fields.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(c);
            }
            fields.Add(sb.ToString());
            return fields.ToArray();
        }

        private static bool read_amount(string s, out decimal d)
        {
            s = (s ?? "").Replace(",", "").Replace("٬", "").Trim();
            if (s.Length == 0) { d = 0; return true; }
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d >= 0;
        }

        /// <summary>
        /// Checks the mapping and every row first (the code is there, the amounts are numbers of
        /// zero or more, not both zero) and writes nothing while a row is wrong. Then each row
        /// goes to newsanad_efte_sp @st=40 with @cod, @bed, @bas and @sharh; its @res is 0 when
        /// the line was added, 1 when no account has that code, 2 when the code is not a detail
        /// account, 3 when the account is already in the opening voucher.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (dtexcel == null || dtexcel.Rows.Count == 0)
            {
                MessageBox.Show("لطفا ابتدا فایل را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (cmb_cod.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا ستون کد حساب را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_cod.Focus();
                return;
            }
            if (cmb_bed.SelectedIndex < 0 && cmb_bas.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا ستون بدهکار یا بستانکار را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bed.Focus();
                return;
            }
            for (int i = 0; i < dtexcel.Rows.Count; i++)
            {
                DataRow r = dtexcel.Rows[i];
                decimal bed, bas;
                string cod = Convert.ToString(r[cmb_cod.SelectedIndex]).Trim();
                bool okbed = read_amount(cmb_bed.SelectedIndex < 0 ? "" : Convert.ToString(r[cmb_bed.SelectedIndex]), out bed);
                bool okbas = read_amount(cmb_bas.SelectedIndex < 0 ? "" : Convert.ToString(r[cmb_bas.SelectedIndex]), out bas);
                if (cod.Length == 0 || !okbed || !okbas || (bed == 0 && bas == 0))
                {
                    dg_exel_data.MoveTo(i);
                    MessageBox.Show("اطلاعات ردیف " + (i + 1).ToString() + " صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            if (MessageBox.Show("آیا مایل به ثبت " + dtexcel.Rows.Count.ToString() + " حساب در سند افتتاحیه می باشید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            DataTable errors = new DataTable();
            errors.Columns.Add("tafseal", typeof(string));
            errors.Columns.Add("bed", typeof(decimal));
            errors.Columns.Add("bas", typeof(decimal));
            errors.Columns.Add("sharh", typeof(string));
            int done = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                foreach (DataRow r in dtexcel.Rows)
                {
                    decimal bed, bas;
                    string cod = Convert.ToString(r[cmb_cod.SelectedIndex]).Trim();
                    read_amount(cmb_bed.SelectedIndex < 0 ? "" : Convert.ToString(r[cmb_bed.SelectedIndex]), out bed);
                    read_amount(cmb_bas.SelectedIndex < 0 ? "" : Convert.ToString(r[cmb_bas.SelectedIndex]), out bas);
                    string sharh = cmb_sharh.SelectedIndex < 0 ? "" : Convert.ToString(r[cmb_sharh.SelectedIndex]).Trim();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "newsanad_efte_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 40);
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@bed", bed);
                    cmd.Parameters.AddWithValue("@bas", bas);
                    cmd.Parameters.AddWithValue("@sharh", sharh);
                    SqlParameter rs = cmd.Parameters.Add("@res", SqlDbType.Int);
                    rs.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    int res = rs.Value == DBNull.Value ? 1 : Convert.ToInt32(rs.Value);
                    if (res == 0) done++;
                    else
                    {
                        string why = res == 2 ? "حساب تفصیلی نیست" : res == 3 ? "در سند افتتاحیه وجود دارد" : "کد حساب وجود ندارد";
                        errors.Rows.Add(cod, bed, bas, why);
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "40");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_Import_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            MessageBox.Show(done.ToString() + " حساب در سند افتتاحیه ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (errors.Rows.Count > 0)
            {
                err_sanad_efte f = new err_sanad_efte(errors, "حسابهای زیر ثبت نشدند", 0);
                myclass.s.showf_showdialog(f);
                f.Dispose();
            }
            if (done > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmImportTafsealFromExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
    }
}
