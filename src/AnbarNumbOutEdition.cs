using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class AnbarNumbOutEdition : Form
    {
        /// <summary>
        /// The id of the goods-out line picked in AnbarNumboOut (the "id" cell of its grid, filled
        /// from anbar_numb_out_sp state 3). The load (state 9) and the save (state 10) send it as
        /// @id.
        /// </summary>
        int idt;
        /// <summary>
        /// Whether the item may be counted in single pieces, read with the line in list_select.
        /// </summary>
        bool f_j = true;

        public AnbarNumbOutEdition(int id)
        {
            InitializeComponent();
            idt = id;
        }

        private void AnbarNumbOutEdition_Load(object sender, EventArgs e)
        {
            // Closing in Load with an immediate return keeps list_select from querying when right
            // 78 is missing.
            if (mainclass.cup(78) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            list_select();
            rpti.userset();
        }

        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private bool list_select()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand sqlCommand1 = con.CreateCommand();
                sqlCommand1.CommandType = CommandType.StoredProcedure;
                sqlCommand1.CommandTimeout = 150000;
                sqlCommand1.CommandText = "anbar_numb_out_sp";
                sqlCommand1.Parameters.AddWithValue("@st", 9);
                sqlCommand1.Parameters.AddWithValue("@id", idt);
                SqlDataAdapter da = new SqlDataAdapter(sqlCommand1);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count != 0)
                {
                    // Table 0 supplies the line details and table 1 the saved note and quantity.
                    // Row 0 of each is read directly, so an empty result throws and ends in the
                    // general catch, which only logs.
                    txtkharidar.Text = ds.Tables[0].Rows[0]["tarafhesab"].ToString();
                    txtkala.Text = ds.Tables[0].Rows[0]["namkala"].ToString();
                    txtBox.Text = ds.Tables[0].Rows[0]["Box"].ToString();
                    txtcountfr.Text = ds.Tables[0].Rows[0]["count_fr"].ToString();
                    if (ds.Tables[0].Columns.Contains("f_j"))
                        f_j = Convert.ToBoolean(ds.Tables[0].Rows[0]["f_j"]);
                    txtnote.Text = ds.Tables[1].Rows[0]["note"].ToString();
                    decimal numb_o = Convert.ToDecimal(ds.Tables[1].Rows[0]["numb_out"].ToString());
                    decimal tedad = numb_o;
                    if (globalvarable.gfs2 == 1)
                    {
                        // In this mode the whole total is shown after a leading dot. The save code
                        // reads the part after a dot as single units, so ".23" saves back as 23.
                        txtnumbout.Text = "." + tedad.ToString();
                    }
                    else
                    {
                        // With one unit per package, the total goes into the package box and the
                        // units box keeps its designer value of "0".
                        if (Convert.ToInt32(txtBox.Text) == 1)
                        {
                            txtnumbout.Text = tedad.ToString();
                        }
                        else
                        {
                            decimal box = Convert.ToDecimal(txtBox.Text);
                            decimal tadad = Convert.ToDecimal(tedad);
                            decimal tedad_o = 0;
                            // Splits the stored total into whole packages and leftover units. The
                            // division uses the absolute value so the floor rounds toward zero.
                            // Example: -23 with Box 10 gives -2 packages and -3 units, and 23
                            // gives 2 and 3.
                            tedad_o = Math.Floor(Math.Abs(tadad) / box);
                            if (tedad < 0)
                            {
                                tedad_o = -tedad_o;
                            }
                            txtnumbout.Text = Convert.ToInt32(tedad_o).ToString();
                            // The remainder keeps the sign of the total, because the package part
                            // is subtracted after its sign is restored.
                            tadad = tadad - (tedad_o * box);
                            tb_tedad1.Text = Convert.ToInt32(tadad).ToString();
                        }
                    }
                    txtnumbout.Focus();
                }
                return true;

            }
            catch (SqlException newex)
            {
                MessageBox.Show(extention.setlenformsg(newex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(newex.Message), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both quantity boxes must hold something once commas and spaces are removed. An empty
            // units box is rejected even when Box is 1.
            if (string.IsNullOrEmpty(txtnumbout.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را با دقت وارد کنید", "حسابداری صبا", MessageBoxButtons.OK);
                txtnumbout.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(tb_tedad1.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را با دقت وارد کنید", "حسابداری صبا", MessageBoxButtons.OK);
                tb_tedad1.Focus();
                tb_tedad1.SelectAll();
                return;
            }
            if (globalvarable.gfs2 == 1)
            {
                // A doubled dot is collapsed to one before the numeric test in this mode.
                if (mainclass.IsNumeric(txtnumbout.Text.Replace(",", "").Replace("..", "."), "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا تعداد را با دقت وارد کنید", "حسابداری صبا", MessageBoxButtons.OK);
                    txtnumbout.Focus();
                    txtnumbout.SelectAll();
                    return;
                }
            }
            if (txtBox.Text.Trim() != "1")
            {
                if (mainclass.IsNumeric(txtnumbout.Text.Replace(",", ""), "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا تعداد را با دقت وارد کنید", "حسابداری صبا", MessageBoxButtons.OK);
                    txtnumbout.Focus();
                    txtnumbout.SelectAll();
                    return;
                }
            }

            // The flag from these two lookups is passed to the quantity check below.
            bool flagp = f_j;

            // valed_tadad is called with EditBox arguments, while txtnumbout and txtBox are plain
            // TextBoxes, so their text is copied into new boxes.
            Janus.Windows.GridEX.EditControls.EditBox ted1 = new Janus.Windows.GridEX.EditControls.EditBox();
            Janus.Windows.GridEX.EditControls.EditBox tedt = new Janus.Windows.GridEX.EditControls.EditBox();
            Janus.Windows.GridEX.EditControls.EditBox box = new Janus.Windows.GridEX.EditControls.EditBox();

            ted1.Text = txtnumbout.Text;
            tedt.Text = tb_tedad1.Text;
            box.Text = txtBox.Text;
            if (mainclass.valed_tadad(ted1, tedt, box, flagp) == false)
            {
                return;
            }

            decimal numb_out = 0;
            if (globalvarable.gfs2 == 1)
            {
                // Whole-number input in this mode counts packages only. Example: 4 with Box 12
                // gives 48.
                if (mainclass.CheckIsIntValue(txtnumbout, "", 0) == true)
                {
                    numb_out = Convert.ToDecimal(txtnumbout.Text.Replace(",", "")) * Convert.ToInt32(txtBox.Text);
                }
                else
                {
                    // Input with a dot means packages before the dot and single units after it,
                    // not a decimal fraction. Example: "3.5" with Box 12 gives 3*12 + 5 = 41.
                    for (int pos = 0; pos < txtnumbout.Text.Replace(",", "").Length; pos++)
                    {
                        if (Convert.ToString(txtnumbout.Text.Replace(",", "")[pos]) == ".")
                        {
                            if (Convert.ToString(txtnumbout.Text.Replace(",", "")[0]) != "-")
                            {
                                if (pos == 0)
                                {
                                    // A leading dot gets a "0" prefix. pos moves past that prefix
                                    // so the substrings still split on the dot.
                                    txtnumbout.Text = "0" + txtnumbout.Text.Replace(",", "");
                                    pos += 1;
                                }
                                numb_out = (Convert.ToDecimal(txtnumbout.Text.Replace(",", "").Substring(0, pos)) * Convert.ToInt32(txtBox.Text)) + Convert.ToDecimal(txtnumbout.Text.Replace(",", "").Substring(pos + 1, txtnumbout.Text.Replace(",", "").Length - (pos + 1)));
                                break;
                            }
                            else
                            {
                                // For negative input, the units after the dot are subtracted so
                                // both parts carry the minus sign. Example: "-3.5" with Box 12
                                // gives -36 - 5 = -41.
                                if (pos > 1)
                                {
                                    numb_out = (Convert.ToDecimal(txtnumbout.Text.Replace(",", "").Substring(0, pos)) * Convert.ToInt32(txtBox.Text)) - Convert.ToInt32(txtnumbout.Text.Replace(",", "").Substring(pos + 1, txtnumbout.Text.Replace(",", "").Length - (pos + 1)));
                                    break;
                                }
                                else
                                {
                                    // "-.5" has no package digits, so only the units are taken,
                                    // negated, giving -5.
                                    numb_out = -Convert.ToInt32(txtnumbout.Text.Replace(",", "").Substring(pos + 1, txtnumbout.Text.Replace(",", "").Length - (pos + 1)));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Normal mode: packages times units per package plus single units. Example: 2
                // packages, Box 10, 3 units gives 23.
                numb_out = (Convert.ToDecimal(txtnumbout.Text.Replace(",", "")) * Convert.ToDecimal(txtBox.Text)) + (Convert.ToDecimal(tb_tedad1.Text.Replace(",", "")));
            }

            // The computed total has to pass the length check before anything is written.
            if (!main.chk_len_adad(numb_out.ToString(), 1))
            {
                txtnumbout.Focus();
                return;
            }

            decimal n4 = numb_out;
            string yad = txtnote.Text;
            int uid = rpti.curuserid();
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand sqlCommand1 = con.CreateCommand();
                sqlCommand1.CommandType = CommandType.StoredProcedure;
                sqlCommand1.CommandTimeout = 150000;
                sqlCommand1.CommandText = "anbar_numb_out_sp";
                // This form passes @st 9 when loading and 10 when saving.
                sqlCommand1.Parameters.AddWithValue("@st", 10);
                sqlCommand1.Parameters.AddWithValue("@id", idt);
                sqlCommand1.Parameters.AddWithValue("@numb_out", numb_out);
                sqlCommand1.Parameters.AddWithValue("@yad", yad);
                sqlCommand1.Parameters.AddWithValue("@uid", uid);
                sqlCommand1.ExecuteNonQuery();
            }
            catch (Exception newex)
            {
                MessageBox.Show(extention.setlenformsg(newex.Message).ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // The form closes whether or not the save threw. On failure the message is shown
            // first.
            this.Close();
        }

        private void AnbarNumbOutEdition_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            return;
        }

        private void txtnumbout_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtnumbout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_tedad1.Focus();
                // Suppressing the key stops Enter from reaching the box after focus has moved.
                e.SuppressKeyPress = true;
            }
        }

        private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
                // txtnote is multiline, so without suppression Enter would also insert a line
                // break.
                e.SuppressKeyPress = true;
            }
        }

        private void txtkharidar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtBox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtcountfr_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtnumbout_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtnote_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // Places the caret at the end of the existing note instead of leaving any selection.
            txtnote.Select(txtnote.Text.Length, 0);
        }

        private void txtkharidar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtBox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtcountfr_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtnumbout_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtnote_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void AnbarNumbOutEdition_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tb_tedad1_TabIndexChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtnote.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void AnbarNumbOutEdition_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
