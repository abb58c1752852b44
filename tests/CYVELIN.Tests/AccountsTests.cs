using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Xunit;

namespace CYVELIN.Tests
{
    // Accounts, vouchers, cash box, banks and cheques: the forms that keep the chart of accounts
    // and write the vouchers (naghd lines under a sanad number), driven as the user drives them.
    public class AccountsTests
    {
        const string BankName = "بانک آزمون";

        static object Scalar(string sql, params object[] nameValues)
        {
            using (var cn = new SqlConnection(mainclass.ConString()))
            {
                cn.Open();
                var cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        static void Text(object form, string control, string value)
        {
            Forms.Field<Control>(form, control).Text = value;
        }

        // Makes the grid's current row the first whose cell matches, as a click on it does.
        static bool Pick(GridEX grid, string column, object value)
        {
            for (int i = 0; i < grid.RowCount; i++)
            {
                grid.Row = i;
                if (Convert.ToString(grid.GetRow().Cells[column].Value).Trim() == Convert.ToString(value)) return true;
            }
            return false;
        }

        static List<string> Column(GridEX grid, string column)
        {
            return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid.GetRow(i).Cells[column].Value).Trim()).ToList();
        }

        // The rows a grid shows, each as "column=value|column=value" (amounts without decimals).
        static List<string> Shown(GridEX grid)
        {
            var table = grid.DataSource as DataTable ?? (grid.DataSource as DataView)?.Table;
            Assert.NotNull(table);
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", table.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName + "=" + (r[c] is decimal d ? d.ToString("0.##") : Convert.ToString(r[c]).Trim())))).ToList();
        }

        public AccountsTests()
        {
            Forms.Messages.Clear();
        }

        static string LastMessage()
        {
            return Forms.Messages.Count == 0 ? "" : Forms.Messages.Last();
        }

        // The test bank, defined once through the banks form (newbank) under the bank accounts' moin.
        static int Bank()
        {
            var id = Scalar("select min(id) from bank where nam = @n and coalesce(stut, 0) = 0", "@n", BankName);
            if (id != null && id != DBNull.Value) return Convert.ToInt32(id);
            using (var form = Forms.Open(new newbank()))
            {
                Forms.Field<UIComboBox>(form, "cmb_bankgroup").SelectedIndex = 0;
                Forms.Pump(200);
                Text(form, "tb_nam", BankName);
                Text(form, "tb_sh", "1234567");
                Forms.Call(form, "bt_sabt_Click");
            }
            return Convert.ToInt32(Scalar("select min(id) from bank where nam = @n and coalesce(stut, 0) = 0", "@n", BankName));
        }

        [Fact]
        public void Kol_account_is_saved_in_its_group_and_a_code_outside_the_group_is_refused()
        {
            const string name = "حساب کل آزمون";
            Scalar("delete from kol where sharh = @n", "@n", name);
            using (var coding = Forms.Open(new frmAccountingCoding()))
            {
                var outside = new frmKolCoding { groupId = 1 };
                outside.cmb_edit.SelectedIndex = 0;
                Forms.Open(outside);
                Text(outside, "tb_sharh", name);
                Text(outside, "tb_cod", "250");
                Forms.Call(outside, "btn_InsOrUp_Click");
                Assert.Contains("100", LastMessage());
                Assert.Contains("168", LastMessage());
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from kol where sharh = @n", "@n", name)));
                outside.Close();

                var kol = new frmKolCoding { groupId = 1 };
                kol.cmb_edit.SelectedIndex = 0;
                Forms.Open(kol);
                Text(kol, "tb_sharh", name);
                var code = Forms.Field<Control>(kol, "tb_cod").Text;
                Forms.Call(kol, "btn_InsOrUp_Click");
                Assert.Contains("ثبت شد", LastMessage());
                Assert.Equal(Convert.ToInt32(code), Convert.ToInt32(Scalar("select idkol from kol where sharh = @n and koltypeid = 1 and stut = 0", "@n", name)));

                var nodes = new List<string>();
                var stack = new Stack<TreeNode>(Forms.Field<TreeView>(coding, "tv_Topics").Nodes.Cast<TreeNode>());
                while (stack.Count > 0) { var n = stack.Pop(); nodes.Add(n.Text); foreach (TreeNode c in n.Nodes) stack.Push(c); }
                Assert.Contains(nodes, t => t.Contains(name));
            }
        }

        // Stages a voucher line on the account picked in the accounts grid (by its detail account).
        static void Line(newsanad form, int idtafseal, string sharh, decimal bed, decimal bas)
        {
            var accounts = Forms.Field<GridEX>(form, "dg_sarfasl_newsanad");
            Assert.True(Pick(accounts, "tafseal", idtafseal), "account " + idtafseal + " in the voucher's accounts grid");
            Forms.Call(form, "set_sarfasl");
            Text(form, "tb_sharh", sharh);
            Forms.Field<NumericEditBox>(form, "ntb_bed").Value = bed;
            Forms.Field<NumericEditBox>(form, "ntb_bas").Value = bas;
            Forms.Call(form, "uiButton1_Click");
        }

        // Enters a voucher of two lines in newsanad (cash received against sales) and returns the
        // number it is saved under; when asked, first tries to save it with only its debit line.
        static long Voucher(bool unbalancedFirst)
        {
            using (var form = Forms.Open(new newsanad()))
            {
                Line(form, 1, "دریافت نقدی آزمون", 2500000m, 0m);
                Text(form, "tb_sharhsanad", "سند آزمون");
                if (unbalancedFirst)
                {
                    Forms.Call(form, "bt_sabt_Click");
                    Assert.Contains("اين ثبت تراز نيست", LastMessage());
                }
                Line(form, 16, "فروش نقدی آزمون", 0m, 2500000m);
                Forms.Call(form, "bt_sabt_Click");
                var shown = Forms.Messages.Last(m => m.Contains("شماره ثبت موقت"));
                return long.Parse(new string(shown.Where(char.IsDigit).ToArray()));
            }
        }

        [Fact]
        public void Voucher_is_saved_only_when_balanced_then_listed_deleted_and_shown_among_the_deleted()
        {
            long number = Voucher(true);
            // a new company's first voucher is number 1, its opening voucher, which the list
            // never deletes: the next one is the voucher under test
            if (number == 1) number = Voucher(false);
            Assert.Equal(2L, Convert.ToInt64(Scalar("select count(*) from naghd where numfact = @s", "@s", number.ToString())));
            Assert.Equal(2500000m, Convert.ToDecimal(Scalar("select sum(bed) from naghd where numfact = @s", "@s", number.ToString())));
            Assert.Equal(2500000m, Convert.ToDecimal(Scalar("select sum(bas) from naghd where numfact = @s", "@s", number.ToString())));

            using (var list = Forms.Open(new viewsanad()))
            {
                var vouchers = Forms.Field<GridEX>(list, "dg_sanadviewsanad");
                Assert.True(Pick(vouchers, "idsanad", number), "voucher " + number + " in the list");
                Forms.Call(list, "select_kol");
                var lines = Forms.Field<GridEX>(list, "dg_kolviewsanad");
                Assert.Equal(2, lines.RowCount);
                Forms.Call(list, "uiButton2_Click");
                Assert.False(Pick(vouchers, "idsanad", number), "deleted voucher " + number + " left in the list");
            }
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from naghd where numfact = @s", "@s", number.ToString())));
            using (var deleted = Forms.Open(new deleted_sanad()))
            {
                // looked up by its number, for any user; the deletion dates are left open, since
                // the list's "to" date (today) is compared with the deletion's date and time
                Text(deleted, "tb_az_date", "");
                Text(deleted, "tb_ta_date", "");
                Forms.Field<UIComboBox>(deleted, "cmb_iduser").SelectedIndex = -1;
                Text(deleted, "ntb_az_sanad", number.ToString());
                Text(deleted, "ntb_ta_sanad", number.ToString());
                Forms.Call(deleted, "uiButton1_Click");
                Assert.Contains(number.ToString(), Column(Forms.Field<GridEX>(deleted, "dg_deletedsanad"), "idsanad"));
            }
        }

        [Fact]
        public void Transfer_from_cash_box_to_bank_shows_in_the_bank_book_and_the_cash_box_book()
        {
            int bank = Bank();
            string sharh = "واریز آزمون " + DateTime.Now.Ticks;
            using (var form = Forms.Open(new tfstb()))
            {
                Forms.Field<UIComboBox>(form, "mcb_sandogh").SelectedValue = 1;
                Forms.Field<UIComboBox>(form, "mcb_bank").SelectedValue = bank;
                Text(form, "ntb_mab", "1500000");
                Text(form, "tb_sanad", "777");
                Text(form, "tb_tovzihat", sharh);
                Forms.Call(form, "button1_Click");
            }
            using (var book = Forms.Open(new bank()))
            {
                var banks = Forms.Field<UIComboBox>(book, "cmb_bank_name");
                banks.SelectedValue = bank;
                Forms.Call(book, "cmb_bank_name_Leave", banks, EventArgs.Empty);
                var row = Shown(Forms.Field<GridEX>(book, "dg_listbank")).Single(r => r.Contains(sharh));
                Assert.Contains("bed=1500000", row);
            }
            using (var box = Forms.Open(new daynaghd()))
            {
                var row = Shown(Forms.Field<GridEX>(box, "dg_listdaynaghd")).Single(r => r.Contains(sharh));
                Assert.Contains("bas=1500000", row);
                Assert.Contains("sandogh=صندوق مرکزی", row);
            }
        }

        [Fact]
        public void Cheque_book_is_saved_one_overlapping_it_is_refused_and_a_leaf_paid_from_it_is_listed()
        {
            int bank = Bank();
            long first = Convert.ToInt64(Scalar("select coalesce(max(serial2), 500000) + 1 from chkbook where idbank = @b", "@b", bank));
            using (var form = Forms.Open(new add()))
            {
                Forms.Field<UIComboBox>(form, "cb_nam_add").SelectedValue = bank;
                Forms.Field<NumericEditBox>(form, "ntb_az_add").Value = (decimal)first;
                Forms.Field<NumericEditBox>(form, "ntb_ta_add").Value = (decimal)(first + 24);
                Forms.Call(form, "bt_sabt_add_Click");
                Assert.Contains("دسته چک جدید ثبت شد", LastMessage());

                Forms.Field<UIComboBox>(form, "cb_nam_add").SelectedValue = bank;
                Forms.Field<NumericEditBox>(form, "ntb_az_add").Value = (decimal)(first + 10);
                Forms.Field<NumericEditBox>(form, "ntb_ta_add").Value = (decimal)(first + 40);
                Forms.Call(form, "bt_sabt_add_Click");
                Assert.Contains("تداخل شماره سريال", LastMessage());
            }
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from chkbook where idbank = @b and serial1 <= @l and serial2 >= @f",
                "@b", bank, "@f", first, "@l", first + 40)));

            // a leaf of the new book paid out: the credit side is the paid cheques' moin
            string sharh = "چک پرداختی آزمون " + DateTime.Now.Ticks;
            using (var form = Forms.Open(new frmTranshesab()))
            {
                var credit = Forms.Field<GridEX>(form, "dg_sarfasl_bas");
                bool found = false;
                for (int i = 0; i < credit.RowCount && !found; i++)
                {
                    credit.Row = i;
                    found = Convert.ToInt32(credit.GetRow().Cells["idmoin"].Value) == 9 && Convert.ToInt32(credit.GetRow().Cells["idtafseal"].Value) == 0;
                }
                Assert.True(found, "paid cheques' moin in the credit grid");
                Forms.Call(form, "bas_set");
                Assert.True(Pick(Forms.Field<GridEX>(form, "dg_sarfasl_bed"), "idtafseal", 26), "expense account");
                Forms.Call(form, "bed_set");
                Text(form, "ntb_mab", "410000");
                Text(form, "tb_tovzihat_g1", sharh + " بدهکار");
                Text(form, "tb_sharh2", sharh + " بستانکار");
                Text(form, "tb_sharhsanad", sharh);
                Forms.Field<UIComboBox>(form, "mcb_bank").SelectedValue = bank;
                Forms.Pump(200);
                Text(form, "ntb_serial", first.ToString());
                Text(form, "tb_sarresid", Forms.Field<Control>(form, "tb_date").Text);
                Text(form, "tb_shomarehesab", "1234567");
                Text(form, "tb_tovzihat_g2", sharh);
                Forms.Call(form, "bt_sabt_Click");
            }
            using (var paid = Forms.Open(new chk2()))
            {
                var row = Shown(Forms.Field<GridEX>(paid, "dg_listchk2")).Single(r => r.Contains("sh=" + first + "|"));
                Assert.Contains("mab=410000", row);
                Assert.Contains("bank=" + BankName, row);
            }
        }
    

        [Fact]
        public void Expense_paid_from_the_cash_box_is_saved_as_a_balanced_voucher()
        {
            string sharh = "قبض برق آزمون " + DateTime.Now.Ticks;
            using (var form = Forms.Open(new haz()))
            {
                Forms.Field<UIComboBox>(form, "mcb_pardakht").SelectedIndex = 0;
                Forms.Pump(200);
                Forms.Field<UIComboBox>(form, "mcb_sandogh").SelectedValue = 1;
                Forms.Field<UIComboBox>(form, "mcb_kol").SelectedValue = 15;
                Forms.Pump(200);
                Forms.Field<UIComboBox>(form, "mcb_obdato").SelectedValue = 21;
                Forms.Call(form, "mcb_obdato_SelectionChangeCommitted");
                Forms.Field<UIComboBox>(form, "mcb_tafseal").SelectedValue = 26;
                Text(form, "ntb_mab", "250000");
                Text(form, "tb_tovzihat_g1", sharh);
                Forms.Call(form, "bt_sabt_Click");
            }
            var numfact = Convert.ToString(Scalar("select max(numfact) from naghd where sharh like @s", "@s", "%" + sharh + "%"));
            Assert.False(string.IsNullOrEmpty(numfact), "expense voucher saved");
            Assert.Equal(250000m, Convert.ToDecimal(Scalar("select sum(bed) from naghd where numfact = @n and idtafseal = 26", "@n", numfact)));
            Assert.Equal(250000m, Convert.ToDecimal(Scalar("select sum(bas) from naghd where numfact = @n and idtafseal = 1", "@n", numfact)));
        }

        // frmTranshesab: one debit and one credit account picked in its two grids, one amount.
        static void Article(frmTranshesab form, int bedTafseal, int basTafseal, string amount, string sharh)
        {
            Assert.True(Pick(Forms.Field<GridEX>(form, "dg_sarfasl_bas"), "idtafseal", basTafseal), "credit account " + basTafseal);
            Forms.Call(form, "bas_set");
            Assert.True(Pick(Forms.Field<GridEX>(form, "dg_sarfasl_bed"), "idtafseal", bedTafseal), "debit account " + bedTafseal);
            Forms.Call(form, "bed_set");
            Text(form, "ntb_mab", amount);
            Text(form, "tb_tovzihat_g1", sharh + " بدهکار");
            Text(form, "tb_sharh2", sharh + " بستانکار");
            Text(form, "tb_sharhsanad", sharh);
        }

        [Fact]
        public void Simple_article_voucher_debits_one_account_and_credits_the_other()
        {
            string sharh = "سند ساده آزمون " + DateTime.Now.Ticks;
            using (var form = Forms.Open(new frmTranshesab()))
            {
                Article(form, 1, 23, "320000", sharh);
                Forms.Call(form, "bt_sabt_Click");
            }
            var numfact = Convert.ToString(Scalar("select max(numfact) from naghd where sharh like @s", "@s", "%" + sharh + "%"));
            Assert.False(string.IsNullOrEmpty(numfact), "voucher saved");
            Assert.Equal(320000m, Convert.ToDecimal(Scalar("select sum(bed) from naghd where numfact = @n and idtafseal = 1", "@n", numfact)));
            Assert.Equal(320000m, Convert.ToDecimal(Scalar("select sum(bas) from naghd where numfact = @n and idtafseal = 23", "@n", numfact)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("select sum(bed - bas) from naghd where numfact = @n", "@n", numfact)));
        }

        [Fact]
        public void Received_cheque_is_saved_and_listed_among_the_cheques_on_hand()
        {
            string sharh = "چک دریافتی آزمون " + DateTime.Now.Ticks;
            string serial = (DateTime.Now.Ticks % 100000000).ToString();
            using (var form = Forms.Open(new frmTranshesab()))
            {
                Article(form, 4, 23, "780000", sharh);
                Text(form, "ntb_serial", serial);
                Text(form, "tb_sarresid", Forms.Field<Control>(form, "tb_date").Text);
                Text(form, "tb_shomarehesab", "5566");
                Text(form, "tb_bank", "ملت");
                Text(form, "tb_tovzihat_g2", sharh);
                Forms.Call(form, "bt_sabt_Click");
            }
            using (var list = Forms.Open(new chk1()))
            {
                var row = Shown(Forms.Field<GridEX>(list, "dg_checkchk1")).Single(r => r.Contains("|sh=" + serial + "|"));
                Assert.Contains("780000", row);
            }
            using (var form = Forms.Open(new frm_chkdaryafti()))
            {
                // the cheque operations form lists it among the cheques in the cash box
                Assert.Equal("1", Convert.ToString(Forms.Field<UIComboBox>(form, "cmb_mahalechk").SelectedValue));
                Assert.True(Pick(Forms.Field<GridEX>(form, "dg_definitechks"), "chknum_dg_def", serial), "cheque " + serial + " in the cash box");
            }
        }
    }
}
