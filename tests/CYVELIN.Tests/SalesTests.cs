using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Xunit;

namespace CYVELIN.Tests
{
    // Sales and purchases: the counter (a1 with numb) takes the lines of a party's open invoice,
    // close saves it (lines to mainfprc, stock out of prc, the voucher to naghd) and prints it,
    // a purchase (cast Tag "bay" → bay → bayprctmp → bayclose) brings goods in, view lists the
    // party's invoices and copyfactor puts an invoice's lines on another party's open invoice.
    // Parties and goods are made with the program's own forms (newcast1, prc_anbar).
    public class SalesTests
    {
        public SalesTests()
        {
            // As after logging in: admin is the current user and the settings are loaded once.
            using (var cn = new SqlConnection(mainclass.ConString()))
            {
                cn.Open();
                var cmd = new SqlCommand("set_curuser_sp", cn) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@iduser", 1);
                cmd.Parameters.AddWithValue("@pcname", Environment.MachineName);
                cmd.ExecuteNonQuery();
            }
            globalvarable.chkerror = 0;
            rpti.userset();
            globalvarable.chkerror = 10;
        }

        static readonly string Run = (DateTime.Now.Ticks / 10000 % 100000000).ToString();
        static int made;

        static object Scalar(string sql, params object[] values)
        {
            // a connection of its own: one the forms gave back to the pool may be left mid-answer
            using (var cn = new SqlConnection(mainclass.ConString() + ";Pooling=false"))
            {
                cn.Open();
                var cmd = new SqlCommand(sql, cn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        static decimal Stock(int good) => Convert.ToDecimal(Scalar("select numb from prc where id = @p0", good));

        // A save handler of close or bayclose. Once the invoice is saved it hands the profit and
        // settlement work to the main window's threads; without the main window open (as here)
        // that last step fails, after the save.
        static void Save(Form form)
        {
            try { Forms.Call(form, "bt_sabt_Click", form, EventArgs.Empty); }
            catch (TargetInvocationException x) when (x.InnerException is NullReferenceException && Application.OpenForms["master"] == null) { Forms.Pump(300); }
        }

        static void Set(object form, string control, string text) => Forms.Field<Control>(form, control).Text = text;

        // A party of the first persons' group, saved by newcast1; its account id.
        static int NewParty(string name)
        {
            using (var f = Forms.Open(new newcast1()))
            {
                var group = Forms.Field<ComboBox>(f, "cmb_hesabgroup");
                group.SelectedIndex = 0;
                Forms.Pump(300);
                int id = Convert.ToInt32(Forms.Field<Control>(f, "tb_id").Text);
                name = name + " " + Run + "-" + ++made;
                f.tb_nam.Text = name;
                Forms.Call(f, "btn_sabt_Click");
                Assert.Equal(name, Convert.ToString(Scalar("select nam from tafseal where id = @p0", id)));
                f.Close();
                return id;
            }
        }

        // A good in the main warehouse, saved by prc_anbar with its sale price; its id.
        static int NewGood(string name, decimal price)
        {
            using (var f = Forms.Open(new prc_anbar()))
            {
                Set(f, "tb_nam_prc", name + " " + Run);
                // the same price at each of the five sale price levels
                foreach (var level in new[] { "tb_forosh1_prc", "tb_forosh2_prc", "tb_forosh3_prc", "tb_forosh4_prc", "tb_forosh5_prc" })
                    Set(f, level, price.ToString());
                Forms.Call(f, "bt_sabt_prc_Click");
                f.Close();
            }
            return Convert.ToInt32(Scalar("select min(id) from prc where nam = @p0 and idanbar = 1", name + " " + Run));
        }

        static a1 Counter(int party)
        {
            var a = Forms.Open(new a1());
            run_sp.run_sp_edit_stut_cast(party, 3);
            a.idcast_serch = 0;
            a.refresh_dg_agnas();
            a.refresh_screen(party);
            a.dg_agnasa1.Visible = true; a.dg_factora1.Visible = true;
            Forms.Pump(300);
            return a;
        }

        // numb, opened from the counter on a good: the quantity asked for goes on the open invoice.
        static void AddLine(a1 a, int party, int good, int quantity)
        {
            using (var n = new numb(1, good, party, 1) { Owner = a })
            {
                Forms.Open(n);
                Set(n, "tb_tedad", quantity.ToString());
                Set(n, "tb_tedat2", "0");
                Set(n, "tb_darsad", "0");
                Forms.Call(n, "sabt");
                if (!n.IsDisposed) n.Close();
            }
            a.refresh_dg_factor(party);
            Forms.Pump(300);
        }

        // A purchase from the party: cast (Tag "bay") opens bay, bayprctmp adds the good, bayclose saves.
        static void Buy(int party, int good, int quantity, decimal price)
        {
            using (var a = Forms.Open(new a1()))
            {
                var pick = new cast(a) { Tag = "bay" };
                Forms.Open(pick);
                var parties = Forms.Field<GridEX>(pick, "dg_listcast");
                for (int i = 0; i < parties.RowCount; i++) { parties.Row = i; if (Convert.ToInt32(parties.GetRow().Cells["id"].Value) == party) break; }
                Forms.Call(pick, "choose");
                var b = Application.OpenForms.OfType<bay>().Single();
                // the good typed into the purchase window's search
                b.GetType().GetField("sstr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(b, Convert.ToString(Scalar("select nam from prc where id = @p0", good)));
                b.refresh_agnas();
                Forms.Pump(300);
                var goods = Forms.Field<GridEX>(b, "dg_agnasbay");
                for (int i = 0; i < goods.RowCount; i++) { goods.Row = i; if (Convert.ToInt32(goods.GetRow().Cells["id"].Value) == good) break; }
                Assert.Equal(good, Convert.ToInt32(goods.GetRow().Cells["id"].Value));
                using (var line = new bayprctmp(b) { Owner = b })
                {
                    Forms.Open(line);
                    Set(line, "tb_tedad", quantity.ToString());
                    Set(line, "tb_kharid", price.ToString());
                    Set(line, "tb_kharid1", price.ToString());
                    Forms.Call(line, "sabt_baynumb");
                    if (!line.IsDisposed) line.Close();
                }
                Forms.Call(b, "refresh_factor");
                Assert.Equal(1, Forms.Field<GridEX>(b, "dg_factorbay").RowCount);
                using (var c = Forms.Open(new bayclose(b)))
                {
                    Set(c, "tb_pardakht_naghdi", "0");
                    Save(c);
                }
                // bayclose stopped before telling bay the invoice is saved, so bay asks before
                // closing (the question is answered no): it is let go without asking
                if (!b.IsDisposed) b.Dispose();
            }
            Forms.Pump(300);
        }

        // close, on the counter's open invoice, nothing paid now; the print dialog it opens
        // afterwards prints the invoice (A4) and the rows of its preview (frm_PrintDialog) are returned.
        static List<string> CloseAndPrint(a1 a, int party)
        {
            var printed = new List<string>();
            Exception failure = null;
            var printer = new Timer { Interval = 300 };
            printer.Tick += (s, e) =>
            {
                var p = Application.OpenForms.OfType<print>().FirstOrDefault();
                if (p == null) return;
                printer.Stop();
                try
                {
                    objstimal.load_report_mainfactor();
                    globalvarable.selected_print_type = 1;
                    Forms.Field<RadioButton>(p, "rb__factor_a4").Checked = true;
                    p.GetType().GetField("shiftstate", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, 1);
                    Forms.Call(p, "cont", 1);
                    foreach (var preview in Application.OpenForms.OfType<frm_PrintDialog>().ToList())
                    {
                        printed.AddRange(Rows(preview));
                        preview.Close();
                    }
                }
                catch (Exception x) { failure = x; }
                if (!p.IsDisposed) p.Close();
            };
            run_sp.update_prctmp_lastprice(party);
            using (var c = Forms.Open(new close(a)))
            {
                foreach (var box in new[] { "ntb_hagolamal", "ntb_takhfif", "tb_mab_bank", "tb_sum_av_ma", "tb_price_arz", "darsad", "tb_daybazpardakht", "tb_shfactor", "ntb_ref" })
                    if (Forms.Field<Control>(c, box).Text.Trim() == "") Set(c, box, "0");
                Set(c, "ntb_pardakhte_naghdi", "0");
                printer.Start();
                Save(c);
            }
            printer.Stop();
            Assert.Null(failure);
            return printed;
        }

        static List<string> Rows(Control top)
        {
            var rows = new List<string>();
            var controls = new Stack<Control>(new[] { top });
            while (controls.Count > 0)
            {
                var c = controls.Pop();
                if (c is DataGridView grid)
                    foreach (DataGridViewRow r in grid.Rows)
                        rows.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(x => Convert.ToString(x.Value))));
                if (c is TextBoxBase text) rows.AddRange(text.Lines);
                foreach (Control child in c.Controls) controls.Push(child);
            }
            return rows;
        }

        static long LastSale(int party) =>
            Convert.ToInt64(Scalar("select coalesce(max(idtot), 0) from mainfprc where idcast = @p0 and stut = 1", party));

        // A sold invoice of 3 of a good bought 10 of: returns the invoice number.
        static long Sale(int party, int good, out List<string> printed)
        {
            using (var a = Counter(party))
            {
                AddLine(a, party, good, 3);
                printed = CloseAndPrint(a, party);
                if (!a.IsDisposed) a.Close();
            }
            return LastSale(party);
        }

        [Fact]
        public void Counter_adds_a_line_and_refuses_a_quantity_beyond_stock()
        {
            int supplier = NewParty("پخش آزمون");
            int customer = NewParty("مشتری آزمون");
            int good = NewGood("چای آزمون", 120000);
            Buy(supplier, good, 10, 90000);
            using (var a = Counter(customer))
            {
                AddLine(a, customer, good, 3);
                Assert.Equal(1, a.dg_factora1.RowCount);
                Assert.Equal(360000m, Convert.ToDecimal(a.tb_sumfactor.Text.Replace(",", "")));

                Forms.Messages.Clear();
                AddLine(a, customer, good, 11);
                Assert.Contains(Forms.Messages, m => m.Contains("تعداد منفي مي شود"));
                Assert.Equal(1, a.dg_factora1.RowCount);
                Assert.Equal(3m, Convert.ToDecimal(Scalar("select sum(numb) from prctmp where idcast = @p0", customer)));
                a.Close();
            }
        }

        [Fact]
        public void Closing_saves_the_invoice_takes_the_stock_out_balances_its_voucher_and_prints_its_lines()
        {
            int supplier = NewParty("پخش آزمون");
            int customer = NewParty("مشتری آزمون");
            int good = NewGood("قند آزمون", 50000);
            Buy(supplier, good, 10, 40000);
            Assert.Equal(10m, Stock(good));

            long invoice = Sale(customer, good, out var printed);

            Assert.NotEqual(0, invoice);
            Assert.Equal(3m, Convert.ToDecimal(Scalar("select sum(numb) from mainfprc where idtot = @p0 and stut = 1 and cod = @p1", invoice, good)));
            Assert.Equal(7m, Stock(good));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from prctmp where idcast = @p0", customer)));
            decimal bed = Convert.ToDecimal(Scalar("select coalesce(sum(bed), 0) from naghd where numfact = @p0", invoice.ToString()));
            decimal bas = Convert.ToDecimal(Scalar("select coalesce(sum(bas), 0) from naghd where numfact = @p0", invoice.ToString()));
            Assert.Equal(150000m, bed);
            Assert.Equal(bed, bas);
            Assert.Equal(150000m, Convert.ToDecimal(Scalar("select coalesce(sum(bed - bas), 0) from naghd where numfact = @p0 and idtafseal = @p1", invoice.ToString(), customer)));

            Assert.Contains(printed, r => r.Contains("قند آزمون " + Run));
        }

        [Fact]
        public void Purchase_invoice_brings_the_goods_into_stock()
        {
            int supplier = NewParty("پخش آزمون");
            int good = NewGood("برنج آزمون", 300000);
            Buy(supplier, good, 10, 250000);
            Assert.Equal(10m, Stock(good));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("select sum(numb) from mainfprc where idcast = @p0 and cod = @p1 and stut = 2", supplier, good)));
            Assert.Equal(-2500000m, Convert.ToDecimal(Scalar("select coalesce(sum(bed - bas), 0) from naghd where idtafseal = @p0", supplier)));
        }

        [Fact]
        public void Earlier_invoices_list_the_saved_invoice()
        {
            int supplier = NewParty("پخش آزمون");
            int customer = NewParty("مشتری آزمون");
            int good = NewGood("روغن آزمون", 80000);
            Buy(supplier, good, 10, 70000);
            long invoice = Sale(customer, good, out _);

            using (var a = Counter(customer))
            using (var v = Forms.Open(new view(a)))
            {
                var rows = new List<string>();
                for (int i = 0; i < v.dg_sanadview.RowCount; i++)
                    rows.Add(Convert.ToString(v.dg_sanadview.GetRow(i).Cells["numfact"].Value).Trim());
                Assert.Contains(invoice.ToString(), rows);
                v.Close();
                a.Close();
            }
        }

        [Fact]
        public void Copying_an_invoice_puts_its_lines_on_another_partys_open_invoice()
        {
            int supplier = NewParty("پخش آزمون");
            int customer = NewParty("مشتری آزمون");
            int other = NewParty("خریدار آزمون");
            int good = NewGood("عدس آزمون", 60000);
            Buy(supplier, good, 10, 50000);
            long invoice = Sale(customer, good, out _);

            using (var a = Forms.Open(new a1()))
            using (var c = Forms.Open(new copyfactor()))
            {
                Set(c, "cchar", "%" + Run + "%");
                Forms.Call(c, "fill_dgcast");
                var parties = Forms.Field<GridEX>(c, "dg_castcopy");
                for (int i = 0; i < parties.RowCount; i++) { parties.Row = i; if (Convert.ToInt32(parties.GetRow().Cells["id"].Value) == other) break; }
                c.GetType().GetField("idcast_copy", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(c, other);
                Set(c, "tb_shfactor_copyf", invoice.ToString());
                Forms.Call(c, "bt_sabt_Click", c, EventArgs.Empty);
                if (!c.IsDisposed) c.Close();
                a.tb_17.Text = other.ToString();
                a.refresh_dg_factor(other);
                Forms.Pump(300);
                Assert.Equal(1, a.dg_factora1.RowCount);
                Assert.Equal(3m, Convert.ToDecimal(Scalar("select sum(numb) from prctmp where idcast = @p0 and cod = @p1", other, good)));
                a.Close();
            }
        }
    }
}
