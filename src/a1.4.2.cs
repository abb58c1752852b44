/*
 * Keyboard and button handling for a sales screen with two Janus GridEX grids: dg_agnasa1 lists
 * the items of the warehouse in tb_idanbar, and dg_factora1 lists the lines of the invoice whose
 * number is in tb_17. Keys on the item grid check permissions and period or stock-count locks,
 * then open dialogs that add an item (numb) or a service (khadamat), change prices, or show card
 * views. Keys on the invoice grid edit a line (numb_factor) or delete it, then move the selection
 * back to a sensible row. After any change, the code calls refresh_dg_factor and refresh_dg_agnas
 * so that both grids match again. Search state is kept in sstr, sstr_factor and the search text
 * boxes, and several keys reset it to the "%%" pattern.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Cyvelin.bt.orginal;
using spSab_2_1_1;

namespace CYVELIN
{
    public partial class a1 : orginal1
    {
        /// <summary>
        /// Pause works whether or not the grid is visible, and it does not stop the handler. Every
        /// other key is handled only while the item grid is visible. Control combinations are
        /// checked first, and most of them return before the plain-key switch runs.
        /// </summary>
        private void dg_agnas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_agnasa1);
            }

            if (this.dg_agnasa1.Visible)
            {
                // The row's ktype decides between the goods path and the value 2 path. A missing
                // cell, a null value or non-numeric text makes Convert or ToString throw, and that
                // case is treated as 0, so the goods path is taken.
                var ktype = 0;
                try
                {
                    ktype = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["ktype"].Value.ToString());
                }
                catch (Exception)
                {
                    ktype = 0;
                }

                if (e.Control == true)
                {
                    // For rows whose ktype is 2, Ctrl+F10 does nothing. In every case it returns,
                    // so it never reaches the plain F10 case below.
                    if (e.KeyCode == Keys.F10)
                    {
                        if (ktype != 2)
                        {
                            if (!mainclass.cup(67))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            // Row is negative when no data row is selected, for example on a
                            // header or an empty grid. In that case there is no item id to pass to
                            // the card form.
                            if (this.dg_agnasa1.Row < 0)
                            {
                                return;
                            }
                            totcardex frm = new totcardex
                            {
                                tb_idanbar_kardex = { Text = this.tb_idanbar.Text },
                                tb_idkala_kardex = { Text = this.dg_agnasa1.GetRow().Cells["id"].Value.ToString() }
                            };
                            myclass.s.showf_center(frm);
                        }
                        return;
                    }
                    else if (e.KeyCode == Keys.F2)
                    {
                        // The row's spec flag is inverted before it is sent. For example, a row
                        // with spec true is sent false, and a row with spec false is sent true.
                        // The grid is then reloaded so the new flag shows.
                        var spec_stut = false;
                        if (Convert.ToBoolean(this.dg_agnasa1.GetRow().Cells["spec"].Value))
                        {
                            spec_stut = false;
                        }
                        else
                        {
                            spec_stut = true;
                        }
                        run_sp.change_spec_prc(Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value), spec_stut, ktype);
                        this.refresh_dg_agnas();
                        return;
                    }
                    else if (e.KeyCode == Keys.F5)
                    {
                        // Ctrl+F5 toggles a filter on the current invoice number. A value of 0
                        // means off, and turning it on copies tb_17. Either way, the search text
                        // is cleared and then set to "%%", so that assignment is always a real
                        // change of the text. After that the item grid is reloaded.
                        if (this.idcast_serch == 0)
                        {
                            this.idcast_serch = Convert.ToInt32(this.tb_17.Text);
                            sstr = "";
                            this.tb_show_search.Text = sstr;
                            this.tb_search.Text = "";
                            this.tb_search.Text = "%%";
                            refresh_dg_agnas();
                        }
                        else
                        {
                            this.idcast_serch = 0;
                            sstr = "";
                            this.tb_show_search.Text = sstr;
                            this.tb_search.Text = "";
                            this.tb_search.Text = "%%";
                            refresh_dg_agnas();
                        }
                    }
                }

                switch (e.KeyCode)
                {
                    case Keys.Tab:
                        this.bt_bazhesab_a1.Focus();
                        break;
                    case Keys.Return:
                        // If the barcode timer is still running, it is stopped and the grid is
                        // refreshed now, so the row read below comes from the updated list. The
                        // row count is checked only after this refresh.
                        if (this.timer_barcod.Enabled)
                        {
                            this.timer_barcod.Enabled = false;
                            this.refresh_dg_agnas();
                        }

                        if (this.dg_agnasa1.RowCount <= 0) return;

                        // The checks run in this order: posting period, warehouse access, an open
                        // stock-count list (any row in anbargardani blocks selling), edit
                        // permission on an invoice that is being changed, and the general sale
                        // permission. The first check that fails shows its message and stops.
                        if (!run_sp.chk_permis_sanad())
                        {
                            MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(this.tb_idanbar.Text)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                        {
                            MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت فاکتور فروش وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (!(string.IsNullOrEmpty(this.tb_ch.Text)))
                        {
                            // Only a tb_ch value above zero needs permission 532. Empty text, or a
                            // value of zero or below, skips this check.
                            if (Convert.ToDecimal(this.tb_ch.Text.Trim()) > 0)
                            {
                                if (!mainclass.cup(532))
                                {
                                    MessageBox.Show("شما مجوز اضافه کردن کالا به فاکتور در حال تغییر را ندارید", "حسابداری صبا");
                                    return;
                                }
                            }
                        }

                        if (!mainclass.cup(1))
                        {
                            MessageBox.Show("شما مجوز فروش كالا را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // search_prc may clear search_stut. When it does, the flag is set back to
                        // true for the next key press and the Enter is dropped.
                        this.search_stut = true;
                        this.search_prc();
                        if (!this.search_stut)
                        {
                            this.search_stut = true;
                            return;
                        }

                        // lockstut starts as the row id. For goods rows it is passed to
                        // main.match("prc", …), and rows with ktype 2 skip that call. Any value of
                        // -1 at the next check stops the add.
                        this.lockstut = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value);
                        if (ktype != 2)
                        {
                            main.match("prc", this.lockstut);
                        }
                        if (this.lockstut == -1)
                        {
                            return;
                        }

                        // ns becomes true here only when nag_forosh is on and the warehouse is
                        // number 1. The Right and Left keys below use "or" instead, so either
                        // condition sets it there.
                        if ((globalvarable.nag_forosh) && (Convert.ToInt32(this.tb_idanbar.Text) == 1))
                        {
                            globalvarable.ns = true;
                        }
                        else
                        {
                            globalvarable.ns = false;
                        }

                        rpti.userset();
                        // The quantity calculation runs only when use_calc_numb is on and the row
                        // is not ktype 2. It is called with 1 and the item id.
                        if ((globalvarable.use_calc_numb) && (ktype != 2))
                        {
                            run_sp.calculate_numbprc(1, Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value));
                        }

                        rpti.userset();
                        if (ktype != 2)
                        {
                            // When view_repeat_kala is on and the item is already on this invoice,
                            // the user must confirm. Both branches end with return, so they never
                            // fall through to the normal add below.
                            if (globalvarable.view_repeat_kala)
                            {
                                if (run_sp.chk_repeat_kala_fnumb(Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value), Convert.ToInt32(this.tb_17.Text)))
                                {
                                    // This branch differs from the one after it in two ways: the
                                    // default button is Yes (Button1) instead of No (Button2), and
                                    // after a successful add the focus goes back to the item grid.
                                    if (globalvarable.view_repeat_kala_yes)
                                    {
                                        if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            // The numb dialog gets the price level from
                                            // tb_pricestut, the invoice number, the warehouse and
                                            // the item id. An OK result clears the invoice-grid
                                            // filter and reloads both grids.
                                            var pric = Convert.ToInt32(this.tb_pricestut.Text);
                                            var numbfactor = Convert.ToInt32(this.tb_17.Text);
                                            var anbar = Convert.ToInt32(this.tb_idanbar.Text);
                                            var idcoding = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value);
                                            numb frm = new numb(anbar, idcoding, numbfactor, pric);
                                            frm.Owner = this;
                                            myclass.s.showf_showdialog(frm);
                                            if (frm.DialogResult == DialogResult.OK)
                                            {
                                                this.tb_search_factor.Text = "%%";
                                                this.sstr_factor = "";
                                                this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                                                this.sstr = "";
                                                this.refresh_dg_agnas();
                                                this.dg_agnasa1.Focus();
                                            }
                                            frm.Dispose();
                                        }
                                        return;
                                    }
                                    if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        var pric = Convert.ToInt32(this.tb_pricestut.Text);
                                        var numbfactor = Convert.ToInt32(this.tb_17.Text);
                                        var anbar = Convert.ToInt32(this.tb_idanbar.Text);
                                        var idcoding = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value);
                                        numb frm = new numb(anbar, idcoding, numbfactor, pric);
                                        frm.Owner = this;
                                        myclass.s.showf_showdialog(frm);
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            this.tb_search_factor.Text = "%%";
                                            this.sstr_factor = "";
                                            this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                                            this.sstr = "";
                                            this.refresh_dg_agnas();
                                            this.dg_agnasa1.Focus();
                                        }
                                        frm.Dispose();
                                    }
                                    return;
                                }
                            }
                        }

                        if (ktype == 2)
                        {
                            // Rows with ktype 2 need the per-heading permission from cup2 with
                            // arguments 3, 1 and 0 for this id. Account number 1 is always refused
                            // here. The khadamat dialog gets this form and handles its own saving,
                            // and no grid refresh follows it here.
                            var idcoding = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value.ToString());
                            if (!mainclass.cup2(idcoding, 3, 1, 0))
                            {
                                MessageBox.Show("شما اجازه ثبت اطلاعات برای این سر فصل را ندارید");
                                return;
                            }

                            if (Convert.ToInt32(this.tb_17.Text) == 1)
                            {
                                MessageBox.Show("امکان فروش خدمات به شماره حساب یک وجود ندارد چون این حساب برای ثبت ضایعات کالا در نظر گرفته شده است");
                                return;
                            }

                            khadamat frm = new khadamat(this);
                            frm.Owner = this;
                            myclass.s.showf_showdialog(frm);
                            frm.Dispose();
                            return;
                        }
                        else
                        {
                            // This is the normal goods path, with the same dialog and refresh as
                            // the repeat-confirm branches. Unlike the view_repeat_kala_yes branch,
                            // it does not move focus back to the item grid.
                            var pric = Convert.ToInt32(this.tb_pricestut.Text);
                            var numbfactor = Convert.ToInt32(this.tb_17.Text);
                            var anbar = Convert.ToInt32(this.tb_idanbar.Text);
                            var idcoding = Convert.ToInt32(this.dg_agnasa1.GetRow().Cells["id"].Value);
                            numb frm = new numb(anbar, idcoding, numbfactor, pric);
                            frm.Owner = this;
                            myclass.s.showf_showdialog(frm);
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                this.tb_search_factor.Text = "%%";
                                this.sstr_factor = "";
                                this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                                this.sstr = "";
                                this.refresh_dg_agnas();
                            }
                            frm.Dispose();
                        }

                        break;

                    case Keys.Right:
                        this.sstr = "";
                        this.tb_show_search.Text = sstr;
                        // With invoice lines present, focus moves to the invoice grid and
                        // incremental search is turned off. With no lines, the search is reset and
                        // the handler returns, so the focus stays on the item grid.
                        if ((globalvarable.nag_forosh) || (Convert.ToInt32(this.tb_idanbar.Text.Trim()) == 1))
                        {
                            globalvarable.ns = true;
                        }
                        else
                        {
                            globalvarable.ns = false;
                        }

                        if (this.dg_factora1.RecordCount > 0)
                        {
                            this.dg_factora1.Focus();
                            this.refresh_dg_agnas();
                        }
                        else
                        {
                            this.sstr = "";
                            this.tb_show_search.Text = sstr;
                            this.tb_search.Text = "";
                            this.tb_search.Text = "%%";
                            this.refresh_dg_agnas();
                            return;
                        }

                        try
                        {
                            // Turning off incremental search and clearing the search column is
                            // best effort. Any exception from the grid is ignored.
                            this.dg_agnasa1.IncrementalSearchMode = IncrementalSearchMode.None;
                            this.dg_agnasa1.SearchColumn = null;
                        }
                        catch
                        {
                        }
                        break;
                    case Keys.Left:
                        // Left always resets the item search to "%%", reloads the grid, turns off
                        // incremental search and returns. It does not reach the Ctrl+Shift block.
                        if ((globalvarable.nag_forosh) || (Convert.ToInt32(this.tb_idanbar.Text.Trim()) == 1))
                        {
                            globalvarable.ns = true;
                        }
                        else
                        {
                            globalvarable.ns = false;
                        }

                        sstr = "";
                        this.tb_show_search.Text = sstr;
                        this.tb_search.Text = "";
                        this.tb_search.Text = "%%";
                        this.refresh_dg_agnas();
                        try
                        {
                            this.dg_agnasa1.IncrementalSearchMode = IncrementalSearchMode.None;
                            this.dg_agnasa1.SearchColumn = null;
                        }
                        catch
                        {
                        }
                        return;
                    case Keys.F2:
                        // Plain F2 opens the price-change dialog only for goods rows and only with
                        // permission 277. Rows with ktype 2 are ignored without a message.
                        if (this.dg_agnasa1.RowCount <= 0) return;
                        if (ktype == 2) return;
                        if (!mainclass.cup(277))
                        {
                            MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // The row id's text is passed through mainclass.Nz with "0" as its second
                        // argument before it is converted to an integer.
                        var frm1 = new chprice(Convert.ToInt32(mainclass.Nz(this.dg_agnasa1.GetRow().Cells["id"].Value.ToString(), "0")))
                        {
                            Owner = this
                        };
                        myclass.s.showf_showdialog(frm1);
                        frm1.Dispose();
                        break;

                    case Keys.F10:
                        // shift_f10 suppresses one F10 press: the flag is cleared and the card
                        // dialog is skipped that time. The next F10 opens the dialog.
                        if (shift_f10)
                        {
                            shift_f10 = false;
                            break;
                        }

                        var frm2 = new cast_kala_cardex(this)
                        {
                            Owner = this
                        };
                        myclass.s.showf_showdialog(frm2);
                        frm2.Dispose();
                        break;

                    case Keys.Up:
                        break;
                }

                // This block runs after the switch whenever Control and Shift are both held and no
                // earlier branch returned. With permission 3 it opens anbarchoic, which is given
                // this form.
                if (e.Control == true)
                {
                    if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                    {
                        if ((e.Modifiers & Keys.Control) == Keys.Control)
                        {
                            if (!mainclass.cup(3))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            var frm = new anbarchoic(this);
                            myclass.s.showf_center(frm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the purchase entry. It needs permission 8 and an open posting period. An open
        /// "bay" form is only focused. Otherwise an open "cast" form is reused and marked with Tag
        /// "bay". If neither is open, a new cast form tagged "bay" is shown as a dialog and
        /// disposed afterwards.
        /// </summary>
        private void bt_factorkharid_a1_Click(object sender, EventArgs e)
        {
            this.bt_factorkharid_a1.Focus();
            if (!mainclass.cup(8))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            Form frm_buy = (bay)Application.OpenForms["bay"];
            if (frm_buy != null)
            {
                frm_buy.Focus();
            }
            else
            {
                Form frm_sale = (cast)Application.OpenForms["cast"];
                if (frm_sale != null)
                {
                    frm_sale.Tag = "bay";
                    frm_sale.Focus();
                }
                else
                {
                    var frm = new cast(this) { Tag = "bay" };
                    myclass.s.showf_showdialog(frm);
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the accounting voucher for the current account. An already open sanad form is only
        /// focused. When tb_17 is "0" or not numeric, a message is shown. Account 1 returns without
        /// any message. For any other account, the voucher form is shown centred, and then
        /// refresh_screen2 is called with the account number.
        /// </summary>
        private void bt_sanadmali_a1_Click_1(object sender, EventArgs e)
        {
            this.bt_sanadmali_a1.Focus();
            if (!mainclass.cup(53))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            Form frm = (sanad)Application.OpenForms["sanad"];
            if (frm != null)
            {
                frm.Focus();
            }
            else if (this.tb_17.Text == "0" || !mainclass.IsNumeric(this.tb_17.Text, "", 0, 0))
            {
                MessageBox.Show("هيچ حسابي باز نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                if (Convert.ToInt32(this.tb_17.Text) == 1)
                {
                    return;
                }

                var frm3 = new sanad(this);
                myclass.s.showf_center(frm3);
                refresh_screen2(Convert.ToInt64(this.tb_17.Text));
            }
        }

        /// <summary>
        /// Handles keys on the invoice-lines grid. KeyValue 17 is the virtual-key code of the Ctrl
        /// key, so pressing Ctrl sets the ctrl field to 1. Pause clears the grid's sorting, and as
        /// on the item grid it does not stop the handler.
        /// </summary>
        private void dg_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 17)
            {
                this.ctrl = 1;
            }

            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_factora1);
            }

            if (this.dg_factora1.Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Tab:
                        this.bt_bazhesab_a1.Focus();
                        break;

                    case Keys.Space:
                        // When active_lot is 1, Space runs the column-button handler with null
                        // event arguments.
                        if (globalvarable.active_lot == 1)
                        {
                            this.dg_factora1_ColumnButtonClick(sender, (ColumnActionEventArgs)null);
                        }
                        break;

                    case Keys.Return:
                        // Enter edits the selected line. The warehouse permission is checked
                        // against the line's own idanbar, not tb_idanbar. The line id is also put
                        // into tb_idprctmp of the dialog.
                        if (this.dg_factora1.RowCount <= 0) return;

                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(this.dg_factora1.GetRow().Cells["idanbar"].Value)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        var idcast2 = Convert.ToInt32(this.dg_factora1.GetRow().Cells["id"].Value);
                        var numbfactor = Convert.ToInt32(this.tb_17.Text);
                        var anbar = Convert.ToInt32(this.dg_factora1.GetRow().Cells["idanbar"].Value);
                        var idcoding = Convert.ToInt32(this.dg_factora1.GetRow().Cells["cod"].Value);
                        var frm = new numb_factor(anbar, idcoding, numbfactor, idcast2);
                        frm.tb_idprctmp.Text = this.dg_factora1.GetRow().Cells["id"].Value.ToString();
                        myclass.s.showf_showdialog(frm);
                        // On OK, both grids are reloaded and focus goes to the item grid. When
                        // invoice lines remain, the code below moves focus back to the invoice
                        // grid and reselects the edited line by id, so the item-grid focus holds
                        // only when the invoice is empty.
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                            this.refresh_dg_agnas();
                            this.dg_agnasa1.Focus();
                        }
                        frm.Dispose();
                        if (this.dg_factora1.RowCount > 0)
                        {
                            this.dg_factora1.Focus();
                            try
                            {
                                // Finding the line by id puts the selection back on the same
                                // record even if the reload changed the row order. A failed search
                                // is ignored.
                                this.dg_factora1.Find(this.dg_factora1.RootTable.Columns["id"], ConditionOperator.Equal, idcast2, 0, 1);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            this.dg_agnasa1.Focus();
                        }
                        break;

                    case Keys.Delete:
                        // The line is deleted only when its id and idcast cells are numeric, the
                        // user may use its warehouse, and, when tb_17's invoice has a positive
                        // tb_ch, the user has permission 531. A failed check shows a message or
                        // simply returns.
                        if (this.dg_factora1.RowCount < 1) return;
                        if (string.IsNullOrEmpty((this.dg_factora1.GetRow().Cells["id"]).ToString().Trim()) == true)
                        {
                            return;
                        }

                        int irc = -1;
                        int id, idc, fl, ina;
                        id = -1;
                        idc = -1;
                        fl = -1;
                        irc = -1;
                        fl = 0;
                        ina = 0;
                        if (!(mainclass.IsNumeric(this.dg_factora1.GetRow().Cells["id"].Value.ToString(), "", 0, 0)))
                        {
                            return;
                        }

                        if (!(mainclass.IsNumeric(this.dg_factora1.GetRow().Cells["idcast"].Value.ToString(), "", 0, 0)))
                        {
                            return;
                        }

                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(this.dg_factora1.GetRow().Cells["idanbar"].Value)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (!(string.IsNullOrEmpty(this.tb_ch.Text.Trim())))
                        {
                            if (Convert.ToDecimal(this.tb_ch.Text.Trim()) > 0)
                            {
                                if (!mainclass.cup(531))
                                {
                                    MessageBox.Show("شما مجوز حذف کالا از فاکتور در حال تغییر را ندارید", "حسابداری صبا");
                                    return;
                                }
                            }
                        }

                        id = Convert.ToInt32(this.dg_factora1.GetRow().Cells["id"].Value);
                        idc = Convert.ToInt32(this.dg_factora1.GetRow().Cells["idcast"].Value);
                        fl = Convert.ToInt32(this.dg_factora1.GetRow().Cells["flag"].Value);
                        // The row index is saved before the delete so the selection can be put
                        // back near the same place after the reload.
                        irc = this.dg_factora1.GetRow().RowIndex;
                        run_sp.run_sp_del_from_prctmp(id, idc, fl);
                        // The grid is reloaded only further down, so the current row's cod, numb
                        // and price cells are still read here. When chk_numb_edit returns an idn
                        // above 0 in its first table and a row in its second, the removal is also
                        // recorded through insert_yadfactor_kala with kind 2 and that second
                        // table's numfact.
                        DataSet ds = run_sp.chk_numb_edit(Convert.ToInt32(this.tb_17.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt64(ds.Tables[0].Rows[0]["idn"]) > (long)0)
                            {
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    var nfact = mainclass.Nz(ds.Tables[1].Rows[0]["numfact"].ToString(), "0");
                                    var p = Convert.ToDecimal(this.dg_factora1.GetRow().Cells["price"].Value);
                                    run_sp.insert_yadfactor_kala(Convert.ToInt32(this.dg_factora1.GetRow().Cells["cod"].Value), 2, nfact, idc, Convert.ToDecimal(this.dg_factora1.GetRow().Cells["numb"].Value), p);
                                }
                            }
                        }
                        ds.Dispose();
                        run_sp.calc_chk_prc(Convert.ToInt32(this.dg_factora1.GetRow().Cells["cod"].Value), Convert.ToInt32(this.tb_17.Text));
                        this.refresh_dg_agnas();
                        this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                        try
                        {
                            // If the delete emptied the grid while a filter was active, the filter
                            // is cleared and the grid reloaded instead of moving focus. With no
                            // filter, focus goes to the item grid.
                            if (this.dg_factora1.RowCount < 1)
                            {
                                if ((string.IsNullOrEmpty(this.tb_search_factor.Text.Trim()) || this.tb_search_factor.Text == "%%") && string.IsNullOrEmpty(this.sstr_factor.Trim()))
                                {
                                    this.dg_agnasa1.Focus();
                                }
                                else
                                {
                                    this.sstr_factor = "";
                                    this.tb_search_factor.Text = "";
                                    this.tb_search_factor.Text = "%%";
                                    this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                                }
                                return;
                            }

                            // After MoveLast, the current index is the last row. For example, with
                            // five lines (0–4), deleting index 4 leaves indices 0–3, and since 4 >
                            // 3 the line at index 3 is found by id. Deleting index 1 instead gives
                            // 1 ≤ 3, so MoveTo(1) selects the line that followed the deleted one.
                            this.dg_factora1.MoveLast();
                            if (irc > this.dg_factora1.GetRow().RowIndex)
                            {
                                var idd = Convert.ToInt32(this.dg_factora1.GetRow(irc - 1).Cells["id"].Value);
                                this.dg_factora1.Find(this.dg_factora1.RootTable.Columns["id"], ConditionOperator.Equal, idd, 0, 1);
                            }
                            else
                            {
                                this.dg_factora1.MoveTo(irc);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case Keys.Control:
                        this.ctrl = 1;
                        break;

                    case Keys.Left:
                        // Left first clears an active invoice filter. Only when no filter remains,
                        // meaning the text is empty or "%%" and sstr_factor is empty, does it move
                        // focus to the item grid.
                        if ((string.IsNullOrEmpty(this.tb_search_factor.Text.Trim()) || this.tb_search_factor.Text == "%%") && string.IsNullOrEmpty(this.sstr_factor))
                        {
                            this.dg_agnasa1.Focus();
                        }
                        else
                        {
                            this.sstr_factor = "";
                            this.tb_search_factor.Text = "";
                            this.tb_search_factor.Text = "%%";
                            this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                        }

                        break;

                    case Keys.Right:
                        // Right always clears the invoice filter and reloads the lines. It returns
                        // without any further handling.
                        this.sstr_factor = "";
                        this.tb_search_factor.Text = "";
                        this.tb_search_factor.Text = "%%";
                        this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                        return;

                    case Keys.Up:
                        break;
                }
            }
        }

        /// <summary>
        /// Each selection change on a visible, non-empty item grid stops and restarts
        /// timer_refrsh_prices. Because of that, quick moves through the rows keep pushing the tick
        /// back, and it fires only once the selection has stayed put for a full interval.
        /// </summary>
        private void dg_agnas_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dg_agnasa1.RecordCount > 0)
            {
                if (this.dg_agnasa1.Visible)
                {
                    this.timer_refrsh_prices.Stop();
                    this.timer_refrsh_prices.Start();
                    this.timer_refrsh_prices.Enabled = true;
                }
            }
        }
    }
}
