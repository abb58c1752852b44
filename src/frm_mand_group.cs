using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «گزارش مانده گروهها»: each group of accounts with the sums of its accounts' debits,
    /// credits and balance up to a date, from group_mand_sp @st=1. The menu opens it for all
    /// groups; view and view2 open it with the group of the account on screen (found through
    /// group_mand_sp @st=4) and it then shows only that group. «حسابهای گروه» or a double click
    /// opens frm_mand_group_detail, the group's accounts (group_mand_sp @st=3).
    /// </summary>
    public partial class frm_mand_group : orginal1
    {
        int idgroup = 0;

        public frm_mand_group()
        {
            InitializeComponent();
        }

        public frm_mand_group(int id)
        {
            InitializeComponent();
            idgroup = id;
        }

        private void frm_mand_group_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            tb_ta_date.Text = mainclass.ToShamsiDate(DateTime.Now);
            refresh_grid();
        }

        /// <summary>
        /// group_mand_sp @st=1 @id (0 for every group) @dat2 (DBNull for no end): id, nam, bed,
        /// bas, mand and tsh (بدهکار / بستانکار), one row a group.
        /// </summary>
        private void refresh_grid()
        {
            DataSet ds = run(1, "@id", idgroup, "@dat2", pdate(tb_ta_date));
            if (ds == null || ds.Tables.Count == 0) return;
            dg_mand_groups.DataSource = ds.Tables[0];
            captions(dg_mand_groups, "id", null, "nam", "نام گروه", "bed", "بدهکار", "bas", "بستانکار", "mand", "مانده", "tsh", "تشخیص");
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            refresh_grid();
        }

        private void bt_detail_Click(object sender, EventArgs e)
        {
            if (dg_mand_groups.RowCount == 0 || dg_mand_groups.Row < 0) return;
            int id = Convert.ToInt32(dg_mand_groups.GetValue("id"));
            frm_mand_group_detail f = new frm_mand_group_detail(id);
            myclass.s.showf(f);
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
            myclass.s.sendToExcell(dg_mand_groups);
        }

        /// <summary>
        /// Prints the list with the page titles of RptClass.Get_title, as frm_mand_group_detail
        /// does.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_mand_groups.RowCount == 0) return;
            RptClass clsStQrs = new RptClass();
            DataTable mtbl = clsStQrs.Get_title();
            string strheader = "";
            string strheader2 = "";
            if (mtbl != null && mtbl.Rows.Count > 0)
            {
                strheader = mtbl.Rows[0]["title1"].ToString();
                strheader2 = mtbl.Rows[0]["title2"].ToString();
            }
            gridEXPrintDocument1.GridEX = dg_mand_groups;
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

        private void frm_mand_group_KeyDown(object sender, KeyEventArgs e)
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

        private void frm_mand_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frm_mand_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs group_mand_sp with @st and the given parameters and returns what it selects, or null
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
                cmd.CommandText = "group_mand_sp";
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
                run_sp.set_exception_log(Name, "group_mand_sp", ee.Message.setlenformsg(), st.ToString());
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
