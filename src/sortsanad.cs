/*
 * Lists vouchers from dbo.sanad() in a grid, filtered by a date range and an idsanad range, and
 * moves the listed rows into one target voucher, either an existing number typed in sanad_no or a
 * new number from run_sp.numf_kol for a chosen date. The hidden text box st works as a dirty flag:
 * the date boxes' TextChanged handlers set it to "1", and selsql only rebuilds the query when it
 * finds that value. Checkboxes cb1–cb5 tick the grid's taid column for rows whose stut matches a
 * fixed code, and cb8 ticks or clears all rows. bt1_Click checks the inputs first, then calls
 * run_sp.set_sanad_kol once per grid row.
 */
#pragma warning disable CA2211
#pragma warning disable IDE0044
#pragma warning disable IDE1006
#pragma warning disable CS0108

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Resources;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class sortsanad : orginal1
    {
        /// <summary>
        /// Guard flag: cb8 sets it to 1 while it changes cb1–cb7, so ch_sel returns at once instead
        /// of rescanning the grid that cb8 has already updated. It is always restored to 0
        /// afterwards.
        /// </summary>
        int update_stut = 0;
        public sortsanad()
        {
            InitializeComponent();
        }


        private void sortsanad_Load(object sender, EventArgs e)
        {
            // Setup order matters: the two date assignments below raise TextChanged, which sets st
            // to "1". That is why the selsql call at the end of Load runs the first query instead
            // of returning early.
            rpti.userset();
            if(globalvarable.grid_setting==true)
            {
                // Applies the saved grid layout only when the global setting allows it.
                this.dg_sortsanad.LoadComponentSettings();
            }

            tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            // Lets the form's KeyDown handler see Enter before the focused control does, so Enter
            // can be turned into Tab.
            this.KeyPreview = true;

            // تنظیمات فرم شامل تغییر زبان و نیز فیلد های الزامی و اختیاری
            myclass.s.frm_load(this);
           
            selsql();

        }

        private void tb_azdat_Leave(object sender, EventArgs e)
        {

            // An empty start date is rejected with a message and no query runs. A non-empty value
            // is re-queried only when chk_date_janus accepts it.
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_azdat.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (mainclass.chk_date_janus(tb_azdat))
            {
                selsql();
            }

        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            // Same flow as tb_azdat_Leave, but the empty test here uses the untrimmed text.
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_ta.Text))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }

            if (mainclass.chk_date_janus(tb_ta))
            {
                selsql();
            }

        }

        /// <summary>
        /// Builds the WHERE clause from up to four filters and loads the result into the grid.
        /// Leaving any filter box calls this method, but it only queries when st is "1", that is,
        /// after a date box has changed. Leaving the number boxes alone after editing them
        /// therefore does not re-query.
        /// </summary>
        private void selsql()
        {
            
            if (st.Text != "1")
            {
                // Resets the flag on both paths, so a later call also needs a new date edit before
                // it runs.
                st.Text = "0";
                return;
            }

            st.Text = "0";
            string sq = "";


            if (!(String.IsNullOrEmpty(this.tb_azdat.Text.Trim())))
            {
                // An invalid start date shows a message, moves focus back and stops. Because st
                // was already set to "0", the next call is skipped until a date changes again.
                if (!(main.isdatep(main.machdate(this.tb_azdat.Text.Trim()))))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }


                if ((main.isdatep(main.machdate(this.tb_azdat.Text.Trim()))))
                
                   sq = "(sanad.dat >= '" 
                        + mainclass.ToSmalMiladiDate(this.tb_azdat.Text.Trim())
                        + "')";
            }



            if (!(String.IsNullOrEmpty(this.tb_ta.Text.Trim())))
            {

                if (!(main.isdatep(main.machdate(this.tb_ta.Text.Trim()))))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }


                if ((main.isdatep(main.machdate(this.tb_ta.Text.Trim()))))
                {
                    // Each clause is either the first one or is joined with " and ". For example,
                    // both dates filled and tb_azfa = 10 gives "(sanad.dat >= 'from') and
                    // (sanad.dat <= 'to') and (sanad.idsanad >= 10)", with the dates converted by
                    // ToSmalMiladiDate.
                    if (sq.Length == 0)
                        sq = "(sanad.dat <= '" 
                            + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim())
                            + "')";
                    else
                        sq = sq + " and (sanad.dat <= '" 
                            + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim())
                            + "')";
                }
            }

            // The number range uses the trimmed text directly in the SQL, and only when IsNumeric
            // accepts it. Text that IsNumeric rejects is simply left out of the filter.
            if (mainclass.IsNumeric(this.tb_azfa.Text.Trim(), "", 0, 0))
            {
                if (sq.Length == 0)
                    sq = "(sanad.idsanad >= " + this.tb_azfa.Text.Trim() + ")";
                else
                    sq = sq + " and (sanad.idsanad >= " + this.tb_azfa.Text.Trim() + ")";


            }
            if (mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 0))
            {
                if (sq.Length == 0)
                    sq = "(sanad.idsanad <= " + this.tb_tafa.Text.Trim() + ")";
                else
                    sq = sq + " and (sanad.idsanad <= " + this.tb_tafa.Text.Trim() + ")";


            }
           

           

            if (sq.Length > 0)
            {
                // Columns stut, id and taid are read by the checkbox and save logic below. dat is
                // returned through dbo.pdate for display.
                sq = "SELECT    stut,sanad.id, sanad.idsanad,sanad.sharh,dbo.pdate(sanad.dat)as dat,taid from dbo.sanad() where " + sq;

                this.select_list(sq);
            }

            else
            {
                // With no filter at all, the grid is emptied instead of listing every voucher.
                this.dg_sortsanad.DataSource = "";
                return;
            }
        }
        private void select_list(string sqltxt)
        {
            System.Data.DataSet ds = new DataSet();
           
           
            // If selsql returns null, the grid keeps its previous data source. Only the first
            // table of a returned set is shown.
            ds= mainclass.selsql(sqltxt);
            if (ds != null)
            {
                dg_sortsanad.DataSource = ds.Tables[0];
            }

            

          
        }

        private void tb_azfa_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Empty input is allowed and falls through to selsql. Non-numeric input keeps focus in
            // the box with its text selected.
            if (!String.IsNullOrEmpty(this.tb_azfa.Text.Trim()) && !mainclass.IsNumeric(this.tb_azfa.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري نمونه",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azfa.Focus();
                tb_azfa.SelectAll();

                return;

            }
            else
            {
               selsql();
                myclass.s.tb_l(tb_azfa);

            }
            

        }
        private void tb_tafa_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Same check as tb_azfa_Leave for the upper voucher-number bound.
            if (!String.IsNullOrEmpty(this.tb_tafa.Text.Trim()) && !mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tafa.Focus();
                tb_tafa.SelectAll();

                return;

            }
            else
            {
                selsql();
                myclass.s.tb_l(tb_tafa);
            }
            
        }
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            // Marks the filter as changed so the next selsql call runs the query.
            st.Text = "1";

        }

        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";

        }

        private void sortsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Turns Enter into Tab so the user moves field by field. Suppressing the key stops
                // the focused control from also handling Enter.
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void bt2_Click(object sender, EventArgs e)
        {
          
            this.Close();
        }

        private void dg_sortsanad_GroupsChanging(object sender, GroupsChangingEventArgs e)
        {

        }

        private void dg_sortsanad_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {

        }
        private void change_select(int st)
        {
        }

        private void cb8_CheckStateChanged(object sender, EventArgs e)
        {
        
            int i;
            if (cb8.Checked)
            {
               // Visits each record by moving the grid's current row (index i - 1, 0 to
               // RecordCount-1) and writes taid through GetRow(), which reads the current row.
               for ( i = 1; i <= dg_sortsanad.RecordCount;i++)
                {
                    dg_sortsanad.Row = i - 1;
                    dg_sortsanad.GetRow().Cells["taid"].Value = true;
                }
            }
            if (!cb8.Checked)
            {
                for (i = 1; i <= dg_sortsanad.RecordCount; i++)
                {
                    dg_sortsanad.Row = i - 1;
                    dg_sortsanad.GetRow().Cells["taid"].Value = false;
                }

            }

            // Puts the current row back on the first record after the loop has moved it to the
            // last.
            dg_sortsanad.Row =0;
            if (cb8.Checked)
            {
                // Sets cb1–cb7 to match cb8 while update_stut is 1, so their handlers do not
                // rescan the rows already set above.
                update_stut = 1;
                cb1.Checked = true;
                cb2.Checked = true;
                cb3.Checked = true;
                cb4.Checked = true;
                cb5.Checked = true;
                cb6.Checked = true;
                cb7.Checked = true;
                update_stut = 0;
            }
             
            if (!cb8.Checked)
            {
                update_stut = 1;
                cb1.Checked = false;
                cb2.Checked = false;
                cb3.Checked = false;
                cb4.Checked = false;
                cb5.Checked = false;
                cb6.Checked = false;
                cb7.Checked = false;
                update_stut = 0;
            }

        }
        /// <summary>
        /// Sets taid to chek on every row whose stut equals st, using the same move-the-current-row
        /// loop as cb8. The stut text is parsed with Convert.ToInt32, so an empty or non-numeric
        /// stut cell makes the call throw.
        /// </summary>
        private void ch_sel(int st,bool chek)
        {
            // Skips the scan while cb8 is cascading its state to the type checkboxes.
            if (update_stut == 1)
                return;

            int i;
            if (chek)
            {
                for (i = 1; i <= dg_sortsanad.RecordCount; i++)
                {
                    dg_sortsanad.Row = i - 1;
                    if (Convert.ToInt32(dg_sortsanad.GetRow().Cells["stut"].Text.ToString()) == st)
                    {
                        dg_sortsanad.GetRow().Cells["taid"].Value = true;
                    }
                   
                }
            }
            if (!chek)
            {
                for (i = 1; i <= dg_sortsanad.RecordCount; i++)
                {
                    dg_sortsanad.Row = i - 1;
                    if (Convert.ToInt32(dg_sortsanad.GetRow().Cells["stut"].Text.ToString()) == st)
                    {
                        dg_sortsanad.GetRow().Cells["taid"].Value = false;
                    }

                }

            }

            dg_sortsanad.Row = 0;

        }

        private void cb1_CheckedChanged(object sender, EventArgs e)
        {
            // Each type checkbox passes its own stut code: cb1 1, cb2 18, cb5 34.
            int st = 1;
            bool chek = cb1.Checked;
            ch_sel( st,chek);
        }

        private void cb2_CheckedChanged(object sender, EventArgs e)
        {
            int st =18;
            bool chek = cb2.Checked;
            ch_sel(st, chek);
        }

        private void cb3_CheckedChanged(object sender, EventArgs e)
        {
            // cb3 and cb4 both pass stut code 0, so either one ticks or clears the same rows.
            int st = 0;
            bool chek = cb3.Checked;
            ch_sel(st, chek);
        }

        private void cb4_CheckedChanged(object sender, EventArgs e)
        {
            int st = 0;
            bool chek = cb4.Checked;
            ch_sel(st, chek);
        }

        private void cb5_CheckedChanged(object sender, EventArgs e)
        {
            int st =34;
            bool chek = cb5.Checked;
            ch_sel(st, chek);
        }

      

        private void cb10_CheckedChanged(object sender, EventArgs e)
        {
            // cb10 and cb11 exclude each other. Checking one unchecks the other, whose handler
            // then disables that box's input field.
            if (cb10.Checked == true)
            {
                cb11.Checked = false;
                tb_dat.Enabled = true;
            }
            else
                tb_dat.Enabled = false;
        }

        private void cb11_Leave(object sender, EventArgs e)
        {
            
        }

        private void bt1_Click(object sender, EventArgs e)
        {
            // id_of_snd is the row id being moved, number_sanad is used only as a "some row is
            // ticked" flag, and znumer_sanad is the target voucher number.
            int id_of_snd = 0;
            int number_sanad = 0;
            int znumer_sanad = 0;

            #region بررسی صحت ورود اطلاعات



            /// بررسی اینکه گزینه ای برای انتقال انتخاب شده است یا خیر

            try
            {
                if (dg_sortsanad.RecordCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ ثبتی انتخاب نشده است", "حسابداری نمونه");
                    return;
                }
                // Scans every row and sets number_sanad to 1 if any taid is true.
                for (int i = 1; i <= dg_sortsanad.RecordCount; i++)
                {
                    dg_sortsanad.Row = i - 1;
                    if (Convert.ToBoolean(dg_sortsanad.GetRow().Cells["taid"].Value) == true)
                    {
                        number_sanad = 1;
                    }


                }

                if (number_sanad == 0)
                {

                    System.Windows.Forms.MessageBox.Show("هیچ ثبتی انتخاب نشده است", "حسابداری نمونه");
                    return;
                }
                /// انتخاب بودن نحوه ثبت سند 
                if (cb11.Checked == false && cb10.Checked == false)
                {
                    // A target mode is required: cb11 (add to existing voucher) or cb10 (new
                    // voucher).
                    System.Windows.Forms.MessageBox.Show(" لطفا نحوه ثبت سند را مشخص کنید", "نرم افزار حسابداري نمونه",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;

                }
                /// بررسی اینکه تاریخ سند وارد شده است یا خیر
                if (cb10.Checked == true)
                {
                    // In new-voucher mode the date is required here, even though tb_dat_Leave
                    // allows it to be empty.
                    if (!String.IsNullOrEmpty(tb_dat.Text.Trim()))
                    {
                        if (!(main.isdatep(main.machdate(tb_dat.Text.Trim()))))
                        {

                            System.Windows.Forms.MessageBox.Show(" تاریخ سند معتبر نیست", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_dat.Focus();

                            return;

                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(" تاریخ سند معتبر نیست", "نرم افزار حسابداري نمونه",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_dat.Focus();

                        return;
                    }
                }

                if (cb11.Checked == true)
                {
                    //// بررسی معتبر بودن شماره سند

                    if (!mainclass.isint(sanad_no.Text))
                    {
                        System.Windows.Forms.MessageBox.Show(" شماره سند معتبر نیست", "نرم افزار حسابداري نمونه",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        sanad_no.Focus();

                        return;

                    }
                    // The number must parse with isint, be zero or more, and exist according to
                    // run_sp.issanad before anything is written.
                    if (Convert.ToInt32(sanad_no.Text) < 0)
                    {
                        System.Windows.Forms.MessageBox.Show(" شماره سند نمی تواند منفی باشد", "نرم افزار حسابداري نمونه",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        sanad_no.Focus();

                        return;
                    }
                    
                    znumer_sanad = Convert.ToInt32(sanad_no.Text);

                    if (!run_sp.issanad(znumer_sanad))
                    {

                        System.Windows.Forms.MessageBox.Show("سندی با شماره وجود ندارد", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        sanad_no.Focus();

                        return;

                    }

                }

            }

            catch (Exception ex)
            {
                // Shows the message and writes it to the exception log. There is no return in this
                // catch, so the transfer region below still runs after an exception during these
                // checks.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه",
                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log("sortsanad", " ", extention.setlenformsg(ex.Message), "");

            }
            #endregion


            #region شماره سند یا صدور سند جدید

            try
            {
                if (cb11.Checked == true)
                {
                    // Reads the number again because the value from the validation block is not
                    // relied on here.
                    znumer_sanad = Convert.ToInt32(sanad_no.Text);

                    // Calls set_sanad_kol for every row now in the grid, not only the ticked ones.
                    // The taid scan above only decides whether the method goes on.
                    for (int i = 1; i <= dg_sortsanad.RecordCount; i++)
                    {
                        dg_sortsanad.Row = i - 1;
                        id_of_snd = Convert.ToInt32(dg_sortsanad.GetRow().Cells["id"].Value);
                        run_sp.set_sanad_kol(znumer_sanad, id_of_snd);
                    }
                    System.Windows.Forms.MessageBox.Show("ثبت انجام شد", "حسابداری نمونه");
                }

                if (this.cb10.Checked == true)
                {
                    // Converts the Shamsi text in tb_dat to a DateTime, and run_sp.numf_kol
                    // returns the new voucher number for that date. The number is shown to the
                    // user once all rows are assigned.
                    DateTime dweek = mainclass.ToMiladiDate1(tb_dat.Text);

                    znumer_sanad = run_sp.numf_kol(dweek);

                    for (int i = 1; i <= dg_sortsanad.RecordCount; i++)
                    {
                        dg_sortsanad.Row = i - 1;
                        id_of_snd = Convert.ToInt32(dg_sortsanad.GetRow().Cells["id"].Value);
                        run_sp.set_sanad_kol(znumer_sanad, id_of_snd);
                    }
                    System.Windows.Forms.MessageBox.Show((" ثبت انجام شد شماره سند" + znumer_sanad.ToString()), "حسابداری نمونه");
                }

            }
            catch (Exception ex)
            {
                // Any failure during assignment is shown and logged. Rows already passed to
                // set_sanad_kol before the failure are not undone here.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه",
                           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("sortsanad", " ", extention.setlenformsg(ex.Message), "");
                return;

            }



            #endregion




        }


        private void cb11_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of cb10_CheckedChanged: enables sanad_no only while cb11 is checked.
            if (cb11.Checked == true)
            {
                cb10.Checked = false;
                sanad_no.Enabled = true;

            }
            else

                sanad_no.Enabled = false;
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Empty text passes silently here. bt1_Click enforces a date when cb10 is checked.
            if (!String.IsNullOrEmpty(tb_dat.Text))
            {
                if (!(main.isdatep(main.machdate(tb_dat.Text.Trim()))))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
        }

        private void cb12_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void sanad_no_Leave(object sender, EventArgs e)
        {
            // Focus Enter and Leave handlers all forward the control to myclass.s.enter and
            // myclass.s.leave.
            myclass.s.leave(sender);
        }

        private void st_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_azfa_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tafa_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void sanad_no_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void st_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void sortsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings through myclass.s on every close.
            myclass.s.save_form_setting(this);
        }

        private void sortsanad_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on each resize.
            this.ResumeLayout();
        }
    }
}
