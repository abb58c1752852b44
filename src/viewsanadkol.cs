using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «گزارش لیست اسناد»: the vouchers (one row each, with their totals) between two dates,
    /// two voucher numbers and with a word of the description, and under them the lines of the
    /// chosen voucher summed by kol and moein. viewsanad lists the single entries (ثبتها); this
    /// lists whole vouchers at the kol level, from viewsanadkol_sp.
    /// </summary>
    public partial class viewsanadkol : orginal1
    {
        public viewsanadkol()
        {
            InitializeComponent();
        }

        private void viewsanadkol_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            tb_az_date.Text = mainclass.ToShamsiDate(DateTime.Now).Substring(0, 5) + "01/01";
            tb_ta_date.Text = mainclass.ToShamsiDate(DateTime.Now);
            select_sanad();
        }

        /// <summary>
        /// viewsanadkol_sp @st=1 with @dat1, @dat2 (DBNull leaves the side open), @sanad1, @sanad2
        /// (0 leaves it open) and @sharh (empty for all): idsanad, dat, sharh, bed, bas, stut,
        /// typenam, curusernam, one row a voucher.
        /// </summary>
        private void select_sanad()
        {
            long sanad1 = 0, sanad2 = 0;
            if (tb_az_sanad.Text.Trim().Length > 0 && !long.TryParse(tb_az_sanad.Text.Trim(), out sanad1))
            {
                MessageBox.Show("لطفا شماره سند را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sanad.Focus();
                return;
            }
            if (tb_ta_sanad.Text.Trim().Length > 0 && !long.TryParse(tb_ta_sanad.Text.Trim(), out sanad2))
            {
                MessageBox.Show("لطفا شماره سند را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sanad.Focus();
                return;
            }
            dg_kol.DataSource = null;
            DataSet ds = run(1, "@dat1", pdate(tb_az_date), "@dat2", pdate(tb_ta_date), "@sanad1", sanad1, "@sanad2", sanad2, "@sharh", tb_sharh.Text.Trim());
            if (ds == null || ds.Tables.Count == 0) return;
            dg_sanad.DataSource = ds.Tables[0];
            captions(dg_sanad, "idsanad", "شماره سند", "dat", "تاريخ", "sharh", "شرح سند", "bed", "بدهکار", "bas", "بستانکار", "stut", null, "typenam", "نوع سند", "curusernam", "كاربر");
            if (dg_sanad.RowCount > 0)
            {
                dg_sanad.MoveFirst();
                select_kol();
            }
        }

        /// <summary>
        /// viewsanadkol_sp @st=2 @idsanad: the voucher's lines summed by kol and moein (kol,
        /// kolnam, moein, moinnam, bed, bas).
        /// </summary>
        private void select_kol()
        {
            if (dg_sanad.Row < 0 || dg_sanad.RowCount == 0) return;
            long idsanad = Convert.ToInt64(dg_sanad.GetValue("idsanad"));
            DataSet ds = run(2, "@idsanad", idsanad);
            if (ds == null || ds.Tables.Count == 0) return;
            dg_kol.DataSource = ds.Tables[0];
            captions(dg_kol, "kol", "كد كل", "kolnam", "سر فصل كل", "moein", "كد معين", "moinnam", "سر فصل معين", "bed", "بدهکار", "bas", "بستانکار");
        }

        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            select_kol();
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            select_sanad();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting((GridEX)sender);
                f.Show();
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts((GridEX)sender);
            }
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanad);
        }

        /// <summary>
        /// Prints the list with the page titles of RptClass.Get_title, as frm_mand_group_detail
        /// does.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_sanad.RowCount == 0) return;
            RptClass clsStQrs = new RptClass();
            DataTable mtbl = clsStQrs.Get_title();
            string strheader = "";
            string strheader2 = "";
            if (mtbl != null && mtbl.Rows.Count > 0)
            {
                strheader = mtbl.Rows[0]["title1"].ToString();
                strheader2 = mtbl.Rows[0]["title2"].ToString();
            }
            gridEXPrintDocument1.GridEX = dg_sanad;
            gridEXPrintDocument1.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(15, 15, 15, 15);
            gridEXPrintDocument1.HeaderDistance = 50;
            gridEXPrintDocument1.PageHeaderCenter = strheader + Environment.NewLine + strheader2 + Environment.NewLine + this.Text;
            gridEXPrintDocument1.PageHeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 12);
            printPreviewDialog1.ShowDialog();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void viewsanadkol_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    bt_show_Click(sender, e);
                    break;
            }
        }

        private void viewsanadkol_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void viewsanadkol_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs viewsanadkol_sp with @st and the given parameters and returns what it selects, or null
        /// after showing and logging the error.
        /// </summary>
        private DataSet run(int st, params object[] pars)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsanadkol_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                for (int i = 0; i + 1 < pars.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1] ?? DBNull.Value);
                }
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewsanadkol_sp", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,run()", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Gives the grid's columns their Persian captions; a key not in the list keeps its name.
        /// Keys listed with a null caption are hidden, and money columns get thousands separators
        /// and a total.
        /// </summary>
        private static void captions(GridEX g, params string[] keyCaption)
        {
            for (int i = 0; i + 1 < keyCaption.Length; i += 2)
            {
                GridEXColumn c = g.RootTable.Columns[keyCaption[i]];
                if (c == null) continue;
                if (keyCaption[i + 1] == null)
                {
                    c.Visible = false;
                    continue;
                }
                c.Caption = keyCaption[i + 1];
            }
            foreach (string k in new string[] { "bed", "bas", "mand", "mande", "mab", "seal", "bay", "price" })
            {
                GridEXColumn c = g.RootTable.Columns[k];
                if (c == null) continue;
                c.FormatString = "#,##0";
                c.AggregateFunction = AggregateFunction.Sum;
            }
        }

        /// <summary>
        /// The date box as a date for the procedure, or DBNull when it is empty or not a date, so
        /// that side of the range stays open.
        /// </summary>
        private static object pdate(TextBox t)
        {
            if (t.Text.Trim().Length == 0 || !main.isdatep(t.Text.Trim())) return DBNull.Value;
            return main.ptoe(t.Text.Trim());
        }

        private void date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            TextBox t = (TextBox)sender;
            if (t.Text.Trim().Length > 0 && !main.isdatep(t.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t.Focus();
                t.SelectAll();
            }
        }
    }
}
