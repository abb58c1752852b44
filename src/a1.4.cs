/*
 * Keyboard and button handlers for a form with two grids: dg_agnasa1 lists items and dg_factora1
 * lists the rows already entered for the account whose id is in tb_17. Enter on an item row runs a
 * chain of permission and state checks. It then opens the numb dialog, or khadamat for ktype 2
 * rows, and on OK refreshes the factor grid before the item grid. Enter and Delete on a factor row
 * edit or remove it through run_sp, then restore the selection. Both grids share search state
 * through sstr, sstr_factor and the tb_search boxes, where "%%" means no filter. Each
 * data-changing path reads the grid's current row before any refresh replaces it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using CYVELIN;
using System.Timers;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class a1 : orginal1
    {
        /// <summary>
        /// Pause clears the grid's sorts even when the grid is hidden; every other key is handled
        /// only while dg_agnasa1 is visible. Ctrl combinations are tested first and mostly return
        /// early. Plain keys then go through the switch, and a final Ctrl+Shift check runs for any
        /// key that got that far.
        /// </summary>
        private void dg_agnas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_agnasa1);
            }
            if (dg_agnasa1.Visible == true)
            {

                // ktype is read once per key press from the current row; rows with ktype 2 take
                // separate paths in several keys below.
                int ktype = 0;
               


                try
                {
                    ktype = Convert.ToInt32(dg_agnasa1.GetRow().Cells["ktype"].Value.ToString());
                }
                catch (Exception)
                {

                    // Any exception while reading or converting the cell leaves ktype at 0, so the
                    // row is then handled like an ordinary ktype, never the ktype 2 path.
                    ktype = 0;
                }

                if (e.Control)
                {
                    // Ctrl+F10 always returns, including for ktype 2 rows where it does nothing,
                    // so it never reaches the plain F10 case in the switch.
                    if (e.KeyCode == Keys.F10)
                    {
                        if (ktype != 2)
                        {
                            if (!mainclass.cup(67))
                            {
                                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }

                            // A negative Row means no current row, so there is no item id to pass
                            // on.
                            if (dg_agnasa1.Row < 0)
                            {
                                return;
                            }
                           
                            totcardex gt;

                            gt = new totcardex();
                           
                            // The card form receives the warehouse id and the row's id through its
                            // text boxes, and both are set before the form is shown.
                            gt.tb_idanbar_kardex.Text = tb_idanbar.Text;
                            gt.tb_idkala_kardex.Text = dg_agnasa1.GetRow().Cells["id"].Value.ToString();                        


                            myclass.s.showf_center(gt);

                           
                        }
                        return;
                    }

                    if (e.KeyCode == Keys.F2)
                    {
                        // Ctrl+F2 sends the negation of the row's spec value, so it toggles the
                        // flag: spec true sends false, and spec false sends true. The refresh then
                        // shows the stored result.
                        bool string1 = false;
                        if (Convert.ToBoolean(dg_agnasa1.GetRow().Cells["spec"].Value))
                        {
                            string1 = false;
                        }
                        else
                        {
                            string1 = true;
                        }
                       
                            run_sp.change_spec_prc(Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value), string1, ktype);
                            refresh_dg_agnas();
                            return;
                        
                    }
                    // Ctrl+F5 toggles idcast_serch between 0 and the account id from tb_17, and
                    // both branches clear the search. This branch has no return, so control
                    // continues into the switch, which has no F5 case.
                    if (e.KeyCode == Keys.F5)
                    {
                        if (idcast_serch == 0)
                        {
                            idcast_serch = Convert.ToInt32(tb_17.Text);
                            sstr = "";
                            tb_show_search.Text = sstr;
                            // Clearing the box before writing "%%" makes the assignment a real
                            // change even if the box already held "%%", so a TextChanged handler
                            // on it would fire.
                            tb_search.Text = "";
                            tb_search.Text = "%%";
                            refresh_dg_agnas();
                        }
                        else
                        {
                            idcast_serch = 0;
                            sstr = "";
                            tb_show_search.Text = sstr;
                            tb_search.Text = "";
                            tb_search.Text = "%%";
                            refresh_dg_agnas();
                        }
                    }
                }
              
                switch (e.KeyCode)
                {
                    case Keys.Tab:
                        bt_bazhesab_a1.Focus();
                        break;
                    case Keys.Return:
                   
                        // Suppressing the key press keeps the grid from also acting on Enter.
                        e.SuppressKeyPress = true;
                        // A running barcode timer means a refresh is still pending; it is stopped
                        // and the refresh is done now, so the row read below comes from the
                        // updated list.
                        if(timer_barcod.Enabled==true)
                            {
                                timer_barcod.Enabled = false;
                                refresh_dg_agnas();
                            }

                        if (!(dg_agnasa1.RowCount>0))
                            return;
                        // The guards run in this order, and each one shows a message and returns:
                        // period permission, warehouse access, any existing anbargardani rows, an
                        // edit in progress for this account, and then the cup checks.
                        if (!run_sp.chk_permis_sanad())
                        {
                            MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(tb_idanbar.Text)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (mainclass.Dcount("id2", "anbargardani", "") >0)
                        {
                            MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت فاکتور فروش وجود ندارد", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (main.chk_edit_bay(Convert.ToInt32(tb_17.Text)))
                        {
                            MessageBox.Show("یک فاکتور خرید این طرف حساب در حال ویرایش است و امکان اضافه کردن کالا  به فاکتور فروش تا پایان این ویرایش وجود ندارد");
                            return;
                        }

                        if (!((string.IsNullOrEmpty(tb_ch.Text))))
                        {
                            // The single & evaluates mainclass.cup(532) even when tb_ch is zero.
                            // Only a positive tb_ch together with a failed check blocks the entry.
                            if ((Convert.ToDecimal(tb_ch.Text.Trim()) > 0) & (!mainclass.cup(532)))
                            {
                                MessageBox.Show("شما مجوز اضافه کردن کالا به فاکتور در حال تغییر را ندارید", "حسابداری صبا");
                                return;
                            }

                        }

                        if (!mainclass.cup(1))
                        {
                            MessageBox.Show("شما مجوز فروش كالا را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        
                        
                        // search_stut is set true before search_prc so that a false value
                        // afterwards can only come from that call. It is reset to true before
                        // returning, so the next Enter starts from true.
                        search_stut = true;
                        search_prc();
                        if (!search_stut)
                        {
                            search_stut = true;
                            return;
                        }
                        // lockstut is a field, so it is read again after main.match runs; a value
                        // of -1 at that point stops the entry.
                        lockstut = Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value);
                        if (ktype != 2)
                        {
                            main.match("prc", lockstut);
                        }

                        if (lockstut == -1)
                        {
                            return;
                        }

                        // ns becomes true only when nag_forosh is set and the warehouse id is 1;
                        // any other case sets it false.
                        if ((globalvarable.nag_forosh == true && Convert.ToInt32(tb_idanbar.Text) == 1))
                        {
                            globalvarable.ns = true;
                        }
                        else
                        {
                            globalvarable.ns = false;
                        }
                        rpti.userset();
                        // The count calculation runs only when use_calc_numb is on and the row is
                        // not ktype 2. rpti.userset is called both before and after it.
                        if (globalvarable.use_calc_numb)
                        {
                            if (ktype != 2)
                            {
                                run_sp.calculate_numbprc(1, Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value));
                            }
                        }
                        rpti.userset();
                   
                        // The duplicate check applies only to non-ktype-2 rows with
                        // view_repeat_kala on. When the item is already in this account's list,
                        // the user must confirm. Both answers return, so a duplicate never reaches
                        // the general dialog further down.
                        if (ktype != 2)
                        {
                            if (globalvarable.view_repeat_kala)
                            {
                                if (run_sp.chk_repeat_kala_fnumb(Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value), Convert.ToInt32(tb_17.Text)))
                                {
                                    // view_repeat_kala_yes only decides which button is the
                                    // default: Yes (Button1) in this branch, No (Button2) in the
                                    // other branch.
                                    if (globalvarable.view_repeat_kala_yes)
                                    {
                                        if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            MessageBox.Show("a1-15");
                                                    int value = Convert.ToInt32(tb_pricestut.Text);
                                                    int idfactor = Convert.ToInt32(tb_17.Text);
                                                    int idanbar2 = Convert.ToInt32(tb_idanbar.Text);
                                                    int id1 = Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value);
                                                    // numb takes the warehouse id, the item id, the
                                                    // account id from tb_17 and the tb_pricestut value
                                                    // in that order; the general path below builds it
                                                    // the same way.
                                                    numb gh = new numb(idanbar2, id1, idfactor, value);
                                                    gh.Owner = this;

                                                    myclass.s.showf_showdialog(gh);

                                                    // On OK the factor search is reset and the factor
                                                    // grid is refreshed before the item grid; focus then
                                                    // returns to the item grid.
                                                    if (gh.DialogResult == DialogResult.OK)
                                                    {
                                                        
                                                        tb_search_factor.Text="%%";
                                                        sstr_factor="";
                                                        refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                                                        sstr = "";
                                                        refresh_dg_agnas();
                                                        dg_agnasa1.Focus();
                                                    }
                                                    // The dialog is disposed whatever DialogResult it
                                                    // returned.
                                                    gh.Dispose();
                                            return;
                                        }

                                        return;
                                    }
                                    else
                                    {
                                        if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                           
                                            int value = Convert.ToInt32(tb_pricestut.Text);
                                            int idfactor = Convert.ToInt32(tb_17.Text);
                                            int idanbar2 = Convert.ToInt32(tb_idanbar.Text);
                                            int id1 = Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value);
                                            numb gg = new numb(idanbar2, id1, idfactor, value);
                                            gg.Owner = this;

                                            myclass.s.showf_showdialog(gg);

                                            if (gg.DialogResult == DialogResult.OK)
                                            {
                                               
                                                tb_search_factor.Text="%%";
                                                sstr_factor="";
                                                refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                                                sstr = "";
                                                refresh_dg_agnas();
                                                dg_agnasa1.Focus();
                                            }
                                            gg.Dispose();
                                            return;
                                        }
                                        return;
                                    }
                                }
                            }
                        }
                      
                        // ktype 2 rows need cup2 permission for the row id and are refused when
                        // tb_17 is 1. They open khadamat with this form instead of numb, and no
                        // grid is refreshed afterwards on this path.
                        if (ktype==2)
                        {
                            int id2;
                            id2 = Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value.ToString());

                            if (!mainclass.cup2(id2, 3, 1, 0))
                            {
                                MessageBox.Show("شما اجازه ثبت اطلاعات برای این سر فصل را ندارید");
                                return;
                            }


                          
                            if (Convert.ToInt32(tb_17.Text) == 1)
                            {
                                MessageBox.Show("امکان فروش خدمات به شماره حساب یک وجود ندارد چون این حساب برای ثبت ضایعات کالا در نظر گرفته شده است");
                                return;
                            }

                        
                         

                          
                            khadamat fk = new khadamat(this);
                            fk.Owner = this;
                           
                            myclass.s.showf_showdialog(fk);
                            fk.Dispose();
                            return;

                        }
                        // This is the general path for non-ktype-2 rows that passed every check
                        // above. It matches the duplicate path except that on OK focus is not
                        // moved back to the item grid.
                        int value1 = Convert.ToInt32(tb_pricestut.Text);
                        int idfactor1 = Convert.ToInt32(tb_17.Text);
                        int idanbar = Convert.ToInt32(tb_idanbar.Text);
                       
                        int id = Convert.ToInt32(dg_agnasa1.GetRow().Cells["id"].Value);
                      
                            numb dialog = new numb(idanbar, id, idfactor1, value1);
                            dialog.Owner = this;
                           
                            myclass.s.showf_showdialog(dialog);

                            if (dialog.DialogResult == DialogResult.OK)
                            {
                                
                                tb_search_factor.Text="%%";
                                sstr_factor="";
                                refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                                sstr="";
                                refresh_dg_agnas();
                                
                            }
                            dialog.Dispose();
                        break;

            
                    // Plain F2 opens chprice only for non-ktype-2 rows and only when cup(277)
                    // passes. On an empty grid, or for ktype 2 rows, nothing happens.
                    case Keys.F2:

                        if (dg_agnasa1.RowCount > 0)
                        {
                            if (ktype != 2)
                            {
                                if (!mainclass.cup(277))
                                {
                                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }

                                chprice chprice1;
                                // The row id passes through mainclass.Nz with "0" before
                                // conversion.
                                chprice1 = new chprice(Convert.ToInt32(mainclass.Nz(dg_agnasa1.GetRow().Cells["id"].Value.ToString(), "0")));
                                chprice1.Owner = this;
                               

                                myclass.s.showf_showdialog(chprice1);
                                chprice1.Dispose();
                            }
                        }
                        break;


                    case Keys.F10:
                        // A true shift_f10 consumes this F10 and is cleared, so the F10 after it
                        // opens cast_kala_cardex.
                        if (shift_f10)
                        {
                            shift_f10 = false;
                            return;
                        }
                        cast_kala_cardex cg;

                        cg = new cast_kala_cardex(this);
                        cg.Owner = this;

                        myclass.s.showf_showdialog(cg);
                        cg.Dispose();

                         break;

                    // Right has no body of its own and shares Left's code; the key is tested again
                    // below to split the two.
                    case Keys.Right:

                    case Keys.Left:
                        sstr = "";
                        tb_show_search.Text = sstr;
                        // ns becomes false only when nag_forosh is false and the warehouse id is
                        // not 1; otherwise it becomes true.
                        if (globalvarable.nag_forosh == false && Convert.ToInt32(tb_idanbar.Text.Trim()) != 1)
                            globalvarable.ns = false;
                        else
                            globalvarable.ns = true;

                        if (e.KeyCode == Keys.Right)
                        {
                            
                           // Right moves to the factor grid only if it has records. With an empty
                           // factor grid the item search is reset instead and the method returns,
                           // so incremental search stays as it was.
                           if (dg_factora1.RecordCount >0)
                            {
                                dg_factora1.Focus();
                                refresh_dg_agnas();

                            }
                            else
                            {
                                sstr = "";
                                tb_show_search.Text = sstr;
                                tb_search.Text = "";
                                tb_search.Text = "%%";
                                refresh_dg_agnas();
                                return;
                            }
                            try
                            {
                                // Incremental search on the item grid is turned off once focus
                                // leaves it, and any error from doing so is ignored.
                                dg_agnasa1.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                                dg_agnasa1.SearchColumn = null;
                            }
                            catch { }
                        }
                        else
                        {

                            // Left stays on the item grid: it clears the search, refreshes, turns
                            // off incremental search and returns, skipping the final Ctrl+Shift
                            // check.
                            sstr = "";
                            tb_show_search.Text = sstr;
                            tb_search.Text = "";
                            tb_search.Text = "%%";
                            refresh_dg_agnas();
                            try
                            {
                                dg_agnasa1.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                                dg_agnasa1.SearchColumn = null;
                            }
                            catch { }
                            return;
                        }
                        break;
                    case Keys.Up:
                        break;
                 
                }
                // This runs after the switch, so any key held with Ctrl and Shift that did not
                // return earlier (Ctrl+Shift+Tab, for example) opens anbarchoic once cup(3)
                // passes.
                if (e.Control)
                {
                    if ((e.Modifiers & Keys.Shift) == Keys.Shift & (e.Modifiers & Keys.Control) == Keys.Control)
                    {
                        if (!mainclass.cup(3))
                        {
                            MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                       
                        anbarchoic sgh;

                        sgh = new anbarchoic(this);

                        myclass.s.showf_center(sgh);
                       
                    }
                }
           
            }
          

        }

        /// <summary>
        /// Requires cup(8) and period permission. It then reuses an open "bay" form, or an open
        /// "cast" form marked with Tag "bay", and creates a new cast form only when neither is
        /// open.
        /// </summary>
        private void bt_factorkharid_a1_Click(object sender, EventArgs e)
        {
            bt_factorkharid_a1.Focus();
            if (!mainclass.cup(8))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {

               
                // Indexing OpenForms by a string finds a form by its Name and gives null when none
                // matches.
                bay ss1 =(bay)Application.OpenForms["bay"];
                if (ss1 != null)
                {
                    ss1.Focus();
                }
                else if ((Application.OpenForms["cast"] != null))
                {
                    cast cf = (cast)Application.OpenForms["cast"];

                    // The existing cast form is marked with the same Tag a new one receives below,
                    // then brought forward.
                    cf.Tag = "bay";

                    cf.Focus();
                   
                }
                else
                {

                    cast cj = new cast(this);
                    cj.Tag = "bay";
                    myclass.s.showf_showdialog(cj);
                    cj.Dispose();
                }
            }
        }

        /// <summary>
        /// Requires cup(53). An open sanad form is only focused. A new one needs tb_17 to be
        /// numeric and not "0", and account 1 returns with no message.
        /// </summary>
        private void bt_sanadmali_a1_Click_1(object sender, EventArgs e)
        {
            bt_sanadmali_a1.Focus();
            if (!mainclass.cup(53))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                sanad sss=(sanad)Application.OpenForms["sanad"];
                if (sss != null)
                {
                    sss.Focus();
                  
                }
                else if (tb_17.Text == "0" || !(mainclass.IsNumeric(tb_17.Text, "")))
                {
                    MessageBox.Show("هيچ حسابي باز نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    if (Convert.ToInt32(tb_17.Text) == 1)
                    {
                       
                        return;
                       
                    }

                    CYVELIN.sanad sanad = new sanad(this);
                

                    myclass.s.showf_center(sanad);

                        // refresh_screen2 runs as soon as showf_center returns, with tb_17
                        // converted to a long.
                        refresh_screen2(Convert.ToInt64(tb_17.Text.ToString()));
                }
            }
        }

        /// <summary>
        /// Handles keys on the factor grid. Enter edits the current row, Delete removes it, Left
        /// and Right manage the factor search, and Space calls the column button handler when lots
        /// are active.
        /// </summary>
        private void dg_factor_KeyDown(object sender, KeyEventArgs e)
        {

            // Key value 17 is the Windows virtual-key code for Ctrl; pressing it sets the ctrl
            // field.
            if (e.KeyValue == 17)
            {
                ctrl = 1;
            }
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_factora1);
            }
            if ((dg_factora1.Visible == true))
            {
                switch (e.KeyCode)
                {
                    case Keys.Tab:
                        bt_bazhesab_a1.Focus();
                        break;
                    case Keys.Space:
                      
                        if (globalvarable.active_lot == 1)
                        {
                            // The column button handler receives null event args on this path, so
                            // it must not depend on them when called from here.
                            Janus.Windows.GridEX.ColumnActionEventArgs e1 = null;

                            dg_factora1_ColumnButtonClick(sender, e1);
                        }
                        break;
                    case Keys.Return:
                        e.SuppressKeyPress = true;
                        if (!(dg_factora1.RowCount > 0))
                            break;
                        // The warehouse permission is checked against the row's own idanbar, not
                        // tb_idanbar.
                        if (!(run_sp.chk_anbar_permision(Convert.ToInt32(dg_factora1.GetRow().Cells["idanbar"].Value))))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        }
                        // idrow is saved before the dialog opens so the same row can be found
                        // again after the grids are refreshed.
                        int idrow = Convert.ToInt32(dg_factora1.GetRow().Cells["id"].Value);
                        // numb_factor gets the row's warehouse, its cod, the account id and the
                        // row id. The row id is also written into tb_idprctmp.
                        CYVELIN.numb_factor dialog1 = new CYVELIN.numb_factor(Convert.ToInt32(dg_factora1.GetRow().Cells["idanbar"].Value), Convert.ToInt32(dg_factora1.GetRow().Cells["cod"].Value), Convert.ToInt32(tb_17.Text), idrow);
                        dialog1.tb_idprctmp.Text = dg_factora1.GetRow().Cells["id"].Value.ToString();

                        myclass.s.showf_showdialog(dialog1);
                            if (dialog1.DialogResult == DialogResult.OK)
                            {
                               
                                refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                                refresh_dg_agnas();
                                dg_agnasa1.Focus();
                            }
                        dialog1.Dispose();
                        // Whatever the dialog returned, focus goes back to the factor grid and the
                        // edited row is searched by id whenever rows remain. This replaces the
                        // focus set on the item grid after OK, and a failed search is ignored.
                        if(dg_factora1.RowCount>0)
                        {
                            dg_factora1.Focus();
                            try
                            {
                                dg_factora1.Find(dg_factora1.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idrow, 0, 1);
                            }
                            catch
                            { }
                        }
                        else
                        {
                            dg_agnasa1.Focus();
                        }
                        break;

                    case Keys.Left:
                        // With no factor filter active (an empty box or "%%", and an empty
                        // sstr_factor), Left moves to the item grid. Otherwise the first Left
                        // clears the filter and only a second Left leaves the grid.
                        if ((string.IsNullOrEmpty((tb_search_factor.Text.Trim())) || tb_search_factor.Text == "%%") && string.IsNullOrEmpty(sstr_factor))
                        {
                            dg_agnasa1.Focus();
                        }
                        else
                        {
                            sstr_factor = "";
                            tb_search_factor.Text = "";
                            tb_search_factor.Text = "%%";
                            refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                        
                        }
                        break;
                    // Right always clears the factor filter and stays on the factor grid.
                    case Keys.Right:
                        
                            sstr_factor = "";
                        tb_search_factor.Text = "";
                        tb_search_factor.Text = "%%";
                        refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                        break;

                    case Keys.Delete:
                        if (dg_factora1.RowCount < 1)
                            break;
                        // Empty, non-numeric id or idcast values end the delete silently;
                        // warehouse access and the tb_ch check show a message instead.
                        if ((string.IsNullOrEmpty(dg_factora1.GetRow().Cells["id"].ToString().Trim())))
                            break;
                        int id = -1;
                        int idcast = -1;
                        int rowindex = -1;
                        int flag1 = 0;
                        int idfocusnew=0;
                        if (!(mainclass.IsNumeric(dg_factora1.GetRow().Cells["id"].Value.ToString(), "")))
                        {
                            break;
                        }
                        if (!(mainclass.IsNumeric(dg_factora1.GetRow().Cells["idcast"].Value.ToString(), "")))
                        {
                            break;
                        }
                        if (!(run_sp.chk_anbar_permision(Convert.ToInt32(dg_factora1.GetRow().Cells["idanbar"].Value))))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        }

                       
                        if (!((string.IsNullOrEmpty(tb_ch.Text.Trim()))))
                        {
                            // As with adding, the single & evaluates cup(531) every time, and
                            // deletion is blocked only when tb_ch is positive and that check
                            // fails.
                            if ((Convert.ToDecimal(tb_ch.Text.Trim()) > 0) & (!mainclass.cup(531)))
                            {
                                MessageBox.Show("شما مجوز حذف کالا از فاکتور در حال تغییر را ندارید", "حسابداری صبا");
                                break;
                            }

                        }
                        // id, idcast, flag and the row index are read before the delete so the row
                        // can still be found afterwards.
                        id = Convert.ToInt32(dg_factora1.GetRow().Cells["id"].Value);
                        idcast = Convert.ToInt32(dg_factora1.GetRow().Cells["idcast"].Value);
                        flag1 = Convert.ToInt32(dg_factora1.GetRow().Cells["flag"].Value);
                        rowindex = dg_factora1.GetRow().RowIndex;
                        run_sp.run_sp_del_from_prctmp(id, idcast,flag1);
                   
                     

                        // The grid is not refreshed until after this block, so GetRow still
                        // returns the deleted row, and its cod, numb and price feed the two calls
                        // below.
                        System.Data.DataSet dt20 = run_sp.chk_numb_edit(int.Parse(tb_17.Text.ToString()));
                        if (dt20.Tables[0].Rows.Count > 0)
                        {
                     
                            // insert_yadfactor_kala runs only when the first table's first idn is
                            // positive and the second table has a row supplying numfact.
                            if (Convert.ToInt64(dt20.Tables[0].Rows[0]["idn"]) > 0)
                            {
                                if (dt20.Tables[1].Rows.Count > 0)
                                {
                                    string ss = mainclass.Nz(dt20.Tables[1].Rows[0]["numfact"].ToString(), "0");

                                    decimal ys = Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value);


                                    run_sp.insert_yadfactor_kala(Convert.ToInt32(dg_factora1.GetRow().Cells["cod"].Value),2, ss, idcast, Convert.ToDecimal(dg_factora1.GetRow().Cells["numb"].Value),ys);
                                }
                            }
                           
                        }
                        dt20.Dispose();
                        
                        // calc_chk_prc also uses the deleted row's cod, so it must come before the
                        // refresh.
                        run_sp.calc_chk_prc(Convert.ToInt32(dg_factora1.GetRow().Cells["cod"].Value), int.Parse(tb_17.Text.ToString())); 

                        refresh_dg_agnas();
                        refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                        try
                        {
                            // If the list is empty after the refresh, focus moves to the item grid
                            // when no factor filter is active; otherwise the filter is cleared and
                            // the grid reloaded.
                            if (dg_factora1.RowCount < 1)
                            {
                                if ((string.IsNullOrEmpty(tb_search_factor.Text.Trim()) || tb_search_factor.Text == "%%") && string.IsNullOrEmpty(sstr_factor.ToString().Trim()))
                                {
                                    dg_agnasa1.Focus();
                                }
                                else
                                {
                                    sstr_factor = "";
                                    tb_search_factor.Text = "";
                                    tb_search_factor.Text = "%%";
                                    refresh_dg_factor(Convert.ToInt32(tb_17.Text));

                                }
                                break;
                            }
                            // MoveLast gives the last row's index. If the deleted index is now
                            // past the end, the row before it is selected by id; otherwise MoveTo
                            // selects the row that moved into the gap. Example with 5 rows:
                            // deleting index 4 leaves last index 3, so the row at 3 is selected;
                            // deleting index 2 leaves last index 3, so index 2 is selected.
                            dg_factora1.MoveLast();
                            if (rowindex > dg_factora1.GetRow().RowIndex)
                            {
                               
                                 idfocusnew =Convert.ToInt32(dg_factora1.GetRow(rowindex - 1).Cells["id"].Value);
                                 dg_factora1.Find(dg_factora1.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idfocusnew, 0, 1);                                
                            }
                            else
                            {
                                dg_factora1.MoveTo(rowindex);
                            }
                        }
                        catch (System.Exception)
                        {

                        } 
                       
                        break;
                        
                    case Keys.Up:
                        break;
                  
                    case Keys.Control:
                        ctrl = 1;
                        break;

                }
            }
        }
        
        /// <summary>
        /// Each selection change on a visible, non-empty item grid restarts timer_refrsh_prices.
        /// Stop followed by Start resets the countdown, so the timer fires only after a full
        /// interval with no further selection change.
        /// </summary>
        private void dg_agnas_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_agnasa1.RecordCount > 0)
            {
                if (dg_agnasa1.Visible == true)
                {
                    timer_refrsh_prices.Stop();
                    timer_refrsh_prices.Start();
                    timer_refrsh_prices.Enabled = true;
             
                }
            }

           
        }

    }
}
