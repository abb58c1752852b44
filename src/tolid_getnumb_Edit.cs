/*
 * Edits one row of the production temp data from a small dialog whose mode is picked by the form's
 * Tag: 1 saves only the quantity through run_sp.tolidtmp_edit, 2 also saves a second quantity and
 * a batch number through run_sp.tolidtmpf_edit. On load the form fills the batch grid from
 * calc_bachnumber_sp and then prefills both quantity boxes from tolid_free. Before saving, the
 * quantity is checked against the item's f_j flag and box size, read with DLookup through the
 * idprc stored for the row. Enter moves focus from quantity to second quantity to grid to the save
 * button, and a successful save closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class tolid_getnumb_edit : Form
    {
        /// <summary>
        /// Item name shown read-only in tb_namkala when the form loads.
        /// </summary>
        string nam="";
        /// <summary>
        /// Row id used both as the key for the DLookup of idprc and as the id passed to the save
        /// procedures.
        /// </summary>
        int id=0;
        /// <summary>
        /// Fields are set before InitializeComponent, so they are ready when Load runs.
        /// </summary>
        public tolid_getnumb_edit( string namt,int idt )
        {
            this.id = idt;
            this.nam = namt;
            InitializeComponent();

        }

        /// <summary>
        /// Gets keys before the focused control because Load sets KeyPreview; Escape closes without
        /// saving and Shift+F11 opens the calculator.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

            }
            if (((e.Modifiers & Keys.Shift) == Keys.Shift && (e.KeyCode == Keys.F11)))
                myclass.s.showcalculator();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

            // Suppressing the key stops the Enter from reaching the box, and focus jumps straight
            // to the second quantity.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.tb_numb2.Focus();
            }
        }

        /// <summary>
        /// Any Tag other than 1 or 2 falls through both branches, so nothing is saved and the form
        /// stays open.
        /// </summary>
        private void sabt()
        {
            if (Convert.ToInt32(this.Tag) == 1)// edit
            {
                long idp = this.id;
                // Commas are stripped first because tb_numbkala_TextChanged inserts them as
                // thousand separators.
                if (!mainclass.IsNumeric(this.tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_numbkala.SelectAll();
                    tb_numbkala.Focus();
                }
                else
                {
                    decimal numb = System.Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    
                    
                    int idprc = Convert.ToInt32(mainclass.DLookup("idprc", "tolidtmpf", "id=" + idp.ToString()));
                    // f_j and box come from fn_prc() for the item behind this row; they decide
                    // which quantities are allowed.
                    bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idprc.ToString()));
                    int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + idprc.ToString()));
                    if (!f_j)
                    {
                        // Without f_j the quantity must be a whole number of boxes: with box 12,
                        // 24 gives 2 and passes, while 15 gives 1.25 and is rejected; a box of 0
                        // makes the decimal division throw DivideByZeroException.
                        if (numb / box != Math.Floor(numb / box))
                        {
                            MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                            tb_numbkala.Focus(); return;
                        }
                    }
                    // When box is not 1 fractions are refused, so box 12 with 2.5 fails here; with
                    // box 1 a fraction still fails above if f_j is false, because 2.5/1 is not
                    // whole.
                    if (box != 1)
                    {
                        if (numb!=Math.Floor(numb))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست"); tb_numbkala.Focus(); return;
                        }
                    }
                    // The limit is twelve nines, so any quantity of thirteen or more integer
                    // digits is refused.
                    if (numb > 999999999999)
                    {
                        MessageBox.Show("تعداد نمی تواند بیشتر 12 رقم باشد"); 
                        tb_numbkala.Focus();
                        return;
                    }

                    // The form closes only when the procedure wrapper reports success; otherwise
                    // it stays open with the entered values.
                    if (run_sp.tolidtmp_edit(Convert.ToInt32(idp), numb))
                    {
                        this.Close();
                    }
                }


            }
            else if (Convert.ToInt32(this.Tag) == 2)// edit
            {
                long idp = this.id;
                if (!mainclass.IsNumeric(this.tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_numbkala.SelectAll(); tb_numbkala.Focus();
                }
                else
                {
                    decimal numb = System.Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    
                    // This second check works on the trimmed text and carries its own message,
                    // unlike the silent first call.
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        int idprc = Convert.ToInt32(mainclass.DLookup("idprc", "tolidtmpf", "id=" + idp.ToString()));
                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idprc.ToString()));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + idprc.ToString()));
                        if (!f_j)
                        {
                            if (numb / box != Math.Floor(numb / box))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus(); 
                                return;
                            }
                        }
                        if (box != 1)
                        {
                            if (numb != Math.Floor(numb))
                            {
                                MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست"); 
                                tb_numbkala.Focus(); 
                                return;
                            }
                        }


                        // An empty second quantity is saved as zero rather than rejected.
                        if (tb_numb2.Text.Trim() == "") { tb_numb2.Text = "0"; }
                        if (!(mainclass.IsNumeric(tb_numb2.Text, "", 0, 1)))
                        {
                            MessageBox.Show("تعداد دوم باید ارزش عددی داشته باشد");
                            return;
                        }

                        // This blocks the save only when the grid has rows but none is current;
                        // the batch number is then taken from the current row's bachnumber cell.
                        if (this.dg_bach_tolid_edit.RowCount>0 && this.dg_bach_tolid_edit.Row < 0)
                        {
                            MessageBox.Show("لطفا بچ نامبر را انتخاب کنید");
                            return;
                        }

                        decimal numb2 = System.Convert.ToDecimal(tb_numb2.Text);
                        string bachnumber = ((object)this.dg_bach_tolid_edit.GetRow().Cells["bachnumber"].Value).ToString();
                        if (run_sp.tolidtmpf_edit(Convert.ToInt32(idp), numb, numb2, bachnumber))
                        {
                            this.Close();
                        }

                    }

                }


            }



        }

        /// <summary>
        /// Batch rows are loaded before the quantities are prefilled; writing tb_numbkala.Text in
        /// refresh_data also runs the comma formatting.
        /// </summary>
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {

            this.KeyPreview = true;
            this.tb_namkala.Text = this.nam;
            myclass.s.frm_load(this);
            sel_bachnumber();
            refresh_data();
        }

        private void refresh_data()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            SqlCommand Cmd = new SqlCommand();
            DataSet Ds = new DataSet();

            Cmd.Connection = Con;
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.CommandTimeout = 15000;
            Cmd.CommandText = "tolid_free";

            try
            {
                Con.Open();
                Cmd.Parameters.AddWithValue("@st", 19);
                Cmd.Parameters.AddWithValue("@idprc", this.id);

                SqlDataAdapter Da = new SqlDataAdapter(Cmd);
                Da.Fill(Ds);
                // With no rows this indexing throws, and the catch below just shows the message,
                // leaving the boxes as they are.
                this.tb_numbkala.Text = Ds.Tables[0].Rows[0]["numb"].ToString();
                this.tb_numb2.Text = Ds.Tables[0].Rows[0]["numb2"].ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            { Con.Close(); }
        }

        /// <summary>
        /// Fills the batch grid for the idprc stored on this row; the result set is expected to
        /// carry a bachnumber column used by sabt.
        /// </summary>
        void sel_bachnumber()
        {
            DataSet Ds = new DataSet();

            try
            {
                string idprc = mainclass.DLookup("idprc","tolidtmpf","id="+id.ToString() );
                SqlCommand Cmd = new SqlCommand("calc_bachnumber_sp", mainclass.ConnectionString());
                Cmd.CommandType = CommandType.StoredProcedure; ;
                Cmd.Parameters.AddWithValue("@idprc",idprc);


                SqlDataAdapter Da = new SqlDataAdapter(Cmd);
                Ds.Clear();
                Da.Fill(Ds);

            }
            catch (SqlException Ex)
            {
                // SQL errors are shown and logged, other errors are only logged; both return early
                // and leave the grid untouched.
                MessageBox.Show(Ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sel_bachnumber", Ex.Message, "0");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bachnumber()", Ex.Message, "");
                ;
                return;
            }

            if (Ds.Tables[0].Rows.Count > 0)
            {
                // Clearing DataSource first makes the grid rebind to the new table instead of
                // keeping the old layout.
                dg_bach_tolid_edit.DataSource = null;
                dg_bach_tolid_edit.DataSource = Ds.Tables[0];
            }
            else
            {
                    // An empty result unbinds the grid, so sabt's row check passes and no batch is
                    // selected.
                    dg_bach_tolid_edit.DataSource = null;
                
            }
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // The name box is read-only, so Enter just sends a Tab to move on.
                SendKeys.Send("{tab}");
            }
        }

        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(this.tb_namkala);
            myclass.s.enter(sender);
        }

        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_namkala);
        }

        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(this.tb_numbkala);
            myclass.s.enter(sender);
            // Selecting all lets a typed value replace the prefilled quantity.
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(this.tb_numbkala);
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
            // Setting Text here raises TextChanged again, and the caret is moved to the end
            // because the reformatted text would otherwise reset it.
            this.tb_numbkala.Text = mainclass.num_format(this.tb_numbkala.Text.Replace(",", ""));
            this.tb_numbkala.Select(this.tb_numbkala.Text.Length, 0);
        }

        private void tolid_getnumb_edit_Resize(object sender, EventArgs e)
        {
            // Resuming layout on every resize lets the anchored controls follow the form size.
            this.ResumeLayout();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            sabt();    
        }

        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // The grid is next in the Enter chain so a batch number can be picked before
                // saving.
                this.dg_bach_tolid_edit.Focus();
            }
        }

        private void dg_bach_tolid_edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Enter in the grid only moves to the save button; saving still needs a click or a
                // press on the button.
                this.bt_sabt.Focus();
            }
        }

    }
}
