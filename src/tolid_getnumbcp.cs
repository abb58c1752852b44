/*
 * Collects a quantity, a second quantity and a batch number for the row currently selected in the
 * parent form's dg_list_detail_freecp grid, and inserts them with run_sp.tolidtmpf_ins. On load
 * the form reads that row's name and id, and sel_bachnumber fills the batch grid from the
 * calc_bachnumber_sp stored procedure. The Enter key moves focus from quantity to second quantity,
 * then to the batch grid when it has rows, then to the save button. sabt checks the input against
 * product rules from fn_prc(), inserts the row, refreshes the parent with fill_prcdg_free and
 * closes. The caller must set Tag to 2 before showing the form, or the name stays empty and saving
 * does nothing beyond re-evaluating the quantity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class tolid_getnumbcp : Form
    {
        /// <summary>
        /// Parent form: every read of the selected detail row and the refresh after a successful
        /// insert go through this reference.
        /// </summary>
        convert_prc frm_free_tolid;

        public tolid_getnumbcp(convert_prc ft)
        {
            frm_free_tolid = ft;
            InitializeComponent();
        }

        void sel_bachnumber(int codkala)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlCommand cmd = new SqlCommand("calc_bachnumber_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idprc", codkala);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sel_bachnumber", sqlex.Message, "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bachnumber()", ex.Message, "");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_bach_tolid.DataSource = null;
                dg_bach_tolid.DataSource = ds.Tables[0];
            }
            else
            {
                dg_bach_tolid.DataSource = null;

            }
        }
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
            // Works because Load sets KeyPreview, so the form sees keys before the focused
            // control; Escape closing the form also runs the FormClosing settings save.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the single-line text box, so only
                // the focus move happens.
                e.SuppressKeyPress = true;
                tb_numb2.Focus();
            }
        }
        void sabt()
        {
            // The quantity text, stripped of thousands separators, goes through main.calc_sql;
            // when the returned string passes IsNumeric it replaces the typed text, so the checks
            // below see that value.
            string result = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(result, "", 0, 0) == true)
            {
                tb_numbkala.Text = result;
            }
            // Only Tag 2 with at least one row in the parent grid reaches validation and insert;
            // any other case returns silently.
            if (Convert.ToInt32(Tag) == 2)
            {
                if (frm_free_tolid.dg_list_detail_freecp.RowCount > 0)
                {
                    // The id of the parent's current row is the key for the duplicate check, both
                    // fn_prc() lookups and the insert.
                    Int64 id = Convert.ToInt64(frm_free_tolid.dg_list_detail_freecp.GetRow().Cells["id"].Value);
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1) == false)
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }
                    decimal tedad_f = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string vahed = frm_free_tolid.dg_list_detail_freecp.GetRow().Cells["unit"].Value.ToString();
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        // Rejects the entry when tolidtmpf already holds a row with stut=1 for
                        // this product id.
                        DataSet ds_chk_f = mainclass.selsql("select count(id) as c_prc from tolidtmpf where stut=1 and idprc=" + id.ToString());
                        if (Convert.ToInt32(ds_chk_f.Tables[0].Rows[0]["c_prc"]) > 0)
                        {
                            MessageBox.Show("این کالا در این تولید وجود دارد");
                            return;
                        }
                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id.ToString()));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id.ToString()));
                        // Without f_j the quantity must be a whole multiple of box: with box 12,
                        // 24/12 = 2 equals its floor and passes, while 18/12 = 1.5 against 1 is
                        // rejected.
                        if (f_j == false)
                        {
                            if (tedad_f / box != Math.Floor(tedad_f / box))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        // When box is not 1 the quantity must be an integer: with box 6, 2.5 gives
                        // 2.5 - 2 = 0.5, which is rejected.
                        if (box != 1)
                        {
                            if (tedad_f - Math.Floor(tedad_f) != 0)
                            {
                                MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        // An empty second quantity counts as 0 and is written back, so it passes
                        // the numeric check.
                        if (tb_numb2.Text.Trim() == "")
                        {
                            tb_numb2.Text = "0";
                        }
                        if (mainclass.IsNumeric(tb_numb2.Text, "", 0, 1) == false)
                        {
                            MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                            tb_numb2.Focus();
                            tb_numb2.SelectAll();
                        }
                        else
                        {
                            // When batches exist but no grid row is current, the user must choose
                            // one before anything is saved.
                            if ((dg_bach_tolid.RowCount > 0) && (dg_bach_tolid.Row < 0))
                            {
                                MessageBox.Show("لطفا بچ نامبر را مشخص کنید");
                                dg_bach_tolid.Focus();
                                return;
                            }
                            decimal numb2 = Convert.ToDecimal(tb_numb2.Text);
                            string bachnumber = dg_bach_tolid.GetRow().Cells["bachnumber"].Value.ToString();
                            // Arguments are the displayed name, product id, first quantity, the
                            // parent row's unit, the literal values as given, the second quantity
                            // and the chosen batch number.
                            bool resulttolidtmpf_ins = run_sp.tolidtmpf_ins(tb_namkala.Text, id, tedad_f, vahed, 1, 0, 0, 0, 0, 0, numb2, bachnumber);
                            // Only a successful insert refreshes the parent list and closes the
                            // form; on failure the form stays open with its input.
                            if (resulttolidtmpf_ins)
                            {
                                frm_free_tolid.fill_prcdg_free();
                                ds_chk_f.Dispose();
                                Close();
                            }
                        }
                    }
                    return;
                }
            }
        }
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {
            // Lets the form-level KeyDown handler receive Escape and Shift+F11 whatever control
            // has focus.
            this.KeyPreview = true;
            if (Convert.ToInt32(Tag) == 2)
            {
                if (frm_free_tolid.dg_list_detail_freecp.RowCount > 0)
                    tb_namkala.Text = frm_free_tolid.dg_list_detail_freecp.GetRow().Cells["nam"].Value.ToString();
            }
            // The parent's current row id is read whatever the Tag value, so the batch grid is
            // loaded for that product every time.
            int codkala = Convert.ToInt32(frm_free_tolid.dg_list_detail_freecp.GetRow().Cells["id"].Value.ToString());
            this.sel_bachnumber(codkala);
            myclass.s.frm_load(this);
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The name box is read-only and has TabStop off, so Enter sends a Tab to pass
                // focus to the next control.
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// tb_ew and enter on focus are paired with leave and tb_lw in the matching Leave handler.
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

        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            // Selecting all lets new typing replace the current quantity.
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_numbkala);
        }

        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tolid_getnumb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {

            // Each edit is reformatted by num_format, which is why every parse strips commas
            // first; setting Text moves the caret, so it is put back at the end.
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);

        }

        private void tolid_getnumb_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            this.sabt();
        }

        /// <summary>
        /// Enter goes to the batch grid when it has batches to choose from, otherwise straight to
        /// the save button.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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
        /// The grid row that is current when Enter is pressed becomes the batch number sabt reads.
        /// </summary>
        private void dg_bach_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_sabt.Focus();
            }
        }
    }
}
