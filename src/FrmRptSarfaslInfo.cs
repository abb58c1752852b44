using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «گزارش اطلاعات پایه سرفصلها»: the chart of accounts as a list, at the level chosen in
    /// cmb_level (kol, moein or tafseal), each row with its codes, its parents and whether it is
    /// locked or deleted, from rpt_sarfasl_info_sp. frmAccountingCoding edits the same headings
    /// as a tree; this is the printable and Excel list of them.
    /// </summary>
    public partial class FrmRptSarfaslInfo : orginal1
    {
        public FrmRptSarfaslInfo()
        {
            InitializeComponent();
        }

        private void FrmRptSarfaslInfo_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            cmb_level.Items.Add("سر فصل كل");
            cmb_level.Items.Add("سر فصل معين");
            cmb_level.Items.Add("حساب تفصيلي");
            cmb_level.SelectedIndex = 0;
            select_list();
        }

        /// <summary>
        /// rpt_sarfasl_info_sp, @st 1 kol, 2 moein, 3 tafseal, with @sstr (part of a code or a
        /// name, empty for all) and @active (1: leave out locked and deleted ones). Columns: kol,
        /// kolnam, moein, moinnam, tafseal, nam, koltypenam, lockstut, stutnam.
        /// </summary>
        private void select_list()
        {
            int st = cmb_level.SelectedIndex + 1;
            if (st < 1) st = 1;
            DataSet ds = run(st, "@sstr", tb_search.Text.Trim(), "@active", chk_active.Checked ? 1 : 0);
            if (ds == null || ds.Tables.Count == 0) return;
            dg_main.DataSource = ds.Tables[0];
            captions(dg_main, "kol", "كد كل", "kolnam", "سر فصل كل", "moein", "كد معين", "moinnam", "سر فصل معين",
                "tafseal", "كد تفصيلي", "nam", "نام حساب", "koltypenam", "گروه حساب", "lockstut", null, "stutnam", "وضعيت");
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            select_list();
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
            myclass.s.sendToExcell(dg_main);
        }

        /// <summary>
        /// Prints the list with the page titles of RptClass.Get_title, as frm_mand_group_detail
        /// does.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_main.RowCount == 0) return;
            RptClass clsStQrs = new RptClass();
            DataTable mtbl = clsStQrs.Get_title();
            string strheader = "";
            string strheader2 = "";
            if (mtbl != null && mtbl.Rows.Count > 0)
            {
                strheader = mtbl.Rows[0]["title1"].ToString();
                strheader2 = mtbl.Rows[0]["title2"].ToString();
            }
            gridEXPrintDocument1.GridEX = dg_main;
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

        private void FrmRptSarfaslInfo_KeyDown(object sender, KeyEventArgs e)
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

        private void FrmRptSarfaslInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void FrmRptSarfaslInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs rpt_sarfasl_info_sp with @st and the given parameters and returns what it selects, or null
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
                cmd.CommandText = "rpt_sarfasl_info_sp";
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
                run_sp.set_exception_log(Name, "rpt_sarfasl_info_sp", ee.Message.setlenformsg(), st.ToString());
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
    }
}
