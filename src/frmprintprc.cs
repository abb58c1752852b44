/*
 * Filters the goods list read from the database view prcview, shows it in a grid, and sends the
 * visible result to a report printer or to Excel. On load the unit, group and warehouse combo
 * boxes are filled and cleared, and every row is shown. When focus leaves one of those combo boxes
 * (Enter is turned into Tab, which moves focus), searchkala validates every from/to box, builds a
 * WHERE clause and hands it to select_kala to reload the grid. Each column check box shows or
 * hides one grid column, and btnPrint_Click passes the same check boxes to the report as "1"/"0"
 * variables. Form-level state is shared: conn1 and st by the combo-filling methods, shiftstate
 * between the key handler and printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Janus.Windows.UI.Dock;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Print;
using Janus.Windows.GridEX.Export;
using Janus.Windows.GridEX.EditControls;


namespace CYVELIN
{
    public partial class frmprintprc : Form
    {
        /// <summary>
        /// One connection shared by fillcombovahed, fillcombokalaroup and fillanbar. Each of them
        /// opens it at the start of its try block and closes it in its finally block, so they must
        /// run one after another and never while it is already open.
        /// </summary>
        SqlConnection conn1 = new SqlConnection(mainclass.ConString());
         /// <summary>
         /// Report header lines. btnPrint_Click reads them from the first row of
         /// RptClass.Get_title(), and gridEXPrintDocument1_PrintPage draws them centred on the
         /// page. Until a print has been started they stay null.
         /// </summary>
         string title1;
         string title2;
        int st = 0;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Print document whose DefaultPageSettings give the page width used by
        /// gridEXPrintDocument1_PrintPage to centre the titles.
        /// </summary>
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Becomes 1 when a key is pressed with Shift held (see frmprintprc_KeyDown).
        /// btnPrint_Click reads it to choose between the print dialog and a direct print, and
        /// resets it to 0 only on the dialog path.
        /// </summary>
        int shiftstate = 0;

        public frmprintprc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads every filter box, checks that each non-empty one is numeric, and joins the active
        /// conditions into one SQL condition string for select_kala. The boxes are checked in a
        /// fixed order: unit count, barcode, weight, visitor percent, sale prices one to five,
        /// minimum price, maximum price, purchase price, part stock, total stock. For each pair the
        /// "from" box is checked before the "to" box. The first bad box gets a message, focus and a
        /// full selection, and the method returns without querying, so the grid keeps its previous
        /// rows.
        /// </summary>
        private void searchkala()
        {
            int box_from;
            int box_to;
            string unam;
            // Starts empty. Each later block uses the length test to decide whether a clause is
            // the first one (added with no leading "and") or one more (added after " and "). That
            // keeps the final string a valid condition even when any subset of filters is set.
            string sstrsql = "";
            // Name fragment for the LIKE clause. It is trimmed before Nz is called, so a name made
            // only of spaces ends with Length 0 and adds no name clause.
            unam = mainclass.Nz(tbNam.Text.Trim(), "");
            // Uses the two-branch pattern repeated for every range below. The "else if" means the
            // "to" box is tested only when the "from" box passed. An empty box skips the numeric
            // check and later falls back to "0".
            if (!string.IsNullOrEmpty(tbAzVahed.Text.Trim()) && !mainclass.IsNumeric(tbAzVahed.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد واحد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzVahed.Focus();
                tbAzVahed.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaVahed.Text.Trim()) && !mainclass.IsNumeric(tbTaVahed.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد واحد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaVahed.Focus();
                tbTaVahed.SelectAll();
                return;
            }
            // Unit counts are converted with Convert.ToInt32, while every other range below is
            // converted to decimal. Nz supplies "0" as the fallback for an empty box, and a value
            // of 0 later means "no bound".
            box_from = Convert.ToInt32(mainclass.Nz(tbAzVahed.Text, "0"));
            box_to = Convert.ToInt32(mainclass.Nz(tbTaVahed.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzBarcode.Text.Trim()) && !mainclass.IsNumeric(tbAzBarcode.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا بارکد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzBarcode.Focus();
                tbAzBarcode.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaBarcode.Text.Trim()) && !mainclass.IsNumeric(tbTaBarcode.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا بارکد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaBarcode.Focus();
                tbTaBarcode.SelectAll();
                return;
            }
            // Barcodes are compared as decimals, so they work as numeric ranges rather than text
            // ranges. With from 100 and to 0, only "barcod>=100" is added, because a zero bound is
            // skipped.
            decimal AzBarcode = Convert.ToDecimal(mainclass.Nz(tbAzBarcode.Text.Trim(), "0"));
            decimal TaBarcode = Convert.ToDecimal(mainclass.Nz(tbTaBarcode.Text.Trim(), "0"));
            if (!string.IsNullOrEmpty(tbAzVazn.Text.Trim()) && !mainclass.IsNumeric(tbAzVazn.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا وزن را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzVazn.Focus();
                tbAzVazn.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaVazn.Text.Trim()) && !mainclass.IsNumeric(tbTaVazn.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا وزن را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaVazn.Focus();
                tbTaVazn.SelectAll();
                return;
            }
            // Weight bounds, converted like the others. The same zero-means-unbounded rule applies
            // when the clauses are built further down.
            decimal AzVazn = Convert.ToDecimal(mainclass.Nz(tbAzVazn.Text, "0"));
            decimal TaVazn = Convert.ToDecimal(mainclass.Nz(tbTaVazn.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzDarsadVizitor.Text.Trim()) && !mainclass.IsNumeric(tbAzDarsadVizitor.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا درصد ویزیتور را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzDarsadVizitor.Focus();
                tbAzDarsadVizitor.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaDarsadVizitor.Text.Trim()) && !mainclass.IsNumeric(tbTaDarsadVizitor.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا درصد ویزیتور را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaDarsadVizitor.Focus();
                tbTaDarsadVizitor.SelectAll();
                return;
            }
            decimal AzVizitor = Convert.ToDecimal(mainclass.Nz(tbAzDarsadVizitor.Text, "0"));
            decimal TaVizitor = Convert.ToDecimal(mainclass.Nz(tbTaDarsadVizitor.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzForosh1.Text.Trim()) && !mainclass.IsNumeric(tbAzForosh1.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش اول را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzForosh1.Focus();
                tbAzForosh1.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaforosh1.Text.Trim()) && !mainclass.IsNumeric(tbTaforosh1.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش اول را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaforosh1.Focus();
                tbTaforosh1.SelectAll();
                return;
            }
            // Price ranges use the names AzPrice/TaPrice for sale price one, and
            // AzPrice1..AzPrice4 for sale prices two to five. They map to columns price, price1,
            // price2, price3 and price4 when the clauses are built further down.
            decimal AzPrice = Convert.ToDecimal(mainclass.Nz(tbAzForosh1.Text, "0"));
            decimal TaPrice = Convert.ToDecimal(mainclass.Nz(tbTaforosh1.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzForosh2.Text.Trim()) && !mainclass.IsNumeric(tbAzForosh2.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش دوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzForosh2.Focus();
                tbAzForosh2.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaForosh2.Text.Trim()) && !mainclass.IsNumeric(tbTaForosh2.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش دوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaForosh2.Focus();
                tbTaForosh2.SelectAll();
                return;
            }
            decimal AzPrice1 = Convert.ToDecimal(mainclass.Nz(tbAzForosh2.Text, "0"));
            decimal TaPrice1 = Convert.ToDecimal(mainclass.Nz(tbTaForosh2.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzForosh3.Text.Trim()) && !mainclass.IsNumeric(tbAzForosh3.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش سوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzForosh3.Focus();
                tbAzForosh3.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaForosh3.Text.Trim()) && !mainclass.IsNumeric(tbTaForosh3.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش سوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaForosh3.Focus();
                tbTaForosh3.SelectAll();
                return;
            }
            decimal AzPrice2 = Convert.ToDecimal(mainclass.Nz(tbAzForosh3.Text, "0"));
            decimal TaPrice2 = Convert.ToDecimal(mainclass.Nz(tbTaForosh3.Text, "0"));

            if (!string.IsNullOrEmpty(tbAzForosh4.Text.Trim()) && !mainclass.IsNumeric(tbAzForosh4.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش چهارم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzForosh4.Focus();
                tbAzForosh4.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaForosh4.Text.Trim()) && !mainclass.IsNumeric(tbTaForosh4.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش چهارم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaForosh4.Focus();
                tbTaForosh4.SelectAll();
                return;
            }
            decimal AzPrice3 = Convert.ToDecimal(mainclass.Nz(tbAzForosh4.Text, "0"));
            decimal TaPrice3 = Convert.ToDecimal(mainclass.Nz(tbTaForosh4.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzForosh5.Text.Trim()) && !mainclass.IsNumeric(tbAzForosh5.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش پنجم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzForosh5.Focus();
                tbAzForosh5.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaForosh5.Text.Trim()) && !mainclass.IsNumeric(tbTaForosh5.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت فروش پنجم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaForosh5.Focus();
                tbTaForosh5.SelectAll();
                return;
            }
            decimal AzPrice4 = Convert.ToDecimal(mainclass.Nz(tbAzForosh5.Text, "0"));
            decimal TaPrice4 = Convert.ToDecimal(mainclass.Nz(tbTaForosh5.Text, "0"));

            if (!string.IsNullOrEmpty(tbAzMinGhaymat.Text.Trim()) && !mainclass.IsNumeric(tbAzMinGhaymat.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا حداقل قیمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzMinGhaymat.Focus();
                tbAzMinGhaymat.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaMinGhaymat.Text.Trim()) && !mainclass.IsNumeric(tbTaMinGhaymat.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا حداقل قیمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaMinGhaymat.Focus();
                tbTaMinGhaymat.SelectAll();
                return;
            }
            // Minimum and maximum price bounds, later compared with columns lowprice and
            // hightprice.
            decimal AzLowPrice = Convert.ToDecimal(mainclass.Nz(tbAzMinGhaymat.Text, "0"));
            decimal TaLowPrice = Convert.ToDecimal(mainclass.Nz(tbTaMinGhaymat.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzMaxGheymat.Text.Trim()) && !mainclass.IsNumeric(tbAzMaxGheymat.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا حداکثر قیمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzMaxGheymat.Focus();
                tbAzMaxGheymat.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaMaxGheymat.Text.Trim()) && !mainclass.IsNumeric(tbTaMaxGheymat.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا حداکثر قیمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaMaxGheymat.Focus();
                tbTaMaxGheymat.SelectAll();
                return;
            }
            decimal AzHPrice = Convert.ToDecimal(mainclass.Nz(tbAzMaxGheymat.Text, "0"));
            decimal TaHPrice = Convert.ToDecimal(mainclass.Nz(tbTaMaxGheymat.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzKharid.Text.Trim()) && !mainclass.IsNumeric(tbAzKharid.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت خرید را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzKharid.Focus();
                tbAzKharid.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaKharid.Text.Trim()) && !mainclass.IsNumeric(tbTaKharid.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت خرید را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaKharid.Focus();
                tbTaKharid.SelectAll();
                return;
            }
            // Purchase price bounds, later compared with column pric.
            decimal AzPricK = Convert.ToDecimal(mainclass.Nz(tbAzKharid.Text, "0"));
            decimal TaPricK = Convert.ToDecimal(mainclass.Nz(tbTaKharid.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzNumbJoz.Text.Trim()) && !mainclass.IsNumeric(tbAzNumbJoz.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی جزء را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzNumbJoz.Focus();
                tbAzNumbJoz.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTANumbJoz.Text.Trim()) && !mainclass.IsNumeric(tbTANumbJoz.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی جزء را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTANumbJoz.Focus();
                tbTANumbJoz.SelectAll();
                return;
            }
            // Part and total stock bounds. Unlike the other ranges, their clauses are added
            // whenever the box has text, so an explicit 0 still becomes a real bound such as
            // "numb>=0".
            decimal AzNumbJoz = Convert.ToDecimal(mainclass.Nz(tbAzNumbJoz.Text, "0"));
            decimal TaNumbJoz = Convert.ToDecimal(mainclass.Nz(tbTANumbJoz.Text, "0"));
            if (!string.IsNullOrEmpty(tbAzNumbKol.Text.Trim()) && !mainclass.IsNumeric(tbAzNumbKol.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی کل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbAzNumbKol.Focus();
                tbAzNumbKol.SelectAll();
                return;
            }
            else if (!string.IsNullOrEmpty(tbTaNumbKol.Text.Trim()) && !mainclass.IsNumeric(tbTaNumbKol.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی کل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tbTaNumbKol.Focus();
                tbTaNumbKol.SelectAll();
                return;
            }
            decimal AzNumbKol = Convert.ToDecimal(mainclass.Nz(tbAzNumbKol.Text, "0"));
            decimal TaNumbKol = Convert.ToDecimal(mainclass.Nz(tbTaNumbKol.Text, "0"));
            // Matches the fragment anywhere in unam. Each single quote is doubled so the text
            // stays inside the quoted SQL literal: typing O'K gives " ( unam like '%O''K%')".
            if (unam.Length > 0)
                sstrsql = " ( unam like '%" + unam.Replace("'", "''") + "%')";
            // Example of the joining rule with name "ab" and a unit count from 2. The name step
            // gives " ( unam like '%ab%')", and this step then appends "  and box>=2". Had the
            // name been empty, the result would be just " box>=2".
            if (sstrsql.Length == 0)
            {
                if (box_from > 0)
                    sstrsql = " box>=" + box_from;
            }
            else
                if (box_from > 0)
                    sstrsql = sstrsql + "  and box>=" + box_from;
            if (sstrsql.Length == 0)
            {
                if (box_to > 0)
                    sstrsql = " box<=" + box_to;
            }
            else
                if (box_to > 0)
                    sstrsql = sstrsql + " and box<=" + box_to;
            // The unit combo boxes filter on the displayed text (unit, unit2), with quotes
            // doubled, not on SelectedValue. Any non-blank text therefore adds an equality clause,
            // even text typed by hand.
            if (!string.IsNullOrEmpty(cbVahedKoli.Text.Trim()))
            {
                if (sstrsql.Length == 0)
                    sstrsql = " unit ='" + cbVahedKoli.Text.ToString().Trim().Replace("'", "''") + "'";
                else
                    sstrsql = sstrsql + " and unit = '" + cbVahedKoli.Text.ToString().Trim().Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(cbVahedjoz.Text.Trim()))
            {
                if (sstrsql.Length == 0)
                    sstrsql = " unit2 ='" + cbVahedjoz.Text.ToString().Trim().Replace("'", "''") + "'";
                else
                    sstrsql = sstrsql + " and unit2 = '" + cbVahedjoz.Text.ToString().Trim().Replace("'", "''") + "'";
            }
            // The group and warehouse filters use SelectedValue, the id column bound when the
            // combo boxes were filled, and place it in the SQL without quotes. A non-blank Text
            // with no selected item would make SelectedValue null here.
            if (!string.IsNullOrEmpty(cbKalaGroup.Text.Trim()))
            {
                if (sstrsql.Length == 0)
                    sstrsql = " groupid = " + cbKalaGroup.SelectedValue.ToString().Trim() ;
                else
                    sstrsql = sstrsql + " and groupid =  " + cbKalaGroup.SelectedValue.ToString().Trim() ;
            }
            if (!string.IsNullOrEmpty(cbAnbar.Text.Trim()))
            {
                if (sstrsql.Length == 0)
                    sstrsql = " idanbar = " + cbAnbar.SelectedValue.ToString().Trim() ;
                else
                    sstrsql = sstrsql + " and idanbar =  " + cbAnbar.SelectedValue.ToString().Trim() ;
            }
            // Every numeric range from here to the purchase price follows one rule: a clause is
            // added only when the bound is greater than 0. With price from 1000 and to 0, only
            // "price>=1000" appears, so the upper side stays open.
            if (sstrsql.Length == 0)
            {
                if (AzBarcode > 0)
                    sstrsql = " barcod>=" + AzBarcode;
            }
            else
                if (AzBarcode > 0)
                sstrsql = sstrsql + " and barcod>=" + AzBarcode;
            if (sstrsql.Length == 0)
            {
                if (TaBarcode > 0)
                    sstrsql = " barcod<=" + TaBarcode;
            }
            else
                if (TaBarcode > 0)
                sstrsql = sstrsql + " and barcod<=" + TaBarcode;
            // Weight range on column wi.
            if (sstrsql.Length == 0)
            {
                if (AzVazn > 0)
                    sstrsql = " wi>=" + AzVazn;
            }
            else
                if (AzVazn > 0)
                sstrsql = sstrsql + " and wi>=" + AzVazn;
            if (sstrsql.Length == 0)
            {
                if (TaVazn > 0)
                    sstrsql = " wi<=" + TaVazn;
            }
            else
                if (TaVazn > 0)
                sstrsql = sstrsql + " and wi<=" + TaVazn;
            // Visitor percent range on column vpercent.
            if (sstrsql.Length == 0)
            {
                if (AzVizitor > 0)
                    sstrsql = " vpercent>=" + AzVizitor;
            }
            else
                if (AzVizitor > 0)
                sstrsql = sstrsql + " and  vpercent>=" + AzVizitor;
            if (sstrsql.Length == 0)
            {
                if (TaVizitor > 0)
                    sstrsql = " vpercent<=" + TaVizitor;
            }
            else
                if (TaVizitor > 0)
                sstrsql = sstrsql + " and vpercent<=" + TaVizitor;
            // Sale price one, on column price.
            if (sstrsql.Length == 0)
            {
                if (AzPrice > 0)
                    sstrsql = " price>=" + AzPrice;
            }
            else
                if (AzPrice > 0)
                sstrsql = sstrsql + " and price>=" + AzPrice;
            if (sstrsql.Length == 0)
            {
                if (TaPrice > 0)
                    sstrsql = " price<=" + TaPrice;
            }
            else
                if (TaPrice > 0)
                sstrsql = sstrsql + " and  price<=" + TaPrice;

            // Sale price two, compared with column price1.
            if (sstrsql.Length == 0)
            {
                if (AzPrice1 > 0)
                    sstrsql = " price1>=" + AzPrice1;
            }
            else
                if (AzPrice1 > 0)
                sstrsql = sstrsql + " and price1>=" + AzPrice1;
            if (sstrsql.Length == 0)
            {
                if (TaPrice1 > 0)
                    sstrsql = " price1<=" + TaPrice1;
            }
            else
                if (TaPrice1 > 0)
                sstrsql = sstrsql + " and  price1<=" + TaPrice1;
            // Sale price three, compared with column price2.
            if (sstrsql.Length == 0)
            {
                if (AzPrice2 > 0)
                    sstrsql = " price2>=" + AzPrice2;
            }
            else

                if (AzPrice2 > 0)
                sstrsql = sstrsql + " and price2>=" + AzPrice2;
            if (sstrsql.Length == 0)
            {
                if (TaPrice2 > 0)
                    sstrsql = " price2<=" + TaPrice2;
            }
            else

                if (TaPrice2 > 0)
                sstrsql = sstrsql + " and  price2<=" + TaPrice2;

            // Sale price four, compared with column price3.
            if (sstrsql.Length == 0)
            {
                if (AzPrice3 > 0)
                    sstrsql = " price3>=" + AzPrice3;
            }
            else
                if (AzPrice3 > 0)
                sstrsql = sstrsql + " and price3>=" + AzPrice3;
            if (sstrsql.Length == 0)
            {
                if (TaPrice3 > 0)
                    sstrsql = " price3<=" + TaPrice3;
            }
            else

                if (TaPrice3 > 0)
                sstrsql = sstrsql + " and  price3<=" + TaPrice3;

            // Sale price five, compared with column price4.
            if (sstrsql.Length == 0)
            {
                if (AzPrice4 > 0)
                    sstrsql = " price4>=" + AzPrice4;
            }
            else
                if (AzPrice4 > 0)
                sstrsql = sstrsql + " and price4>=" + AzPrice4;
            if (sstrsql.Length == 0)
            {
                if (TaPrice4 > 0)
                    sstrsql = " price4<=" + TaPrice4;
            }
            else

                if (TaPrice4 > 0)
                sstrsql = sstrsql + " and  price4<=" + TaPrice4;

            // Minimum price range on column lowprice.
            if (sstrsql.Length == 0)
            {
                if (AzLowPrice > 0)
                    sstrsql = " lowprice>=" + AzLowPrice;
            }
            else

                if (AzLowPrice > 0)
                sstrsql = sstrsql + " and  lowprice>=" + AzLowPrice;
            if (sstrsql.Length == 0)
            {
                if (TaLowPrice > 0)
                    sstrsql = " lowprice<=" + TaLowPrice;
            }
            else

                if (TaLowPrice > 0)
                sstrsql = sstrsql + " and  lowprice<=" + TaLowPrice;
            // Maximum price range on column hightprice.
            if (sstrsql.Length == 0)
            {
                if (AzHPrice > 0)
                    sstrsql = " hightprice>=" + AzHPrice;
            }
            else
                if (AzHPrice > 0)
                sstrsql = sstrsql + " and hightprice>=" + AzHPrice;
            if (sstrsql.Length == 0)
            {
                if (TaHPrice > 0)
                    sstrsql = " hightprice<=" + TaHPrice;
            }
            else
                if (TaHPrice > 0)
                sstrsql = sstrsql + " and hightprice<=" + TaHPrice;
            // Purchase price range on column pric.
            if (sstrsql.Length == 0)
            {
                if (AzPricK > 0)
                    sstrsql = " pric>=" + AzPricK;
            }
            else
                if (AzPricK > 0)
                sstrsql = sstrsql + " and pric>=" + AzPricK;
            if (sstrsql.Length == 0)
            {
                if (TaPricK > 0)
                    sstrsql = " pric<=" + TaPricK;
            }
            else
                if (TaPricK > 0)
                sstrsql = sstrsql + " and pric<=" + TaPricK;


            // Here the test is whether the box has text, not whether the value is above 0. An
            // empty box adds nothing, while "0" adds "numb>=0".
            if (sstrsql.Length == 0)
            {
                if (!string.IsNullOrEmpty(tbAzNumbJoz.Text.Trim()))
                    sstrsql = " numb>=" + AzNumbJoz;
            }
            else
            {
                if (!string.IsNullOrEmpty(tbAzNumbJoz.Text.Trim()))
                    sstrsql = sstrsql + " and  numb>=" + AzNumbJoz;
            }
            if (sstrsql.Length == 0)
            {
                if (!string.IsNullOrEmpty(tbTANumbJoz.Text.Trim()))
                    sstrsql = " numb<=" + TaNumbJoz;
            }
            else
            {
                if (!string.IsNullOrEmpty(tbTANumbJoz.Text.Trim()))
                    sstrsql = sstrsql + " and numb<=" + TaNumbJoz;
            }
            // The total-stock bound is compared with part stock divided by the unit count,
            // (numb/box), in SQL. For numb 120 and box 12 the row is compared as 10.
            if (sstrsql.Length == 0)
            {
                if (!string.IsNullOrEmpty(tbAzNumbKol.Text.Trim()))
                    sstrsql = " (numb/box)>=" + AzNumbKol;
            }
            else
            {
                if (!string.IsNullOrEmpty(tbAzNumbKol.Text.Trim()))
                    sstrsql = sstrsql + " and (numb/box)>=" + AzNumbKol;
            }
            if (sstrsql.Length == 0)
            {
                if (!string.IsNullOrEmpty(tbTaNumbKol.Text.Trim()))
                    sstrsql = " (numb/box)<=" + TaNumbKol;
            }
            else
            {
                if (!string.IsNullOrEmpty(tbTaNumbKol.Text.Trim()))
                    sstrsql = sstrsql + " and (numb/box)<=" + TaNumbKol;
            }
            // Runs even when no clause was added. An empty string makes select_kala return the
            // whole view.
            select_kala(sstrsql);
        }
        /// <summary>
        /// Loads rows from prcview into the grid. Only the condition text comes from the caller;
        /// the SELECT and FROM parts are fixed here.
        /// </summary>
        private void select_kala(string sstrsql)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            if (sstrsql.Trim().Length > 0)
            {
                // The condition is trimmed only for the length test. The untrimmed string is
                // appended after "where", which the leading spaces in every clause tolerate.
                ds = mainclass.selsql(" select * from prcview where  " + sstrsql);
            }
            else
            {
                ds = mainclass.selsql(" select * from prcview ");
            }
            // If mainclass.selsql returns null, the grid keeps its previous DataSource rather than
            // being cleared.
            if (ds != null)
            {
                dg_listPrintPrc.DataSource = ds.Tables[0];
                // The grid is bound to the table itself, so the DataSet can be disposed right
                // after binding. The rows stay reachable through DataSource.
                ds.Dispose();
            }
            // Puts the current row on the first record so printing and navigation start from the
            // top. An empty result skips this.
            if (dg_listPrintPrc.RowCount > 0)
            {
                dg_listPrintPrc.MoveFirst();
            }

        }
       
        /// <summary>
        /// Sets up the form in an order the rest of the code relies on: user settings first, then
        /// the saved grid layout, then the combo data, then the first grid load. The column check
        /// boxes are only read later, by their own handlers and by printing.
        /// </summary>
        private void frmprintprc_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Restores the grid's saved layout only when the global grid_setting flag is on.
            // Otherwise the design-time layout is used.
            if (globalvarable.grid_setting)
            {
                dg_listPrintPrc.LoadComponentSettings();
            }
            // All three fill methods share conn1 and st, so they run one after another here.
            fillanbar();
            fillcombovahed();
            fillcombokalaroup();
            // The fill methods select index 0 when items exist. Setting -1 here clears that
            // choice, so the combo boxes start with empty Text and searchkala adds no unit, group
            // or warehouse clause until the user picks one.
            cbVahedjoz.SelectedIndex = -1;
            cbVahedKoli.SelectedIndex = -1;
            cbKalaGroup.SelectedIndex = -1;
            cbAnbar.SelectedIndex = -1;
            // The empty condition shows every row of prcview when the form opens.
            select_kala("");
            // Form setup shared by the program's forms through myclass.s, run after the controls
            // have data.
            myclass.s.frm_load(this);
            // Lets frmprintprc_KeyDown see keys before the focused control does, so Escape closes
            // the form and Shift is recorded from any field.
            this.KeyPreview = true;
            // Permission 363 decides whether the purchase price column (pric) is visible. Without
            // it the column is hidden at load, and chkKharid_CheckedChanged will not show it
            // again.
            if (!mainclass.cup(363))
            {
                dg_listPrintPrc.RootTable.Columns["pric"].Visible = false;
            }
        }
        private void fillcombovahed()
        {
            st = 1;
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            ds.Clear();
            try
            {
                conn1.Open();
                SqlCommand comm = conn1.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "etp_prc_sp";
                // The command timeout is set to 15000 seconds.
                comm.CommandTimeout = 15000;
                comm.Parameters.Add("@st", SqlDbType.Int);
                comm.Parameters["@st"].Value = st;

                SqlDataAdapter ta;
                ta = new SqlDataAdapter(comm);
                // The same adapter fills two DataSets, which runs the procedure twice. This gives
                // each unit combo box its own copy of the rows to bind to.
                ta.Fill(ds);
                ta.Fill(ds1);
                // The display column is "nam" and the value column is "id". The Leave handlers
                // treat a SelectedValue of 0 as no valid choice.
                mainclass.fillcombobox1_j(ds, cbVahedKoli, "nam", "id");
                mainclass.fillcombobox1_j(ds1, cbVahedjoz, "nam", "id");
                // Index 0 is chosen here, but frmprintprc_Load resets both combo boxes to -1 right
                // after this method.
                if (cbVahedjoz.Items.Count > 0)
                    cbVahedjoz.SelectedIndex = 0;
                if (cbVahedKoli.Items.Count > 0)
                    cbVahedKoli.SelectedIndex = 0;
            }
            catch (SqlException ex)
            {
                // A database error is shown to the user (shortened by setlenformsg) and logged
                // with the procedure name and the st value. Any other exception is only logged. In
                // both cases the combo boxes keep whatever they had.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombovahed()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so conn1 is closed again before the next fill
                // method opens it.
                conn1.Close();
            }
        }
        private void fillcombokalaroup()
        {
            st = 4;
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                conn1.Open();
                SqlCommand comm = conn1.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "etp_prc_sp";
                comm.CommandTimeout = 15000;
                comm.Parameters.Add("@st", SqlDbType.Int);
                comm.Parameters["@st"].Value = st;

                SqlDataAdapter ta;
                ta = new SqlDataAdapter(comm);
                ta.Fill(ds);
                // Binds "nam" as the text and "id" as the value. searchkala uses that value in its
                // groupid clause.
                mainclass.fillcombobox1_j(ds, cbKalaGroup, "nam", "id");
                if (cbKalaGroup.Items.Count > 0)
                    cbKalaGroup.SelectedIndex = 0;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombokalaroup()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn1.Close();
            }
        }
        private void fillanbar()
        {
            st = 1;
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                st = 1;
                conn1.Open();
                SqlCommand comm = conn1.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                // The parameter is added with AddWithValue, so its SQL type comes from the int
                // value rather than being declared as in the other fill methods.
                comm.CommandText = "bayclose_sp";
                comm.CommandTimeout = 15000;
                comm.Parameters.AddWithValue("@st", st);

                SqlDataAdapter ta;
                ta = new SqlDataAdapter(comm);
                ta.Fill(ds);
                // Binds the table directly as DataSource, not through fillcombobox1_j. If the
                // procedure returns fewer than three tables, this throws and ends in the general
                // catch, which only logs.
                cbAnbar.DataSource = ds.Tables[2];
                cbAnbar.DisplayMember = "nam";
                cbAnbar.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillanbar()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            // Runs after the finally block closes the connection. The combo box still holds the
            // bound table, so only the DataSet wrapper is released.
            ds.Dispose();
        }

        /// <summary>
        /// Each column check box handler below works the same way: its Checked state sets Visible
        /// on one grid column, found by key. The key must match a column in the grid layout, or the
        /// lookup fails. The printed report gets the same check boxes separately, as variables in
        /// btnPrint_Click.
        /// </summary>
        private void chkNam_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNam.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["nam"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["nam"].Visible = false;
            }
        }

        /// <summary>
        /// Shows or hides the unit-count column "box".
        /// </summary>
        private void chkTedadVahed_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTedadVahed.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["box"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["box"].Visible = false;
            }
        }

        private void chkVahedKoli_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVahedKoli.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["unit"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["unit"].Visible = false;
            }
        }

        private void chkVahedJoz_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVahedJoz.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["unit2"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["unit2"].Visible = false;
            }
        }

        /// <summary>
        /// The goods-group check box controls the "idgroup" column of the grid.
        /// </summary>
        private void chkKalaGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKalaGroup.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["idgroup"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["idgroup"].Visible = false;
            }
        }

        /// <summary>
        /// The warehouse check box controls the "idanbar" column.
        /// </summary>
        private void chkAnbar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnbar.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["idanbar"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["idanbar"].Visible = false;
            }
        }

        private void chkBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarcode.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["barcod"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["barcod"].Visible = false;
            }
        }

        private void chkVazn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVazn.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["wi"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["wi"].Visible = false;
            }
        }

        private void chkDarsadVizitor_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDarsadVizitor.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["vpercent"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["vpercent"].Visible = false;
            }
        }

        private void chkForosh1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkForosh1.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["price"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["price"].Visible = false;
            }
        }

        private void chkForosh2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkForosh2.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["price1"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["price1"].Visible = false;
            }
        }

        private void chkForosh3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkForosh3.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["price2"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["price2"].Visible = false;
            }
        }

        private void chkMinGhaymat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMinGhaymat.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["lowprice"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["lowprice"].Visible = false;
            }
        }

        /// <summary>
        /// The maximum-price check box controls the column keyed "highprice" in the grid layout.
        /// </summary>
        private void chkMaxGheymat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaxGheymat.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["highprice"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["highprice"].Visible = false;
            }
        }

        /// <summary>
        /// Showing the purchase price column again requires permission 363, the same check used at
        /// load. Hiding it needs no permission, so unchecking always hides it.
        /// </summary>
        private void chkKharid_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKharid.Checked)
            {
                if (mainclass.cup(363))
                {
                    dg_listPrintPrc.RootTable.Columns["pric"].Visible = true;
                }
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["pric"].Visible = false;
            }
        }

        private void chkNumbJoz_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNumbJoz.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["numb"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["numb"].Visible = false;
            }
        }

        /// <summary>
        /// The total-stock check box controls the column "numb2".
        /// </summary>
        private void chkNumbKol_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNumbKol.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["numb2"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["numb2"].Visible = false;
            }
        }

        /// <summary>
        /// The part-sale check box controls column "f_j". The two following handlers control the
        /// tax and duty percent columns "per_ma" and "per_av".
        /// </summary>
        private void chkFJoz_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFJoz.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["f_j"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["f_j"].Visible = false;
            }
        }

        private void chkDarsadMaliat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDarsadMaliat.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["per_ma"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["per_ma"].Visible = false;
            }
        }

        private void chkDarsadAvarez_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDarsadAvarez.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["per_av"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["per_av"].Visible = false;
            }
        }

        /// <summary>
        /// Prints the current grid rows through the report file report_list_prc.mrt. It fills the
        /// title and date fields, passes each column check box as a variable, registers the grid
        /// data, then shows a print dialog or prints straight away depending on shiftstate.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            RptClass rpt = new RptClass();
            DataTable dt = new DataTable();
            // Fetches the header rows before the try block and stores them in the form fields, so
            // gridEXPrintDocument1_PrintPage can draw the same titles.
            dt = rpt.Get_title();
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();
            

            try
            {
                // Stops before any report work when the file is not in the reports folder. The
                // user is told and nothing is printed.
                if (!objstimal.isReportExists("report_list_prc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_list_prc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The report path is the folder returned by main.getStimulReportsPath() joined
                // directly to the file name, so that folder string must end with its separator.
                string repName = main.getStimulReportsPath() + "report_list_prc.mrt";
                StiReport report = new StiReport();

                report.Load(repName);

                // Sets text components by name: txt_title1, txt_title2 and txt_date (the current
                // Shamsi date). Components the report does not contain are simply not found, and
                // the loop sets nothing for them.
                foreach (Stimulsoft.Report.Components.StiComponent cc in report.GetComponents())
                {
                    if (cc.Name == "txt_title1") ((StiText)cc).Text = title1;
                    if (cc.Name == "txt_title2") ((StiText)cc).Text = title2;
                    if (cc.Name == "txt_date") ((StiText)cc).Text = mainclass.ShamsiDateNow();
                }
                // Each variable gets "1" or "0" from Convert.ToInt32 on the check state. A checked
                // chkNam gives "1" for chknam. The report layout reads these to decide which
                // columns to print. Some report names differ from the form's: chkanam comes from
                // chkAnbar and chkgnam from chkKalaGroup.
                report.Dictionary.Variables["chknam"].Value = Convert.ToInt32(chkNam.Checked).ToString();
                report.Dictionary.Variables["chktadadvahed"].Value = Convert.ToInt32(chkTedadVahed.Checked).ToString();
                report.Dictionary.Variables["chkunit"].Value = Convert.ToInt32(chkVahedKoli.Checked).ToString();
                report.Dictionary.Variables["chkunit2"].Value = Convert.ToInt32(chkVahedJoz.Checked).ToString();
                report.Dictionary.Variables["chkanam"].Value = Convert.ToInt32(chkAnbar.Checked).ToString();
                report.Dictionary.Variables["chkgnam"].Value = Convert.ToInt32(chkKalaGroup.Checked).ToString();
                report.Dictionary.Variables["chkbarcod"].Value = Convert.ToInt32(chkBarcode.Checked).ToString();
                report.Dictionary.Variables["chkvazn"].Value = Convert.ToInt32(chkVazn.Checked).ToString();
                report.Dictionary.Variables["chkpervisitor"].Value = Convert.ToInt32(chkDarsadVizitor.Checked).ToString();
                report.Dictionary.Variables["chkpric"].Value = Convert.ToInt32(chkKharid.Checked).ToString();
                report.Dictionary.Variables["chkprice"].Value = Convert.ToInt32(chkForosh1.Checked).ToString();
                report.Dictionary.Variables["chkprice1"].Value = Convert.ToInt32(chkForosh2.Checked).ToString();
                report.Dictionary.Variables["chkprice2"].Value = Convert.ToInt32(chkForosh3.Checked).ToString();
                // The fourth and fifth sale prices come from checkBox1 and checkBox2, the same
                // boxes that toggle grid columns price3 and price4.
                report.Dictionary.Variables["chkprice3"].Value = Convert.ToInt32(checkBox1.Checked).ToString();
                report.Dictionary.Variables["chkprice4"].Value = Convert.ToInt32(checkBox2.Checked).ToString();

                report.Dictionary.Variables["chkminp"].Value = Convert.ToInt32(chkMinGhaymat.Checked).ToString();
                report.Dictionary.Variables["chkmaxp"].Value = Convert.ToInt32(chkMaxGheymat.Checked).ToString();
                report.Dictionary.Variables["chknumbj"].Value = Convert.ToInt32(chkNumbJoz.Checked).ToString();
                report.Dictionary.Variables["chknumbk"].Value = Convert.ToInt32(chkNumbKol.Checked).ToString();
                report.Dictionary.Variables["chkf_j"].Value = Convert.ToInt32(chkFJoz.Checked).ToString();
                report.Dictionary.Variables["chkper_av"].Value = Convert.ToInt32(chkDarsadAvarez.Checked).ToString();
                report.Dictionary.Variables["chkper_ma"].Value = Convert.ToInt32(chkDarsadMaliat.Checked).ToString();
                // The data comes from the grid through main.get_data_with_sort, so the report
                // receives the rows the filters produced.
                report.RegData(main.get_data_with_sort(dg_listPrintPrc));
                // Shift was pressed before the click, so the report goes to frm_PrintDialog for
                // the user to choose settings. shiftstate is cleared, so the next click prints
                // directly unless Shift is pressed again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog fpr = new frm_PrintDialog(report);
                    myclass.s.showf(fpr);
                }
                else
                {
                    // The direct print runs only when printer_Option.IPC() returns a positive
                    // value. Otherwise the click ends silently. ShowDialog is turned off so the
                    // report prints without asking.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure after the titles are read, including a bad report file or a missing
                // variable, ends here. The message tells the user to check the printer, and the
                // exception text is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ee.Message), "");
            }

        }

        /// <summary>
        /// Draws the two report titles centred at the top of a grid print page. The page width
        /// comes from gridexprintdoc's default page settings.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
          
            int PW = 0;
            // On a landscape page the paper's Height is the horizontal size, so it is used as the
            // width. For A4 at 827 by 1169 hundredths of an inch, landscape gives PW = 1169.
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                PW = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                PW = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen blk2 = new Pen(Color.Black, 2);
            Rectangle R = new Rectangle(35, 0, PW - 65, 90);
            Font fnt = new Font("Tahoma", 10, FontStyle.Bold);
            // Centres each title: x is half the page width minus half the measured text width.
            // With PW 827 and a title 200 wide, x = 413 - 100 = 313 (PW / 2 is integer division).
            // The titles are drawn at y 25 and 55.
            e.Graphics.DrawString(title1, fnt, System.Drawing.Brushes.Black, PW / 2 - e.Graphics.MeasureString(title1, fnt).Width / 2, 25);
            e.Graphics.DrawString(title2, fnt, System.Drawing.Brushes.Black, PW / 2 - e.Graphics.MeasureString(title2, fnt).Width / 2, 55);
        }

        /// <summary>
        /// A right click opens the grid settings form for this grid. It is opened with Show, so it
        /// does not block the list.
        /// </summary>
        private void dg_listPrintPrc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting cc = new frmgridxsetting(dg_listPrintPrc);
                cc.Show();
            }

        }

        /// <summary>
        /// Form-close bookkeeping shared across the program's forms through myclass.s.
        /// </summary>
        private void frmprintprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// btnExit is also the form's CancelButton (set in the designer), so Escape reaches the
        /// close as well.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Each text box Enter/Leave pair calls the shared helpers: enter/leave with the sender,
        /// then tb_ew/tb_lw on the box itself. None of these Leave handlers runs a search; only the
        /// four combo box Leave handlers call searchkala.
        /// </summary>
        private void tbNam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbNam);

        }

        private void tbNam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbNam);
        }

        /// <summary>
        /// The unit-count boxes are numeric edit boxes, so on Enter they get tb_num instead of
        /// tb_ew. On Leave they get only the leave call.
        /// </summary>
        private void tbAzVahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_num(tbAzVahed);

        }

        private void tbTaVahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tbAzBarcode_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzBarcode);

        }

        private void tbAzBarcode_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzBarcode);

        }

        private void tbTaBarcode_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaBarcode);

        }

        private void tbTaBarcode_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaBarcode);

        }

        private void tbAzVazn_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzVazn);

        }

        private void tbAzVazn_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzVazn);

        }

        private void tbTaVazn_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaVazn);

        }

        private void tbTaVazn_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaVazn);

        }

        private void tbAzDarsadVizitor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzDarsadVizitor);

        }

        private void tbAzDarsadVizitor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzDarsadVizitor);

        }

        private void tbTaDarsadVizitor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaDarsadVizitor);

        }

        private void tbTaDarsadVizitor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaDarsadVizitor);

        }

        private void tbAzForosh1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzForosh1);

        }

        private void tbAzForosh1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzForosh1);

        }

        private void tbTaforosh1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaforosh1);

        }

        private void tbTaforosh1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaforosh1);

        }

        private void tbAzForosh2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzForosh2);

        }

        private void tbAzForosh2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzForosh2);

        }

        private void tbTaForosh2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaForosh2);

        }

        private void tbTaForosh2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaForosh2);

        }

        private void tbAzForosh3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzForosh3);

        }

        private void tbAzForosh3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzForosh3);

        }

        private void tbTaForosh3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaForosh3);

        }

        private void tbTaForosh3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaForosh3);

        }

        private void tbAzMinGhaymat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzMinGhaymat);

        }

        private void tbAzMinGhaymat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzMinGhaymat);

        }

        private void tbTaMinGhaymat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaMinGhaymat);

        }

        private void tbTaMinGhaymat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaMinGhaymat);

        }

        private void tbAzMaxGheymat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzMaxGheymat);

        }

        private void tbAzMaxGheymat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzMaxGheymat);

        }

        private void tbTaMaxGheymat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaMaxGheymat);

        }

        private void tbTaMaxGheymat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaMaxGheymat);

        }

        private void tbAzKharid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzKharid);

        }

        private void tbAzKharid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzKharid);

        }

        private void tbTaKharid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaKharid);

        }

        private void tbTaKharid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaKharid);

        }

        private void tbAzNumbJoz_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzNumbJoz);

        }

        private void tbAzNumbJoz_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzNumbJoz);

        }

        private void tbTANumbJoz_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTANumbJoz);

        }

        private void tbTANumbJoz_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTANumbJoz);

        }

        private void tbAzNumbKol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzNumbKol);

        }

        private void tbAzNumbKol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzNumbKol);

        }

        private void tbTaNumbKol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaNumbKol);

        }

        private void tbTaNumbKol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaNumbKol);

        }

        /// <summary>
        /// Works only because KeyPreview is set in frmprintprc_Load. Escape closes the form; any
        /// key pressed with Shift held marks the next print for the dialog path.
        /// </summary>
        private void frmprintprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // shiftstate is never cleared here when Shift is released. It stays 1 until
            // btnPrint_Click uses it.
            if (e.Shift)
                shiftstate = 1;
        }

        private void cbVahedKoli_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbVahedjoz_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbKalaGroup_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbAnbar_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbNam_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzVahed_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaVahed_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Runs the search when focus leaves the combo box. Pressing Enter produces this too,
        /// because chkNam_KeyDown turns Enter into Tab.
        /// </summary>
        private void cbVahedKoli_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            // An empty combo box is accepted and means no unit filter. Only non-empty text is
            // checked against the selection.
            if (!string.IsNullOrEmpty(cbVahedKoli.Text.Trim()))
            {
                // Convert.ToInt32 turns a null SelectedValue into 0. Text typed by hand that
                // matches no item is therefore treated as an invalid choice. Focus is sent back,
                // and no search runs until the choice is fixed or cleared.
                if (Convert.ToInt32(cbVahedKoli.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا واحد کلی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cbVahedKoli.Focus();
                    return;
                }
            }
            // Runs every filter again, not just this combo box's. Every box's current text takes
            // part in the new WHERE clause.
            searchkala();
        }

        /// <summary>
        /// Part-unit combo box; the same validation and search as cbVahedKoli_Leave.
        /// </summary>
        private void cbVahedjoz_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cbVahedjoz.Text.Trim()))
            {
                if (Convert.ToInt32(cbVahedjoz.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا واحد جزئی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cbVahedjoz.Focus();
                    return;
                }
            }
            searchkala();
        }

        /// <summary>
        /// Goods-group combo box. A valid, non-zero SelectedValue here is what searchkala puts into
        /// its groupid clause.
        /// </summary>
        private void cbKalaGroup_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cbKalaGroup.Text.Trim()))
            {
                if (Convert.ToInt32(cbKalaGroup.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cbKalaGroup.Focus();
                    return;
                }
            }
            searchkala();
        }

        /// <summary>
        /// Warehouse combo box. Its SelectedValue becomes the idanbar clause in searchkala.
        /// </summary>
        private void cbAnbar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(cbAnbar.Text.Trim()))
            {
                if (Convert.ToInt32(cbAnbar.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cbAnbar.Focus();
                    return;
                }
            }
            searchkala();
        }

        private void tbAzBarcode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaBarcode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzVazn_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaVazn_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzDarsadVizitor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaDarsadVizitor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzForosh1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaforosh1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzForosh2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaForosh2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzForosh3_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaForosh3_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzMinGhaymat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaMinGhaymat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzMaxGheymat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaMaxGheymat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzKharid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaKharid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzNumbJoz_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTANumbJoz_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzNumbKol_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbTaNumbKol_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tbAzVahed_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like tbAzVahed_Enter, this applies the numeric helper tb_num rather than tb_ew.
        /// </summary>
        private void tbTaVahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_num(tbTaVahed);
        }

        private void dg_listPrintPrc_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dg_listPrintPrc_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Exports the grid through the shared sendToExcell helper, so the export follows the
        /// grid's current rows and columns.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_listPrintPrc);
           
        }

        /// <summary>
        /// Saves the form's settings through myclass.s before it closes. FormClosed then runs
        /// frm_close.
        /// </summary>
        private void frmprintprc_FormClosing(object sender, FormClosingEventArgs e)
        {


            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The numeric unit box only gets the shared leave call; the text boxes also get tb_lw.
        /// </summary>
        private void tbAzVahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tbTaDarsadVizitor_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// The combo boxes get only the shared enter call, with no text-box helper, since they are
        /// not TextBox controls.
        /// </summary>
        private void cbVahedKoli_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }

        private void cbVahedjoz_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cbKalaGroup_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cbAnbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// The fourth and fifth sale-price boxes use the same tb_ew/tb_lw helpers as the other
        /// price boxes.
        /// </summary>
        private void tbAzForosh4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzForosh4);

        }

        private void tbAzForosh5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbAzForosh5);
        }

        private void tbTaForosh4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaForosh4);
        }

        private void tbTaForosh5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tbTaForosh5);
        }

        private void tbAzForosh4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzForosh4);
        }

        private void tbAzForosh5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbAzForosh5);
        }

        private void tbTaForosh4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaForosh4);
        }

        private void tbTaForosh5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tbTaForosh5);
        }

        private void tbAzForosh4_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tbAzForosh5_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tbTaForosh4_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tbTaForosh5_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens help for this form through helpsaba, passing the form itself.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize so the layout is recalculated for the new size.
        /// </summary>
        private void frmprintprc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// checkBox1 toggles sale price four (grid column "price3"), and checkBox2 below toggles
        /// sale price five ("price4"). The same boxes feed chkprice3 and chkprice4 in the report.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["price3"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["price3"].Visible = false;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                dg_listPrintPrc.RootTable.Columns["price4"].Visible = true;
            }
            else
            {
                dg_listPrintPrc.RootTable.Columns["price4"].Visible = false;
            }
        }

        /// <summary>
        /// Wired by the designer to the KeyDown of every check box, text box, combo box and the
        /// grid, so all of them share one key rule.
        /// </summary>
        private void chkNam_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key press is suppressed so no control acts on it. A Tab is sent in its
            // place and moves focus to the next control in tab order. When that happens in a combo
            // box, its Leave handler runs searchkala.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }
    }
}
