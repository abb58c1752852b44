/*
 * Handles events for a price-editing form. Most price and quantity edit boxes reformat their text
 * through mainclass.num_format on every change and set price_ch to 1, while the profit-percentage
 * boxes set flag_change instead. Button handlers check the input and then either save the five
 * profit percentages with the set_per_sood_sp stored procedure, print barcodes, fill the
 * percentages from their defaults, or work out a discounted first price from a percentage. Three
 * fields are shared across handlers: price_ch, flag_change and on_change_per act as change
 * markers, and shiftstate is handed to the barcode printer and cleared after each print.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Data;
using Stimulsoft.Report;
using Janus.Windows.GridEX.EditControls;
 
namespace CYVELIN
{
    public partial class chprice : CYVELIN.orginal1
    {
        private void tb_f4_detail_TextChanged(object sender, EventArgs e)
        {
		// The change marker is raised before formatting, so any edit of this box counts as a price
		// change, even when the formatted text ends up the same.
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            // The box's text is replaced with the formatted version of what was typed, and the
            // caret is then placed after the last character so further typing continues at the
            // end; the handlers below repeat this pattern for their own boxes.
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_f5_detail_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;

            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_eup_detail_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_min_detail_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_max_detail_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_f1_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_f2_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;

            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_f3_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);


        }

        private void tb_f4_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;

            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_f5_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;

            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }
        private void tb_eup_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_min_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_max_kol_TextChanged(object sender, EventArgs e)
        {
		price_ch=1;

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Same formatting pattern as the detail boxes, except that the change marker is set after
        /// the text has been rewritten.
        /// </summary>
        private void tb_forosh1_TextChanged(object sender, EventArgs e)
        {

            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
            price_ch = 1;
        }

        private void tb_forosh3_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
            price_ch = 1;
        }

        private void tb_forosh4_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
            price_ch = 1;
        }

        private void tb_forosh5_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
            price_ch = 1;
        }

        private void tb_euprice_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
            price_ch = 1;
        }

        /// <summary>
        /// Unlike the other price boxes, tb_min and tb_max only reformat their text and leave
        /// price_ch as it is.
        /// </summary>
        private void tb_min_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }

        private void tb_max_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox tb;
            tb = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.Select(tb.Text.Length, 0);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Each resize calls ResumeLayout, which turns form layout back on and applies any layout
        /// that was pending.
        /// </summary>
        private void chprice_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_forosh1_Leave_1(object sender, EventArgs e)
        {
            // An empty or comma-only entry is turned into "0", which also ensures the Substring
            // call below always has at least one character to work on.
            if (string.IsNullOrEmpty(tb_forosh1.Text.Replace(",", "").Trim()))
            {
                tb_forosh1.Text = "0";
            }
            // The text, with commas removed, is accepted if it is numeric as a whole or numeric
            // after its first character; the second test lets a value with a leading marker such
            // as "." pass, which is the form uiButton4_Click writes.
            if (!mainclass.IsNumeric(tb_forosh1.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh1.Text.Replace(",", "").Substring(1, tb_forosh1.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت اول را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_forosh1.Focus();
                tb_forosh1.SelectAll();

            }
            else
            {

                // Once the value is valid, the profit is recalculated and tb_forosh1 is handed to
                // myclass.s.tb_l; when it is not valid, focus and a full selection stay on the box
                // so the user can correct it.
                calculate_sood();

                CYVELIN.myclass.s.tb_l(tb_forosh1);
            }
           
        }

        private void tb_f4_kol_ThemedAreasChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints barcode labels for the current item, using the count from tb_numb along with the
        /// barcode, the name and the first sale price exactly as displayed.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string srec, sbarcod;
            string stitle = "فروشگاه نمونه";
            sbarcod = tb_barcod.Text;
            srec = tb_numb.Text.ToString();
            string fp = tb_forosh1.Text;

            // The count must pass mainclass.IsNumeric with the 0, 1 arguments before it is
            // converted to an int for the stored-procedure call.
            if (!(mainclass.IsNumeric(srec,"",0,1)))
            {
                MessageBox.Show("لطفا تعداد را با دقت وارد");
                
                tb_numb.Focus();
                return;
            }

            
            DataSet dc = new DataSet();
          
            dc = run_sp.auto_barcod(Convert.ToInt32(srec));
            // When auto_barcod returns a DataSet with no tables, the method returns without
            // printing and shiftstate is left unchanged.
            if (dc.Tables.Count == 0)
                return;

            barcod.print_barcod(shiftstate,srec, sbarcod, stitle, tb_nam.Text, fp);
            // shiftstate is cleared only after a print, so whatever it held applies only to this
            // one print job.
            shiftstate = 0;


        }

        private void chprice_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// The profit-percentage boxes set only flag_change, not price_ch.
        /// </summary>
        private void tb_persood1_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood_max_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood_min_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_pers_eup_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood5_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood4_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood3_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void tb_persood2_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {


            // The five percentages are checked in order, and the first one that fails gets focus
            // and a full selection, so nothing is saved unless all five pass.
            if (mainclass.IsNumeric(tb_persood1.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood1.Focus();
                tb_persood1.SelectAll();
                return;
            }
            if (mainclass.IsNumeric(tb_persood2.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood2.Focus();
                tb_persood2.SelectAll();
                return;
            }
            if (mainclass.IsNumeric(tb_persood3.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood3.Focus();
                tb_persood3.SelectAll();
                return;
            }
            if (mainclass.IsNumeric(tb_persood4.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood4.Focus();
                tb_persood4.SelectAll();
                return;
            }
            if (mainclass.IsNumeric(tb_persood5.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood5.Focus();
                tb_persood5.SelectAll();
                return;
            }

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is given in seconds, so this allows the procedure a very long time to
            // run.
            cmd.CommandTimeout = 15000;

            try
            {
                cmd.CommandText = "set_per_sood_sp";
                cn.Open();
                // Operation code 9 is passed as @st and also written as the last argument of both
                // exception-log calls below; the percentages are sent as their raw text, so
                // AddWithValue passes them as string parameters.
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@id", tb_mainid.Text);
                cmd.Parameters.AddWithValue("@per1", tb_persood1.Text);
                cmd.Parameters.AddWithValue("@per2", tb_persood2.Text);
                cmd.Parameters.AddWithValue("@per3", tb_persood3.Text);
                cmd.Parameters.AddWithValue("@per4", tb_persood4.Text);
                cmd.Parameters.AddWithValue("@per5", tb_persood5.Text);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
                // Each error is shown to the user and logged together with the form name and the
                // procedure name; non-SQL errors are logged under "no_sp:save_per".
                MessageBox.Show(extention.setlenformsg(x.Message));
                run_sp.set_exception_log(this.Name, "set_per_sood_sp", extention.setlenformsg(x.Message), "9");
            }
            catch (Exception x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message));
                run_sp.set_exception_log(this.Name, "no_sp:save_per", extention.setlenformsg(x.Message), "9");
            }
            finally
            {
                // The finally block closes the connection whether the command succeeded or threw.
                cn.Close();
            }
            MessageBox.Show("ذخیره شد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
         
               
        }

        private void bt_calc_def_Click(object sender, EventArgs e)
        {
           
            // The default percentages are copied into the editable boxes, and each box's Leave
            // handler is then run so the dependent values are recalculated as if the user had
            // tabbed out of it.
            tb_persood1.Text = tb_def_per1.Text;
            tb_persood2.Text = tb_def_per2.Text;
            tb_persood3.Text = tb_def_per3.Text;
            tb_persood4.Text = tb_def_per4.Text;
            tb_persood5.Text = tb_def_per5.Text;

            // The Leave handlers are called directly with a null sender and null args, so they
            // must not rely on either.
            tb_persood1_Leave(null, null);
            tb_persood2_Leave(null, null);
            tb_persood3_Leave(null, null);
            tb_persood4_Leave(null, null);
            tb_persood5_Leave(null, null); 
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // tb_rnd gives the number of decimal places passed to Math.Round further down; zero is
            // rejected before any calculation, and a non-integer entry makes Convert.ToInt32
            // throw.
            int rnd=Convert.ToInt32(tb_rnd.Text);
            if (rnd == 0)
            {
                MessageBox.Show("عدد رند نمی تواند صفر باشد");
                tb_rnd.Focus();
                return;
            }
            // on_change_per is set only by tb_per_price2's TextChanged handler, so the price is
            // recalculated only after that percentage has been edited.
            if (on_change_per)
            {
                if (string.IsNullOrEmpty(tb_per_price2.Text))
                {
                    tb_per_price2.Text = "0";
                }
                if (mainclass.IsNumeric(tb_per_price2.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نمونه");
                    return;
                }
                decimal per, price1,price;
                int boxnum=Convert.ToInt32(tb_box.Text);
                   
                    per = Convert.ToDecimal(tb_per_price2.Text);
                    // A leading '.' marks tb_forosh3 as a per-unit price, which is used as is once
                    // the dot is removed; without the marker, the value is divided by the box
                    // count in tb_box to get a unit price.
                    if (tb_forosh3.Text[0] == '.')
                        price1 = Convert.ToDecimal(tb_forosh3.Text.Substring(1, tb_forosh3.Text.Length - 1));
                    else
                        price1 = Convert.ToDecimal(tb_forosh3.Text)/boxnum;
                    // A zero unit price returns early, before on_change_per is reset, so the next
                    // click tries the calculation again.
                    if (price1 == 0)
                    {
                       
                        return;
                    }

                    // Example: tb_forosh3 "120000", tb_box "12" and a percentage of "5" give a
                    // unit price of 10000 and a price of 10000 × 0.95 = 9500, rounded to rnd
                    // decimals and stored as "." followed by that number.
                    price = price1 * (1 - per / 100);
                    price = Math.Round(price, rnd);
                    tb_forosh1.Text ="."+  price.ToString();
              
               
            }
            // The flag is cleared here after a completed calculation, and also when no percentage
            // edit was pending.
            on_change_per = false;
            

        }

        private void tb_per_price2_TextChanged(object sender, EventArgs e)
        {
            on_change_per = true;
        }

        /// <summary>
        /// The designer's component container is disposed only on explicit disposal, and then the
        /// base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
