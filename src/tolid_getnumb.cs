/*
 * Collects a quantity for a product picked on a parent form and adds it to a production list. The
 * form runs in one of two modes chosen by its Tag: 1 for a sabttolid parent and 2 for a free_tolid
 * parent. Each mode uses only the parent reference its own constructor sets, so the caller must
 * pair the constructor with the matching Tag before the form loads. Load reads the parent's
 * selected row and, in mode 2, fills the batch grid from a stored procedure. The save button
 * checks the quantity against the product's rules, inserts a row, refreshes the parent's grid and
 * closes.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class tolid_getnumb : Form
    {
        /// <summary>
        /// Set only by the sabttolid constructor and read only when Tag is 1; otherwise it stays
        /// null.
        /// </summary>
        sabttolid frmtolid;
        /// <summary>
        /// Set only by the free_tolid constructor and read only when Tag is 2.
        /// </summary>
        free_tolid frm_free_tolid;

        /// <summary>
        /// Mode 1 entry point; the caller must also set Tag to 1, because Load and the save button
        /// choose their branch from Tag, not from which constructor ran.
        /// </summary>
        public tolid_getnumb(sabttolid t)
        {
            frmtolid = t;
            InitializeComponent();
        }

        /// <summary>
        /// Mode 2 entry point; pair it with Tag 2 so the batch grid is loaded and the free_tolid
        /// branch is used on save.
        /// </summary>
        public tolid_getnumb(free_tolid ft)
        {
            frm_free_tolid = ft;
            InitializeComponent();
        }

        /// <summary>
        /// Load sets KeyPreview, so this handler sees keys before the focused control does. Escape
        /// closes the form, and Shift+F11 opens the calculator. The two checks are independent.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
            {
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
            }
        }

        /// <summary>
        /// Wired to tb_numbkala. Enter acts as Tab and moves focus to the next control.
        /// SuppressKeyPress keeps the Enter from reaching the text box itself.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A Tag that is not 1 or 2 skips both branches, and only the shared myclass.s setup runs.
        /// </summary>
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            if (Convert.ToInt32(this.Tag) == 1)
            {
                // The name comes from the parent grid's current row and is filled only when that
                // grid has rows.
                if (frmtolid.dg_list_detail.RowCount > 0)
                    tb_namkala.Text = frmtolid.dg_list_detail.GetRow().Cells["nam"].Value.ToString();

                // Mode 1 has no batch or second quantity, so those controls are hidden. tb_numb2
                // is forced to "0" so the save button's numeric check on it still passes.
                dg_bach_tolid.Visible = false;
                tb_numb2.Text = "0";
                tb_numb2.Visible = false;
                label2.Visible = false;
                label3.Visible = false;

            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                // Same name copy as mode 1, taken from the free_tolid grid.
                if (frm_free_tolid.dg_list_detail_free.RowCount > 0)
                    tb_namkala.Text = frm_free_tolid.dg_list_detail_free.GetRow().Cells["nam"].Value.ToString();
                // The selected parent row's id is the product code whose batch numbers are loaded
                // into dg_bach_tolid.
                int _id = Convert.ToInt32(frm_free_tolid.dg_list_detail_free.GetRow().Cells["id"].Value.ToString());
                sel_bachnumber(_id);
            }
            // Runs after the mode-specific visibility changes, for both modes.
            myclass.s.frm_load(this);


        }

        /// <summary>
        /// tb_namkala is read-only and has TabStop false, so it gets focus only by click. Enter
        /// then moves on like Tab.
        /// </summary>
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Runs tb_ew before the shared enter hook. The Leave handler undoes these in reverse
        /// order.
        /// </summary>
        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_namkala);
            myclass.s.enter(sender);
        }

        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_namkala);
        }

        /// <summary>
        /// Selects the whole quantity so that typing replaces it instead of appending to it.
        /// </summary>
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_numbkala);
        }

        /// <summary>
        /// Settings are saved in FormClosing, which runs before FormClosed hands the form to
        /// myclass.s.frm_close.
        /// </summary>
        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tolid_getnumb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Each change is rewritten through num_format. Replacing Text moves the caret, so it is
        /// put back at the end to keep typing left to right. The save button strips commas before
        /// it parses this text.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tolid_getnumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void sel_bachnumber(int codkala)
        {
            DataSet s = new DataSet();
            try
            {
                SqlCommand cm = new SqlCommand("calc_bachnumber_sp", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idprc", codkala);
                SqlDataAdapter ad = new SqlDataAdapter(cm);
                s.Clear();
                ad.Fill(s);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sel_bachnumber", ex.Message, "0");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bachnumber()", ex.Message, "");
                return;
            }


            // A result with rows is bound after clearing the old binding. An empty result unbinds
            // the grid, so RowCount is 0 and the save button's batch-selection check does not
            // apply.
            if (s.Tables[0].Rows.Count > 0)
            {
                dg_bach_tolid.DataSource = null;
                dg_bach_tolid.DataSource = s.Tables[0];
            }
            else
            {
                dg_bach_tolid.DataSource = null;
            }
        }

        /// <summary>
        /// Validates in stages and stops at the first failure, each time with a message and focus
        /// on the bad field. First the quantity must be non-empty. The comma-free text is then
        /// passed to main.calc_sql, and its result replaces the box text only when IsNumeric
        /// accepts it. The quantity must then be numeric and greater than zero. After that the Tag
        /// branch applies the product-specific checks and inserts.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (tb_numbkala.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تعداد را وارد کنید");
                tb_numbkala.Focus();
                return;
            }
            string st = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(st, "", 0, 0))
            {
                tb_numbkala.Text = st;
            }
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_numbkala.SelectAll();
                tb_numbkala.Focus();
                return;
            }

            else if (Convert.ToDecimal(tb_numbkala.Text) <= 0)
            {
                MessageBox.Show("تعداد نمی تواند منفی یا صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_numbkala.SelectAll();
                tb_numbkala.Focus();
                return;



            }
            // Mode 1 works on frmtolid's current detail row and writes to tolidtmp. It does
            // nothing when that grid is empty.
            if (Convert.ToInt32(this.Tag) == 1)
            {
                if (frmtolid.dg_list_detail.RowCount > 0)
                {
                    // Product id used by the duplicate check, both fn_prc() lookups and the
                    // insert.
                    Int64 _idn = Convert.ToInt64(frmtolid.dg_list_detail.GetRow().Cells["id"].Value);
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }
                    // Commas are removed before parsing, and Nz turns an empty value into 0.
                    decimal _numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string _unit = frmtolid.dg_list_detail.GetRow().Cells["unit"].Value.ToString();

                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        // Counts rows for this product with stut=1 in tolidtmp. If one already
                        // exists, the message shows and nothing is inserted. There is no return
                        // here, so the form stays open.
                        DataSet s = mainclass.selsql("select count(id) as c_prc from tolidtmp where stut=1 and idprc=" + frmtolid.dg_list_detail.GetRow().Cells["id"].Value.ToString());
                        if (Convert.ToInt32(s.Tables[0].Rows[0]["c_prc"]) > 0)
                        {
                            MessageBox.Show("این کالا در این تولید وجود دارد");
                        }
                        else
                        {

                            // f_j and box come from fn_prc() for this product. When f_j is false,
                            // the quantity must be a whole multiple of box. For example, with box
                            // 12, a quantity of 24 gives 2 and passes, while 30 gives 2.5 and is
                            // rejected.
                            bool _f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + _idn.ToString()));
                            int _box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + _idn.ToString()));
                            if (!_f_j)
                            {
                                if ((_numb / _box) != Math.Floor((_numb / _box)))
                                {
                                    MessageBox.Show(" این کالا امکان فروش جزء ندارد ");

                                    tb_numbkala.Focus();
                                    return;
                                }
                            }
                            // When box is not 1, the quantity must be whole, so 2.5 is rejected
                            // even if f_j allows it.
                            if (_box != 1)
                            {
                                if (_numb != Math.Floor(_numb))
                                {
                                    MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                    tb_numbkala.Focus();
                                    return;
                                }
                            }
                            // Caps the quantity at 999,999,999,999, the largest 12-digit value.
                            if (_numb > 999999999999)
                            {
                                MessageBox.Show("تعداد نمی تواند بیشتر 12 رقم باشد");
                                tb_numbkala.Focus();
                                return;
                            }
                            if (tb_numb2.Text.Trim() == "0")
                            {
                                tb_numb2.Text = "0";
                            }
                            // In mode 1 tb_numb2 is hidden and holds "0", so this check passes.
                            if (!mainclass.IsNumeric(tb_numb2.Text.Trim(), "", 0, 1))
                            {
                                MessageBox.Show("تعداد دوم ارزش عددی ندارد");
                                tb_numb2.Focus();
                                tb_numb2.SelectAll();
                                return;
                            }
                            else if (dg_bach_tolid.RowCount > 0 && dg_bach_tolid.Row < 0)
                            {
                                MessageBox.Show("لطفا بچ نامبر را انتخاب کنید");
                                dg_bach_tolid.Focus();
                                return;
                            }

                            // Only a true result from tolidtmp_ins refreshes the parent grid and
                            // closes. On false the form stays open with its input.
                            if (run_sp.tolidtmp_ins(tb_namkala.Text, _idn, _numb, _unit, 1, 0, 0, "")==true)
                            {
                                frmtolid.fill_prcdg();
                                s.Dispose();
                                this.Close();
                            }
                        }
                    }
                }

            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                // Mode 2 mirrors mode 1 on frm_free_tolid's grid, writes to tolidtmpf, and also
                // sends the second quantity and the batch number.
                if (frm_free_tolid.dg_list_detail_free.RowCount > 0)
                {
                    Int64 _idn = Convert.ToInt64(frm_free_tolid.dg_list_detail_free.GetRow().Cells["id"].Value);
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }


                    decimal _numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string _unit = frm_free_tolid.dg_list_detail_free.GetRow().Cells["unit"].Value.ToString();

                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        // Same duplicate check against tolidtmpf. Here a duplicate returns at
                        // once.
                        DataSet s = mainclass.selsql("select count(id) as c_prc from tolidtmpf where stut=1 and idprc=" + frm_free_tolid.dg_list_detail_free.GetRow().Cells["id"].Value.ToString());
                        if (Convert.ToInt32(s.Tables[0].Rows[0]["c_prc"]) > 0)
                        {
                            MessageBox.Show("این کالا در این تولید وجود دارد");
                            return;
                        }


                        bool _f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + _idn.ToString()));
                        int _box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + _idn.ToString()));
                        // Same whole-multiple-of-box rule as mode 1. For example, with box 6, a
                        // quantity of 9 gives 1.5 and is rejected.
                        if (!_f_j)
                        {
                            if ((_numb / _box) != Math.Floor((_numb / _box)))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");

                                tb_numbkala.Focus();
                                return;
                            }
                        }

                        // Same whole-number rule as mode 1, written as the fractional part being
                        // nonzero.
                        if (_box != 1)
                        {
                            if ((_numb - Math.Floor(_numb)) != 0)
                            {
                                MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        if (tb_numb2.Text.Trim() == "0")
                        {
                            tb_numb2.Text = "0";
                        }
                        // The second quantity must be numeric. If the batch grid has rows, one of
                        // them must be selected before the insert.
                        if (!mainclass.IsNumeric(tb_numb2.Text.Trim(), "", 0, 1))
                        {
                            MessageBox.Show("تعداد دوم ارزش عددی ندارد");
                            tb_numb2.Focus();
                            tb_numb2.SelectAll();
                            return;
                        }
                        else if (dg_bach_tolid.RowCount > 0 && dg_bach_tolid.Row < 0)
                        {
                            MessageBox.Show("لطفا بچ نامبر را انتخاب کنید");
                            dg_bach_tolid.Focus();
                            return;
                        }

                        if (!mainclass.IsNumeric(tb_numb2.Text.Trim(), "", 0, 1))
                        {
                            MessageBox.Show("تعداد دوم ارزش عددی ندارد");
                            tb_numb2.Focus();
                            tb_numb2.SelectAll();
                            return;
                        }
                        else if (dg_bach_tolid.RowCount > 0 && dg_bach_tolid.Row < 0)
                        {
                            MessageBox.Show("لطفا بچ نامبر را انتخاب کنید");
                            dg_bach_tolid.Focus();
                            return;
                        }
                        // The second quantity is parsed as an Int32 and then widened to decimal.
                        decimal _numb2 = Convert.ToInt32(tb_numb2.Text);
                        // Takes the batch number of the batch grid's current row.
                        string _bachnumb = dg_bach_tolid.GetRow().Cells["bachnumber"].Value.ToString();
                        // On success the free_tolid grid is refreshed and this form closes. On
                        // failure the form stays open.
                        if (run_sp.tolidtmpf_ins(tb_namkala.Text, _idn, _numb, _unit, 1, 0, 0, 0, 0, 0, _numb2, _bachnumb) == true)
                        {
                            frm_free_tolid.fill_prcdg_free();
                            s.Dispose();
                            this.Close();
                        }

                    }
                }
            }

        }

        private void tb_numb2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_numb2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter skips to the batch grid when it has rows, or to the save button when there are
        /// none. This matches when the save button requires a batch to be selected.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (dg_bach_tolid.RowCount > 0)
                {
                    dg_bach_tolid.Focus();
                }
                else
                {
                    bt_sabt.Focus();
                }


            }
        }

        /// <summary>
        /// Enter in the batch grid moves focus to the save button. SuppressKeyPress stops the key
        /// from reaching other handlers.
        /// </summary>
        private void dg_bach_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
                return;


            }
        }


    }
}
