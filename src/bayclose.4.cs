/*
 * Validates and edits data for a form built around the record whose number is in bay.tb_sh, and
 * keeps its numeric inputs formatted. chk_lot and chk_bay_haz each run a stored procedure for that
 * number and return a bool, showing a message whenever they reject the data. uiButton2_Click
 * deletes the selected grid row through a stored procedure and reloads the grids only when the
 * procedure reports no blocking code. chk_lot uses its own local connection, while uiButton2_Click
 * and chk_bay_haz share the form's conn field, opening it and closing it in finally on every call.
 * The remaining handlers pass focus changes to myclass.s, reformat numbers as they are typed, or
 * recalculate totals when a field is left.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Intek;
using System.Linq;



namespace CYVELIN
{
    public partial class bayclose: orginal1
    {

        private bool chk_lot()
        {
            bool f = false;
            System.Data.DataSet dt_lot = new System.Data.DataSet();
            // This local conn is separate from the form-level conn that uiButton2_Click and
            // chk_bay_haz open and close.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            SqlCommand cmd_lot = new System.Data.SqlClient.SqlCommand();
            conn.ConnectionString = mainclass.ConString();
            cmd_lot.Connection = conn;
            // The conversion runs before the try block, so a numfact_ebay value that is not an
            // integer throws to the caller instead of being logged.
            int idtot = System.Convert.ToInt32(numfact_ebay);

            try
            {
                conn.Open();
                cmd_lot.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is given in seconds, so this allows a very long wait.
                cmd_lot.CommandTimeout = 15000000;
                cmd_lot.CommandText = "lotnumber_sp";
                // The record number is passed as raw text, while @idtot is passed as an int.
                cmd_lot.Parameters.AddWithValue("@idcast", bay.tb_sh.Text);
                cmd_lot.Parameters.AddWithValue("@idtot", idtot);
                cmd_lot.Parameters.AddWithValue("@st", 7);

                System.Data.SqlClient.SqlDataAdapter da_lot = new SqlDataAdapter(cmd_lot);
                da_lot.Fill(dt_lot);
            }
            catch (System.Data.SqlClient.SqlException e_sql)
            {
                MessageBox.Show(e_sql.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The final argument passes the operation code as text, "0" here, and the general
                // catch below passes an empty string.
                run_sp.set_exception_log(this.Name, "chk_lot_sp", e_sql.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_lot()", ex.Message.setlenformsg(), "");

            }
            finally

            { conn.Close(); }
            if (dt_lot.Tables.Count > 0 && dt_lot.Tables[0].Rows.Count > 0)
            {
                // stut holds the status code and nam holds the lot numbers named in the message.
                // The whole check uses only row 0.
                int hel = System.Convert.ToInt32(dt_lot.Tables[0].Rows[0]["stut"].ToString());

                // A status of 0 means the lot numbers are accepted.
                if (hel == 0)
                {
                    f = true;
                    return f;
                }

                // Any nonzero status ends in false. Codes 1 to 3 add one detail line each, and any
                // other code shows only this base sentence. For example, stut = 3 with nam = "A12"
                // lists A12 and adds the line saying the count of lot numbers differs from the
                // count of goods.
                string errest = "لطفا لات نامبرهای " + dt_lot.Tables[0].Rows[0]["nam"].ToString() + "  را بررسی کنید";
                if (hel == 1)
                {
                    errest = errest + "\r\n وجود کد تکراری در لیست وارد شده";
                }
                if (hel == 2)
                {
                    errest = errest + "\r\n وجود کد تکراری با توجه به ثبتهای قبلی ابن کالا";
                }
                if (hel == 3)
                {
                    errest = errest + "\r\n تعداد لات نامبرهای وارد شده با تعداد کالا برابر نیست";
                }
                MessageBox.Show(errest, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // An empty result counts as a pass.
                f = true;
            }
            return f;
        }
        private void tb_daybazpardakht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank field becomes "0", so later reads always find a number.
            if (string.IsNullOrEmpty(tb_daybazpardakht.Text.Trim()))
            {
                tb_daybazpardakht.Text = "0";
            }
            // Any text containing a minus sign, such as "-5", is rejected. Focus is sent back to
            // the field and the text is selected for retyping, but the value is left as typed.
            if (tb_daybazpardakht.Text.Contains("-"))
            {
                MessageBox.Show("عدد منفی قابل قبول نمی باشد" , "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_daybazpardakht.Focus();
                tb_daybazpardakht.SelectAll();
            }

        }
        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {



        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // mainclass.cup(0) gates access to the dialog. If it is false, a no-permission message
            // is shown and nothing opens.
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Convert.ToInt32 throws FormatException if the record box does not hold an integer.
            // The parsed number is handed to the modal bayclose_haz dialog.
            int cast = Convert.ToInt32(bay.tb_sh.Text.Trim());
            bayclose_haz baz = new bayclose_haz(cast);
            baz.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // A negative Row means no row is selected, so there is nothing to delete.
            if (dg_bay_haz.Row < 0)
                return;


            if (MessageBox.Show("ایا از حذف ردیف انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;

            // The row's id column is passed as @cod1, and @st = 4 selects the delete operation
            // inside the bayclose_haz procedure.
            Int32 id = Convert.ToInt32((dg_bay_haz.GetRow().Cells["id"].Value).ToString());

            int st = 4;
            try
            {
                conn.Open();
                #region
                 System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bayclose_haz";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@cod1", id);
                // AddWithValue with 0 makes @err an int parameter. It is switched to Output so the
                // procedure can report why a delete was refused.
                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A positive @err is the number of the follow-up in which this row's cheque was
                // already acted on, and -1 means the cheque is in the list of documents in
                // progress. In both cases a message is shown and the method returns. finally still
                // closes conn, but the grid refresh below is skipped, so the displayed data stays
                // as it was.
                Int32 int1 = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                string err;
                if (int1 > 0)
                {
                    err = "بر روی چک موجود در این ردیف در پیگیری شماره " + int1.ToString() + "  عملیاتی انجام شده است و امکان حذف این چک وجود ندارد";
                    MessageBox.Show(err, "صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (int1 == -1)
                {
                    err = "این چک در لیست اسناد در جریان عملیات است و امکان حذف آن وجود ندارد";
                    MessageBox.Show(err, "صبا", MessageBoxButtons.OK,
                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                 #endregion
            }
            catch (SqlException e_sql)
            {
                MessageBox.Show(e_sql.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_haz", e_sql.Message.setlenformsg(),  "4");
            }

            catch (System.Exception ex)
            {
                run_sp.set_exception_log(Name, "bayclose_haz()", ex.Message.setlenformsg(), "");

            }
            finally

            { conn.Close(); }


            
            

            // This point is reached when @err is 0 or when an exception was caught and logged.
            // Both grids are then reloaded from the database.
            refresh_bay_haz();
            refresh_dg_chk();

        }

        private void dg_bay_haz_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key reuses the delete button's handler. Passing null for EventArgs is
            // harmless because that handler never reads e.
            if (e.KeyCode == Keys.Delete)
                uiButton2_Click(sender, null);
        }
        /// <summary>
        /// Checks that every allocation type stored for the record has a nonzero matching total,
        /// and returns false at the first type that does not. Table 0 lists the allocation types in
        /// column 0, and row 0 of table 1 carries sumwi, sumpric and sumnumb.
        /// </summary>
        bool chk_bay_haz()
        {
            Int32 int2;
            decimal sumwi, sumpric, sumnumb;
            int st = 6;
            System.Data.DataSet dt = new DataSet();

            // Parsed outside the try block, so a non-integer record number throws to the caller.
            int idcast = Convert.ToInt32(bay.tb_sh.Text);

            try
            {
                conn.Open();

                #region
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bayclose_haz";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(dt); 
                #endregion
            }
            catch (SqlException e_sql)
            {
                MessageBox.Show(e_sql.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_haz",e_sql.Message.setlenformsg(),   "6");
            }

            catch (System.Exception ex)
            {
                run_sp.set_exception_log(Name, "chk_bay_haz", ex.Message.setlenformsg(), "");

            }
            finally

            { conn.Close(); }



            // No tables, or no allocation rows, means there is nothing to check. A failed query
            // also lands here and returns true.
            if (dt.Tables.Count == 0)
            {
                return true;
            }
            else if (dt.Tables[0].Rows.Count == 0)
            {
                return true;
            }

            sumwi = Convert.ToDecimal(dt.Tables[1].Rows[0]["sumwi"].ToString());
            sumpric = Convert.ToDecimal(dt.Tables[1].Rows[0]["sumpric"].ToString());
            sumnumb = Convert.ToDecimal(dt.Tables[1].Rows[0]["sumnumb"].ToString());
            // The loop counter runs from 1 to Count and reads row t - 1. Type 1 needs sumpric,
            // type 2 needs sumnumb, and type 3 needs sumwi. For example, types 2 then 1 with
            // sumnumb = 5 and sumpric = 0 pass the first row and fail on the second. Other type
            // codes are not checked.
            for (int t = 1; t <= dt.Tables[0].Rows.Count; t++)
            {
                int2 = Convert.ToInt32(dt.Tables[0].Rows[t - 1][0].ToString());
                if (int2 == 1 && sumpric == 0)
                {
                    MessageBox.Show("در تسهیم هزینه های خرید از نوع تسهیم بر اساس جمع قیمت استفاده شده است در حالی که جمع مبلغ فاکتور صفر است وامکان انجام این نوع تسهیم وجود ندارد\n  لطفا نوع تسهیم را اصلاح کنیدد", "حسابداری صبا",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }

                if (int2 == 2 && sumnumb == 0)
                {
                    MessageBox.Show("در تسهیم هزینه های خرید از نوع تسهیم بر اساس جمع تعداد استفاده شده است در حالی که جمع تعداد صفر است وامکان انجام این نوع تسهیم وجود ندارد\n  لطفا نوع تسهیم را اصلاح کنیدد", "حسابداری صبا",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                if (int2 == 3 && sumwi == 0)
                {
                    MessageBox.Show("در تسهیم هزینه های خرید از نوع تسهیم بر اساس جمع وزن استفاده شده است در حالی که جمع وزن فاکتور صفر است وامکان انجام این نوع تسهیم وجود ندارد\n  لطفا نوع تسهیم را اصلاح کنیدد", "حسابداری صبا",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            return true;
        }
        private void numericEditBox1_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// The Enter and Leave handlers that follow only pass the control to myclass.s.enter or
        /// myclass.s.leave, unless they add steps of their own.
        /// </summary>
        private void tb_av_ma2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_hagholamal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_sandogh_pnaghdi_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_chktype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_banknam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mandefinal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        #region
        private void ntb_jamekolkharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_takhfifkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
           

        }

        private void ntb_mablaghtakhfif_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank discount amount is set to "0" before calc_t26 runs, so the recalculation
            // always sees a value.
            if (ntb_mablaghtakhfif.Text.Trim() == "")
            {
                ntb_mablaghtakhfif.Text = "0";
            }
            calc_t26();
        }

        private void tb_av_ma2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mandepardakht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mandeghabl_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_jamemande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_hagholamal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_sandogh_pnaghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_banknam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mablagh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tozihat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_chktype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mandefinal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        #endregion



        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Both discount fields are set to zero and the totals are recalculated, which clears
            // the discount from the result.
            ntb_darsad.Text = "0";
            ntb_mablaghtakhfif.Text = "0";
            calc_t26();
        }

        /// <summary>
        /// Empty handlers like this one and the click handlers below do nothing when their events
        /// fire.
        /// </summary>
        private void cmb_l6_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void label14_Click(object sender, EventArgs e)
        {
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void bayclose_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #region
        private void label27_Click(object sender, EventArgs e)
        {
        }

        private void label25_Click(object sender, EventArgs e)
        {
        }

        private void numericEditBox1_Click_1(object sender, EventArgs e)
        {
        }
        #endregion
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label16_Click(object sender, EventArgs e)
        {
        }

        private void tb_pardakht_naghdi_Click(object sender, EventArgs e)
        {
        }

        private void tb_pardakht_kart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // After the common enter handling, myclass.s.tb_num is also applied to the card
            // payment box.
            myclass.s.tb_num(tb_pardakht_kart);
        }

        private void tb_pardakht_kart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // mainclass.IsNumeric decides whether the card amount is accepted. A rejected value
            // keeps focus in the box, selects its text and skips the recalculation. An accepted
            // value triggers calc_mandfinal.
            if (!(mainclass.IsNumeric(tb_pardakht_kart.Value.ToString(), "",0,1)))
            {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا",
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pardakht_kart.Focus();
                tb_pardakht_kart.SelectAll();
            }
            else
                calc_mandfinal();
        }

        private void tb_pardakht_naghdi_TextChanged(object sender, EventArgs e)
        {
            // Commas are stripped so num_format gets the bare digits. Because replacing Text moves
            // the caret, it is placed at the end so typing continues after the last digit. The
            // other TextChanged handlers below follow the same three steps for their own boxes.
            tb_pardakht_naghdi.Text = mainclass.num_format(tb_pardakht_naghdi.Text.Replace(",", ""));
            tb_pardakht_naghdi.SelectionStart = tb_pardakht_naghdi.Text.Length;
            tb_pardakht_naghdi.SelectionLength = 0;
        }

        private void tb_pardakht_kart_TextChanged(object sender, EventArgs e)
        {
            tb_pardakht_kart.Text = mainclass.num_format(tb_pardakht_kart.Text.Replace(",", ""));
            tb_pardakht_kart.SelectionStart = tb_pardakht_kart.Text.Length;
            tb_pardakht_kart.SelectionLength = 0;
        }
        #region
        private void ntb_takhfiferiali_TextChanged(object sender, EventArgs e)
        {
            ntb_takhfiferiali.Text = mainclass.num_format(ntb_takhfiferiali.Text.Replace(",", ""));
            ntb_takhfiferiali.SelectionStart = ntb_takhfiferiali.Text.Length;
            ntb_takhfiferiali.SelectionLength = 0;
        }

        private void tb_mablagh_TextChanged(object sender, EventArgs e)
        {
            tb_mablagh.Text = mainclass.num_format(tb_mablagh.Text.Replace(",", ""));
            tb_mablagh.SelectionStart = tb_mablagh.Text.Length;
            tb_mablagh.SelectionLength = 0;
        }

        private void tb_av_ma_TextChanged(object sender, EventArgs e)
        {
            tb_av_ma.Text = mainclass.num_format(tb_av_ma.Text.Replace(",", ""));
            tb_av_ma.SelectionStart = tb_av_ma.Text.Length;
            tb_av_ma.SelectionLength = 0;
        }
        #endregion

        private void cmb_kart_Enter(object sender, EventArgs e)
        {
            // Passes cmb_kart itself rather than sender, so the combo box is handled even if this
            // handler is attached to another control.
            myclass.s.enter(cmb_kart);
        }

        private void cmb_kart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(cmb_kart);
        }

        private void tb_daybazpardakht_KeyDown(object sender, KeyEventArgs e)
        {

        }


        private void tb_price_arz_TextChanged(object sender, EventArgs e)
        {
            tb_price_arz.Text = mainclass.num_format(tb_price_arz.Text.Replace(",", ""));
            tb_price_arz.SelectionStart = tb_price_arz.Text.Length;
            tb_price_arz.SelectionLength = 0;
        }

        private void tb_price_arz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_price_arz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the components container is released only on an explicit
            // dispose, not from a finalizer, and only if it was created. The base form is then
            // disposed either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
