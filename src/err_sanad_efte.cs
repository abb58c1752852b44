using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// The faults that stop the opening voucher (sanad_eftetahiye) from being saved: the check
    /// of sanad_eftetahiye_sp @st=31 hands over the rows at fault with the message that says what
    /// is wrong with them. The kind tells which code is wrong, and that column is shown in red:
    /// 0 the account itself (not in the coding, or a temporary account), 1 its kol code, 2 its
    /// moein code. The user fixes them in the opening voucher and saves again.
    /// </summary>
    public partial class err_sanad_efte : orginal1
    {
        DataTable dt;
        int kind;

        public err_sanad_efte(DataTable errors, string message, int k)
        {
            InitializeComponent();
            dt = errors;
            lbl_msg.Text = message;
            kind = k;
        }

        private void err_sanad_efte_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (dt == null) return;
            dg_err.DataSource = dt;
            captions(dg_err, "idkol", "كد كل", "kol", "كد كل", "idmoin", "كد معين", "moein", "كد معين", "idtafseal", "كد حساب",
                "tafseal", "كد حساب", "nam", "نام حساب", "sharh", "شرح", "bed", "بدهکار", "bas", "بستانکار");
            string[] keys = kind == 1 ? new string[] { "idkol", "kol" } : kind == 2 ? new string[] { "idmoin", "moein" } : new string[] { "idtafseal", "tafseal", "nam" };
            foreach (string k in keys)
            {
                GridEXColumn c = dg_err.RootTable.Columns[k];
                if (c != null) c.CellStyle.ForeColor = System.Drawing.Color.Red;
            }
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
            myclass.s.sendToExcell(dg_err);
        }

        /// <summary>
        /// Prints the list with the page titles of RptClass.Get_title, as frm_mand_group_detail
        /// does.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_err.RowCount == 0) return;
            RptClass clsStQrs = new RptClass();
            DataTable mtbl = clsStQrs.Get_title();
            string strheader = "";
            string strheader2 = "";
            if (mtbl != null && mtbl.Rows.Count > 0)
            {
                strheader = mtbl.Rows[0]["title1"].ToString();
                strheader2 = mtbl.Rows[0]["title2"].ToString();
            }
            gridEXPrintDocument1.GridEX = dg_err;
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

        private void err_sanad_efte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void err_sanad_efte_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void err_sanad_efte_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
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
