/*
 * Lets the user enter an opening quantity and purchase price for one item row from the parent
 * sanad_eftetahiye form, then posts the entry through run_sp.insintobayprctmp_efte_sp. Load reads
 * the parent grid's current row id and runs a stored procedure to fill the read-only item fields.
 * It also hides or disables the optional inputs according to global settings. Pressing Enter moves
 * through the enabled inputs with a sent Tab until the last one in use, and that one calls
 * sabt_baynumb_efte. sabt_baynumb_efte validates the fields, inserts the row, refreshes the parent
 * and closes. The pric_ch flag is shared by the price and quantity boxes; it decides whether one
 * price box is recomputed from the other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
namespace CYVELIN
{
    /// <summary>
    /// Modal-style entry dialog for one item row. Its state lives in the edit boxes, which the
    /// handlers below fill, validate and read back. Only the parent reference and pric_ch hold
    /// state outside the controls.
    /// </summary>
    public class numb_efte : orginal1
    {
        /// <summary>
        /// Parent form. Load reads the current row of its dg_agnasa1_efte grid. The save reads its
        /// cmb_anbar selection and calls its refresh methods. It must therefore be set and have a
        /// selected grid row before Load runs.
        /// </summary>
        sanad_eftetahiye eft1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mainid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_id;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wi;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad2;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bachnumber;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.EditBox tb_expdat;
        private System.Windows.Forms.Label lbl_expdat;
        DataSet me = new DataSet();
        /// <summary>
        /// One connection per dialog instance, built from mainclass.ConString() when the form is
        /// constructed. It is opened and closed only inside numb_Load.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set to 1 by the TextChanged handlers of tb_tedad, tb_tedad2, tb_kharid and tb_kharid2.
        /// Reset to 0 when one of those boxes or the group box is entered, and at the end of
        /// tb_kharid_Leave. A value of 1 therefore means a quantity or price box was edited since
        /// the last such Enter. It gates the price recomputation in tb_kharid_Leave and
        /// tb_kharid2_KeyDown.
        /// </summary>
        int pric_ch = 0;
        /// <summary>
        /// Filled from the row's f_j column in Load. It is passed unchanged to
        /// mainclass.valed_tadad and valed_tadad2 during the save.
        /// </summary>
        bool f_j = false;
        private System.ComponentModel.IContainer components = null;
        
     

        /// <summary>
        /// The parent is stored before InitializeComponent, and Load later dereferences it. A null
        /// argument is not caught here and only fails once the form loads.
        /// </summary>
        public numb_efte(sanad_eftetahiye eft)
        {
            eft1 = eft;
            InitializeComponent();
        }
 
        private void numb_Shown(object sender, EventArgs e)
        {
        }



        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {
        
        }





      
        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {
            
        }



       
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
        
        }

        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
          
            
        }


        /// <summary>
        /// tb_nam is ReadOnly with TabStop false, so it is reached only by clicking. It still gets
        /// the same enter/tb_e pair as the other display boxes.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_tedad);
        }


        private void tb_tedad_Leave(object sender, EventArgs e)
        {
        }


        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_vahed);
        }

        /// <summary>
        /// The tb_l call pairs with the tb_e call made on Enter for this box.
        /// </summary>
        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, EventArgs e)
        {
        }

        private void tb_ghimateforosh_Leave(object sender, EventArgs e)
        {
        }

        private void tb_mojodi_Enter(object sender, EventArgs e)
        {
        }

        private void tb_mojodi_Leave(object sender, EventArgs e)
        {
        }

        private void tb_tedadvahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_tedadvahed);
        }

        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
           CYVELIN.myclass.s.leave(sender);
        }

        private void tb_darsad_Enter(object sender, EventArgs e)
        {
        }

        private void tb_darsad_Leave(object sender, EventArgs e)
        {
        }

        private void tb_akharinforosh_Enter(object sender, EventArgs e)
        {
        }

        private void tb_akharinforosh_Leave(object sender, EventArgs e)
        {
        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_l(tb_stut);
        }

 

        /// <summary>
        /// Loads the item behind the parent grid's selected row into the display boxes. It then
        /// configures which optional inputs are usable: the second quantity, the unit-price pair,
        /// the expiry dates and the batch number. Those Visible and Enabled flags are what the
        /// Enter-key handlers test later to decide between tabbing on and saving.
        /// </summary>
        private void numb_Load(object sender, EventArgs e)
        {
            DataSet me = new DataSet();
            decimal di1 = 0;
            decimal di2 = 0;
            decimal di = 0;
            // This line runs before the try block. A missing or non-numeric id cell therefore
            // throws out of Load instead of being logged.
            int id22 = System.Convert.ToInt32(eft1.dg_agnasa1_efte.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand sqlCommand1 = conn.CreateCommand();
                sqlCommand1.CommandTimeout = 15000;
                sqlCommand1.CommandType = CommandType.StoredProcedure;
                sqlCommand1.CommandText = "sanad_eftetahiye_sp";
                sqlCommand1.CommandTimeout = 15000;
                // The code 18 is also written to the exception log below, so a logged SqlException
                // can be matched to this call.
                sqlCommand1.Parameters.AddWithValue("@st", 18);
                sqlCommand1.Parameters.AddWithValue("@id", id22);
                SqlDataAdapter me2 = new SqlDataAdapter(sqlCommand1);
                // Fill adds every result set the procedure returns to the local DataSet. Only row
                // 0 of the first table is read afterwards.
                me2.Fill(me);
            }
            catch (SqlException exc)
            {
                // A SqlException is both shown to the user and logged. Any other exception is only
                // logged.
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(exc.Message), "18");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,numb_Load()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                // The finally block closes the connection whether Fill succeeded or threw.
                conn.Close();
            }
            // Setting the text here fires tb_kharid2_TextChanged, which sets pric_ch to 1. The
            // value stays 0 when gfs2 is 1, because that branch never writes tb_kharid2.
            tb_kharid2.Text = "0";

            // Only the first returned row is used. With no rows, every box keeps its designer
            // default.
            if (me.Tables[0].Rows.Count > 0)
            {
                tb_id.Text = me.Tables[0].Rows[0]["id"].ToString();
                tb_mainid.Text = me.Tables[0].Rows[0]["mainid"].ToString();
                tb_nam.Text = me.Tables[0].Rows[0]["nam"].ToString();
                tb_tedadvahed.Text = me.Tables[0].Rows[0]["box"].ToString();
                tb_vahed.Text = me.Tables[0].Rows[0]["unit"].ToString();
                tb_wi.Text = mainclass.Nz(me.Tables[0].Rows[0]["wi"].ToString(), "0");
                // Convert.ToBoolean on a string accepts only "True" or "False" (case-insensitive,
                // surrounding spaces allowed). Any other column text, such as "1", throws here.
                f_j = System.Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"].ToString());
                tb_mojodi.Text = me.Tables[0].Rows[0]["vi_numb"].ToString().Trim();
                // An active_numb2 of 0 hides the second-quantity box and its label. Any other
                // value shows them. Both branches set the text to "0", so the save's
                // Convert.ToDecimal(tb_numb2.Text) gets a number even when the box is hidden. The
                // box's visibility also makes tb_kharid_KeyDown and tb_kharid2_KeyDown tab on
                // instead of saving.
                int active_numb2 = System.Convert.ToInt32(me.Tables[0].Rows[0]["active_numb2"].ToString().Trim());
                if (active_numb2 == 0)
                {
                    tb_numb2.Visible = false;
                    label4.Visible = false;
                    tb_numb2.Text = "0";
                }
                else
                {
                    tb_numb2.Visible = true;
                    tb_numb2.Text = "0";
                    label4.Visible = true;
                }

                // When gfs2 is 1, tb_kharid gets "." followed by the pric text, and tb_kharid2
                // keeps "0". Otherwise tb_kharid2 shows pric and tb_kharid shows pric × box
                // rounded to five decimals. Example: pric 2.5 and box 12 give 30; pric 0.333333
                // and box 3 give 0.999999, which becomes 99999.9 after × 100000, rounds to 100000,
                // and ends as 1.
                if (CYVELIN.globalvarable.gfs2 == 1)
                {
                    tb_kharid.Text = "." + mainclass.Nz(me.Tables[0].Rows[0]["pric"].ToString(),"0");
                }
                else
                {
                    di1 = System.Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["pric"].ToString(),"0"));
                    di2 = System.Convert.ToDecimal(mainclass.Nz(me.Tables[0].Rows[0]["box"].ToString(), "0"));
                    di = (di1 * di2);
                    di = System.Math.Round(di * 100000, 0) / 100000;
                    tb_kharid2.Text = di1.ToString();
                    tb_kharid.Text = di.ToString();
                }
            }
            me.Dispose();

            // The single | does not short-circuit, so tb_tedadvahed.Text is converted even when
            // gfs2 is 1. When gfs2 is 1 or the box count is 1, the tb_tedad2/tb_kharid2 pair is
            // hidden and disabled. tb_tedad2 is set to "0" so the save reads zero from it;
            // tb_kharid2 keeps the value written above.
            if (CYVELIN.globalvarable.gfs2 == 1 | System.Convert.ToInt32(tb_tedadvahed.Text) == 1)
            {
                tb_tedad2.Visible = false;
                tb_tedad2.Enabled = false;
                tb_tedad2.Text = "0";
                tb_kharid2.Visible = false;
                tb_kharid2.Enabled = false;
            }
            // Both date boxes are disabled together and tb_expdat is cleared. The Enter-key chain
            // then skips them, and the save sends an empty expiry date.
            if (globalvarable.use_expdat == false)
            {
                tb_expdat.Enabled = false;
                editBox1.Enabled = false;
                tb_expdat.Text = "";
            }

          

            // With the batch box disabled, Enter in tb_expdat or tb_numb2 saves directly instead
            // of tabbing to it.
            if(CYVELIN.globalvarable.gfs60==0)
            {
                tb_bachnumber.Enabled = false;
            }
            // frm_load runs last, after all field values and Visible/Enabled flags are set.
            CYVELIN.myclass.s.frm_load(this);
        }

     

        private void numb_Leave(object sender, EventArgs e)
        {
            // frm_close is also called from numb_efte_FormClosed.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {

        }

        private void dg_prctmp_tmp_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e)
        {
              // FormClosing runs before FormClosed, so save_form_setting is called before
              // frm_close.
              CYVELIN.myclass.s.save_form_setting(this);
        }

        

        /// <summary>
        /// SuppressKeyPress keeps Enter from reaching the box. The sent Tab moves focus to the next
        /// TabIndex in g1, which fires tb_tedad_Leave_1 and its validation. From tb_tedad (TabIndex
        /// 0), focus goes to tb_tedad2, or to tb_kharid when tb_tedad2 is hidden.
        /// </summary>
        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Checks run in order on the text with commas removed. First, empty text is rejected.
        /// Next, text is rejected when it fails IsNumeric both as typed and with ".." collapsed to
        /// ".". When gfs2 is 0, the as-typed form must pass. A leading '-' is then rejected.
        /// Finally, tb_l runs only if the as-typed text passes IsNumeric once more. Each rejection
        /// selects the text and puts focus back. Index [0] is reached only after the empty case was
        /// ruled out.
        /// </summary>
        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا موجودی اول دوره را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", "").Trim(), "", 0, 1) & !mainclass.IsNumeric(tb_tedad.Text.Replace(",", "").Trim().Replace("..", "."), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else
            {
                if (CYVELIN.globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", "").Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.SelectAll();
                        tb_tedad.Focus();
                        return;
                    }
                }
                if (tb_tedad.Text.Replace(",", "").Trim()[0] == '-')
                {
                    MessageBox.Show("موجودی اول دوره نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.SelectAll();
                    tb_tedad.Focus();
                    return;
                }
                else
                if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", "").Trim(), "", 0, 1))
                {
                    MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.SelectAll();
                    tb_tedad.Focus();
                    return;
                }
                else
                    CYVELIN.myclass.s.tb_l(tb_tedad);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. Enter therefore tabs on when tb_kharid2 is in use
        /// (gfs2 0 and a box count other than 1), or when the second quantity, batch or expiry
        /// input is in use. Otherwise it saves. Example: gfs2 1, tb_numb2 hidden, and batch and
        /// expiry disabled lead to a save.
        /// </summary>
        private void tb_kharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (CYVELIN.globalvarable.gfs2 == 0 && System.Convert.ToInt32(tb_tedadvahed.Text) != 1 || tb_numb2.Visible || tb_bachnumber.Enabled || tb_expdat.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_baynumb_efte();
                }

             
            }
          }

        /// <summary>
        /// Validates the inputs in a fixed order: price, quantity, quantity bounds, positive
        /// quantity, quantity length, zero-price confirmation, price length, price range, product
        /// length, second quantity, and expiry date. Any failure focuses the offending box and
        /// returns, leaving the dialog open. Once validation passes, the row is inserted, the
        /// parent is refreshed and the form closes.
        /// </summary>
        private void sabt_baynumb_efte()
        {
            decimal tedad = 0;
            decimal tedad2 = 0;
            decimal ghimat2 = 0;
            decimal ghimat;
            DataSet me = new DataSet();
            if (!mainclass.valid_price(tb_kharid.Text.Replace(",", ""), tb_tedad2.Text.Replace(",", "") ))
                return;


            // ghimat is derived from tb_kharid, tb_kharid2 and the box count. It is the value
            // range-checked below and sent as pricefor1.
            ghimat = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid2.Text.Replace(",", ""), tb_tedadvahed.Text);

            if (!mainclass.valed_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, f_j))
                return;

            // tedad is the quantity actually posted. It also feeds the zero check and the tedad ×
            // ghimat length check.
            tedad = mainclass.calc_tadad(tb_tedad, tb_tedad2, tb_tedadvahed, ghimat);

            if (!mainclass.valed_tadad2(tedad, System.Convert.ToInt32(tb_tedadvahed.Text.Replace(",", "")), f_j))
            {
                tb_tedad.Focus();
                return;

            }
            // Rejects zero as well as negative quantities, so a row with quantity 0 is never
            // inserted.
            if (tedad <= 0)
            {
                MessageBox.Show("لطفا موجودی اول دوره را اصلاح کنید ,این عدد منفی یا صفر نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }

            // chk_len_adad is called three times, once each for quantity, price and their product,
            // each with a different second argument.
            if (!main.chk_len_adad(tedad.ToString(), 1))
            {
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }
 
            ghimat2 = ghimat;
            // A zero price is allowed only after the user answers Yes. No keeps the dialog open on
            // the price box.
            if (ghimat == 0)
                if (MessageBox.Show("آيا قيمت خريد صفر است؟","نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    tb_kharid.Focus();
                    tb_kharid.SelectAll();
                    return;
                }

            if (!main.chk_len_adad(ghimat.ToString(),0))
            {
                tb_kharid.Focus();
                tb_kharid.SelectAll();
                return;
            }

            // userset runs before chk_range_bay and price_outrang are read below.
            CYVELIN.rpti.userset();
            // With range checking on, chklowprice is called with the item id and price. If
            // price_outrang is 1, a false result blocks the save. Otherwise it only asks whether
            // to continue, and No returns to the price box.
            if (CYVELIN.globalvarable.chk_range_bay)
            {
                if (CYVELIN.globalvarable.price_outrang == 1)
                {
                    if (CYVELIN.run_sp.chklowprice(System.Convert.ToInt32(tb_id.Text), System.Convert.ToDecimal(ghimat)) == false)
                    {
                        MessageBox.Show("اين قيمت خارج از محدوده قيمت است","نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }
             }
                else
               {
                    if (CYVELIN.run_sp.chklowprice(System.Convert.ToInt32(tb_id.Text), System.Convert.ToDecimal(ghimat)) == false)
                    if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید؟","نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }
                }
             }
                // Example: tedad 12 and ghimat 30 pass "360" to the length check.
                if (!main.chk_len_adad((tedad * ghimat).ToString(), 2))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
              
                // The second quantity is validated only while its box is visible. When hidden, it
                // holds the "0" written in Load.
                if (tb_numb2.Visible)
                {
                    if (mainclass.IsNumeric(tb_numb2.Text, "", 0, 0) == false)
                    {
                        MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                        tb_numb2.Focus();
                        tb_numb2.SelectAll();
                        return;
                    }
                }
                // An empty expiry date skips the date check. A non-empty one must pass
                // chk_date_janus.
                if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
                {
                    if (!mainclass.chk_date_janus(tb_expdat))
                    {
                        tb_expdat.Focus();
                        tb_expdat.SelectAll();
                        return;
                    }
                }

            decimal code = 0;
            int h1 = 0;
            code = ghimat;
            int id1 = System.Convert.ToInt32(tb_id.Text);
            string nam1 = tb_nam.Text;
            decimal pricefor1 =code;
            string vahed1 = tb_vahed.Text;
            int numbfor1 = System.Convert.ToInt32(tb_tedadvahed.Text);
            int bimet1 = 0;
            int gtedad = 2;
            int mainid1 = System.Convert.ToInt32(tb_mainid.Text);
            decimal hendlingfee1 = 0;
            double wi1 =System.Convert.ToDouble(tb_wi.Text);
                      // The store id comes from the parent's combo selection at save time, not
                      // from the loaded row.
                      int anbar = System.Convert.ToInt32(eft1.cmb_anbar.SelectedValue);
            DateTime date1;
            date1 = new DateTime();
            // The timestamp is taken at posting time. The default DateTime assigned just above is
            // overwritten.
            date1 = DateTime.Now;
            decimal numb2 = System.Convert.ToDecimal(this.tb_numb2.Text);
            string bac=this.tb_bachnumber.Text;
            string expdat = "";
            // The expiry text is sent only when use_expdat is on. Otherwise an empty string is
            // posted, even if tb_expdat holds text.
            if (CYVELIN.globalvarable.use_expdat == true)
            {
                expdat = mainclass.Nz(this.tb_expdat.Text, "");
            }
            // Arguments are positional, so their order must match insintobayprctmp_efte_sp. A
            // false result only shows a message. The parent refresh and Close below run either
            // way.
            if(!run_sp.insintobayprctmp_efte_sp(id1, nam1, pricefor1, numbfor1, vahed1, bimet1,
                gtedad, mainid1, anbar, date1, tedad ,wi1, numb2, expdat, bac))
                MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد","نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // The parent's document view and item grid are refreshed, and focus
                            // returns to the grid before this dialog closes. Close then raises
                            // FormClosing and FormClosed.
                            eft1.refresh_factor_efte(0);
                eft1.refresh_dg_agnas_efte(1);
                    eft1.dg_agnasa1_efte.Focus();
                    
        this.Close();
        }

    

        private void numb_efte_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog without posting anything.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
          }
        }


        private void tb_id_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_wi_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mainid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Recomputes only when a price or quantity box changed since it was last entered and gfs2
        /// is 0. The unit price becomes box price ÷ box count rounded to six decimals. Example: 100
        /// ÷ 3 gives 33.333333 in tb_kharid2. That write fires tb_kharid2_TextChanged and sets
        /// pric_ch to 1, but the reset at the end of the method clears it again.
        /// </summary>
        private void tb_kharid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
           if (pric_ch == 1)
            {
                if (CYVELIN.globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا قیمت خرید را اصلاح کنید");
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }
                    decimal tedad = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", ""));
                    decimal tedad2 = System.Convert.ToDecimal(tb_tedadvahed.Text);
                    tedad = (tedad / tedad2);
                    tedad = System.Math.Round(tedad, 6);
                    tb_kharid2.Text = tedad.ToString();
                }
            }
            pric_ch = 0;
        }

        private void tb_id_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_wi_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mainid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }



        /// <summary>
        /// Resetting pric_ch on entry means only edits made after the user reaches this box can
        /// trigger a recomputation later.
        /// </summary>
        private void tb_tedad_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_tedad.SelectAll();
        }

       

        private void tb_kharid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_kharid.SelectAll();
        }

        private void tb_tedad2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_tedad2.SelectAll();
        }

        private void tb_kharid2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_kharid2.SelectAll();
        }


        private void tb_kharid2_Leave(object sender, EventArgs e)
        {
                        CYVELIN.myclass.s.leave(sender);
       }

        /// <summary>
        /// Applies the same checks as tb_tedad_Leave_1, from empty text through the leading '-'
        /// test. Unlike that method, it makes no final IsNumeric check and no tb_l call.
        /// </summary>
        private void tb_tedad2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
           
            
            if (string.IsNullOrEmpty(tb_tedad2.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad2.SelectAll();
                tb_tedad2.Focus();
            }
            else if (!mainclass.IsNumeric(tb_tedad2.Text.Replace(",", "").Trim(), "", 0, 1) & !mainclass.IsNumeric(tb_tedad2.Text.Replace(",", "").Trim().Replace("..", "."), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad2.SelectAll();
                tb_tedad2.Focus();
            }
            else
            {
                if (CYVELIN.globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(tb_tedad2.Text.Replace(",", "").Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad2.SelectAll();
                        tb_tedad2.Focus();
                        return;
                    }
                }
                if (tb_tedad2.Text.Replace(",", "").Trim()[0] == '-')
                {
                    MessageBox.Show("موجودی اول دوره نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad2.SelectAll();
                    tb_tedad2.Focus();
                    return;
                }
            }
        }

        private void tb_tedad2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter tabs on when a batch, second-quantity or expiry input follows. Otherwise it saves.
        /// When pric_ch is 1 and gfs2 is 0, tb_kharid is rewritten first, so sabt_baynumb_efte sees
        /// the recomputed value. The save call sits outside that if, so it runs whether or not the
        /// recomputation happened.
        /// </summary>
        private void tb_kharid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_bachnumber.Enabled || tb_numb2.Visible || tb_expdat.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    if (pric_ch == 1)
                        if (CYVELIN.globalvarable.gfs2 == 0)
                        {
                            if (!mainclass.IsNumeric(tb_tedad2.Text.Replace(",", ""), "", 0, 1))
                            {
                                MessageBox.Show("لطفا قیمت خرید را اصلاح کنید");
                                tb_kharid2.Focus();
                                tb_kharid2.SelectAll();
                                return;
                            }
                            decimal tedad = System.Convert.ToDecimal(tb_tedad2.Text.Replace(",", ""));
                            decimal tedad2 = System.Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", ""));
                            tedad *= tedad2;
                            tedad = System.Math.Round(tedad * 100000) / 100000;
                            tb_kharid.Text = tedad.ToString();
                        }
                    sabt_baynumb_efte();
                 }

            }
            
        }

        /// <summary>
        /// Entering the group box from outside clears pric_ch, so stale edits from an earlier visit
        /// do not trigger a recomputation.
        /// </summary>
        private void g1_Enter(object sender, EventArgs e)
        {
            pric_ch = 0;
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Each edit reformats the text through num_format. Replacing Text resets the caret, so it
        /// is moved back to the end to keep typing natural. pric_ch is set before the reformat.
        /// </summary>
        private void tb_tedad_TextChanged_1(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void tb_tedad2_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_tedad2.Text = mainclass.num_format(tb_tedad2.Text);
            tb_tedad2.Select(tb_tedad2.Text.Length, 0);

        }

        /// <summary>
        /// Same reformat as the other amount boxes. pric_ch is set after the reformat here, but the
        /// resulting flag is the same.
        /// </summary>
        private void tb_kharid2_TextChanged(object sender, EventArgs e)
        {
            tb_kharid2.Text = mainclass.num_format(tb_kharid2.Text);
            tb_kharid2.Select(tb_kharid2.Text.Length, 0);
            pric_ch = 1;
        }

        private void tb_kharid_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_kharid.Text = mainclass.num_format(tb_kharid.Text);
            tb_kharid.Select(tb_kharid.Text.Length, 0);
        }


        private void numb_efte_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
         
        }

        private void numb_efte_FormClosed(object sender, FormClosedEventArgs e)
        {
                      myclass.s.frm_close(this);
        }

        private void tb_stut_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_numb2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_expdat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_bachnumber_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_numb2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Returns whether dt matches any of the twelve patterns under en-US rules with no style
        /// flags, where "/" is the date separator. The loop covers a single string, so the result
        /// is just that match. The parsed DateTime is discarded. Overlapping patterns, such as
        /// yyyy/MM/dd and yyyy/dd/MM, therefore only affect whether the text is accepted, never how
        /// it is read.
        /// </summary>
        bool valid_dat_en(string dt)
        {
            bool d = true;
            string[] formats = { "M/d/yyyy", "MM/dd/yyyy", "M/dd/yyyy", "MM/d/yyyy", "yyyy/d/M", "yyyy/dd/MM", "yyyy/dd/M", "yyyy/d/MM", "yyyy/M/d", "yyyy/MM/dd", "yyyy/MM/d", "yyyy/M/dd" };
            string[] el = { dt };
            foreach (string nmr in el)
            {
                DateTime tempDate;
                if (DateTime.TryParseExact(nmr, formats, new CultureInfo("en-US"),
                                 DateTimeStyles.None, out tempDate))
                    d = true;
                else
                    d = false;
            }
            return d;

        }


        /// <summary>
        /// Empty text does nothing. Valid text writes mainclass.ToShamsiDate of the raw text into
        /// tb_expdat. Invalid text shows a message but does not return focus, and tb_expdat keeps
        /// its previous value.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (editBox1.Text.Length > 0)
            {
                if (valid_dat_en(editBox1.Text))
                {
                    tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);

                }
                else
                {
                    MessageBox.Show("تاریخ نامعتبر است");

                }
            }
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_expdat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tb_bachnumber_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Tab moves to editBox1 (TabIndex 5) before tb_expdat. Load enables or disables both
        /// together.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_bachnumber.Enabled || tb_expdat.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_baynumb_efte();
                }


            }
        }

        private void tb_expdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The batch box is the last field in the chain. Enter tabs to it only when it is
                // enabled, and saves here otherwise.
                if (tb_bachnumber.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_baynumb_efte();
                }


            }
        }

        private void tb_bachnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The batch box is the final input, so Enter always saves.
                sabt_baynumb_efte();


            }
        }

        /// <summary>
        /// Enter in the date-conversion box always tabs on. That fires editBox1_Leave, which fills
        /// tb_expdat before focus arrives there.
        /// </summary>
        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TabIndex values set here define the Enter chain inside g1: tb_tedad, tb_tedad2,
        /// tb_kharid, tb_kharid2, tb_numb2, editBox1, tb_expdat, tb_bachnumber. Display boxes are
        /// ReadOnly with TabStop false, and tb_id, tb_mainid, tb_wi and tb_stut are hidden holders.
        /// Each box's initial Text is assigned before its TextChanged handler is attached, so those
        /// defaults do not set pric_ch.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_bachnumber = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_expdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mojodi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_expdat = new System.Windows.Forms.Label();
            this.tb_kharid2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_wi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mainid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_id = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_kharid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(10, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(232, 25);
            this.tb_nam.TabIndex = 8;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_vahed
            // 
            this.tb_vahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(10, 50);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(232, 25);
            this.tb_vahed.TabIndex = 9;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,ou";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(10, 110);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(232, 25);
            this.tb_tedadvahed.TabIndex = 11;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,ou";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(315, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(272, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_stut
            // 
            this.tb_stut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_stut.Location = new System.Drawing.Point(264, 50);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(10, 20);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.TextChanged += new System.EventHandler(this.tb_stut_TextChanged);
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_bachnumber);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.tb_numb2);
            this.g1.Controls.Add(this.editBox1);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_expdat);
            this.g1.Controls.Add(this.tb_mojodi);
            this.g1.Controls.Add(this.lbl_expdat);
            this.g1.Controls.Add(this.tb_kharid2);
            this.g1.Controls.Add(this.tb_tedad2);
            this.g1.Controls.Add(this.tb_wi);
            this.g1.Controls.Add(this.tb_mainid);
            this.g1.Controls.Add(this.tb_id);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.tb_kharid);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_stut);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(2, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(358, 324);
            this.g1.TabIndex = 0;
            this.g1.Text = "اطلاعات کالا";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.g1.Enter += new System.EventHandler(this.g1_Enter);
            // 
            // tb_bachnumber
            // 
            this.tb_bachnumber.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_bachnumber.Location = new System.Drawing.Point(10, 281);
            this.tb_bachnumber.Name = "tb_bachnumber";
            this.tb_bachnumber.Size = new System.Drawing.Size(232, 22);
            this.tb_bachnumber.TabIndex = 7;
            this.tb_bachnumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_bachnumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_bachnumber.Enter += new System.EventHandler(this.tb_bachnumber_Enter);
            this.tb_bachnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bachnumber_KeyDown);
            this.tb_bachnumber.Leave += new System.EventHandler(this.tb_bachnumber_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(291, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 14);
            this.label4.TabIndex = 28;
            this.label4.Text = "تعداد دوم:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(294, 284);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 14);
            this.label20.TabIndex = 50;
            this.label20.Text = "بچ نامبر:";
            // 
            // tb_numb2
            // 
            this.tb_numb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_numb2.Location = new System.Drawing.Point(10, 197);
            this.tb_numb2.MaxLength = 19;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.Size = new System.Drawing.Size(232, 22);
            this.tb_numb2.TabIndex = 4;
            this.tb_numb2.Tag = "label7,in";
            this.tb_numb2.Text = "0";
            this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_numb2.Enter += new System.EventHandler(this.tb_numb2_Enter);
            this.tb_numb2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb2_KeyDown);
            this.tb_numb2.Leave += new System.EventHandler(this.tb_numb2_Leave);
            // 
            // editBox1
            // 
            this.editBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox1.Location = new System.Drawing.Point(10, 225);
            this.editBox1.MaxLength = 10;
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(232, 22);
            this.editBox1.TabIndex = 5;
            this.editBox1.Tag = "lbl_expdat,ou";
            this.editBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.editBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.editBox1.Enter += new System.EventHandler(this.editBox1_Enter);
            this.editBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBox1_KeyDown);
            this.editBox1.Leave += new System.EventHandler(this.editBox1_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(281, 228);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 14);
            this.label16.TabIndex = 49;
            this.label16.Text = "تبدیل تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "موجودی فعلی:";
            // 
            // tb_expdat
            // 
            this.tb_expdat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_expdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_expdat.Location = new System.Drawing.Point(10, 253);
            this.tb_expdat.MaxLength = 10;
            this.tb_expdat.Name = "tb_expdat";
            this.tb_expdat.Size = new System.Drawing.Size(232, 22);
            this.tb_expdat.TabIndex = 6;
            this.tb_expdat.Tag = "lbl_expdat,ou";
            this.tb_expdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_expdat.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_expdat.Enter += new System.EventHandler(this.tb_expdat_Enter);
            this.tb_expdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_expdat_KeyDown);
            this.tb_expdat.Leave += new System.EventHandler(this.tb_expdat_Leave);
            // 
            // tb_mojodi
            // 
            this.tb_mojodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(10, 79);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(232, 25);
            this.tb_mojodi.TabIndex = 10;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Tag = "label6,ou";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lbl_expdat
            // 
            this.lbl_expdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_expdat.AutoSize = true;
            this.lbl_expdat.Location = new System.Drawing.Point(279, 256);
            this.lbl_expdat.Name = "lbl_expdat";
            this.lbl_expdat.Size = new System.Drawing.Size(62, 14);
            this.lbl_expdat.TabIndex = 48;
            this.lbl_expdat.Text = "تاریخ انقضا:";
            // 
            // tb_kharid2
            // 
            this.tb_kharid2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kharid2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_kharid2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_kharid2.Location = new System.Drawing.Point(10, 169);
            this.tb_kharid2.MaxLength = 19;
            this.tb_kharid2.Name = "tb_kharid2";
            this.tb_kharid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_kharid2.Size = new System.Drawing.Size(118, 22);
            this.tb_kharid2.TabIndex = 3;
            this.tb_kharid2.Tag = "label8,in";
            this.tb_kharid2.Text = "0";
            this.tb_kharid2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_kharid2.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_kharid2.TextChanged += new System.EventHandler(this.tb_kharid2_TextChanged);
            this.tb_kharid2.Enter += new System.EventHandler(this.tb_kharid2_Enter);
            this.tb_kharid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kharid2_KeyDown);
            this.tb_kharid2.Leave += new System.EventHandler(this.tb_kharid2_Leave);
            // 
            // tb_tedad2
            // 
            this.tb_tedad2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad2.Location = new System.Drawing.Point(10, 141);
            this.tb_tedad2.MaxLength = 12;
            this.tb_tedad2.Name = "tb_tedad2";
            this.tb_tedad2.Size = new System.Drawing.Size(118, 22);
            this.tb_tedad2.TabIndex = 1;
            this.tb_tedad2.Tag = "label7,in";
            this.tb_tedad2.Text = "0";
            this.tb_tedad2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad2.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_tedad2.TextChanged += new System.EventHandler(this.tb_tedad2_TextChanged);
            this.tb_tedad2.Enter += new System.EventHandler(this.tb_tedad2_Enter);
            this.tb_tedad2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad2_KeyDown);
            this.tb_tedad2.Leave += new System.EventHandler(this.tb_tedad2_Leave);
            // 
            // tb_wi
            // 
            this.tb_wi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wi.Location = new System.Drawing.Point(261, 20);
            this.tb_wi.Name = "tb_wi";
            this.tb_wi.ReadOnly = true;
            this.tb_wi.Size = new System.Drawing.Size(16, 22);
            this.tb_wi.TabIndex = 24;
            this.tb_wi.TabStop = false;
            this.tb_wi.Tag = "null,in";
            this.tb_wi.Text = "0";
            this.tb_wi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_wi.Visible = false;
            this.tb_wi.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_wi.Enter += new System.EventHandler(this.tb_wi_Enter);
            this.tb_wi.Leave += new System.EventHandler(this.tb_wi_Leave);
            // 
            // tb_mainid
            // 
            this.tb_mainid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mainid.Location = new System.Drawing.Point(280, 47);
            this.tb_mainid.Name = "tb_mainid";
            this.tb_mainid.ReadOnly = true;
            this.tb_mainid.Size = new System.Drawing.Size(23, 22);
            this.tb_mainid.TabIndex = 23;
            this.tb_mainid.TabStop = false;
            this.tb_mainid.Tag = "label3,in";
            this.tb_mainid.Text = "0";
            this.tb_mainid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mainid.Visible = false;
            this.tb_mainid.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_mainid.Enter += new System.EventHandler(this.tb_mainid_Enter);
            this.tb_mainid.Leave += new System.EventHandler(this.tb_mainid_Leave);
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.Location = new System.Drawing.Point(280, 20);
            this.tb_id.Name = "tb_id";
            this.tb_id.ReadOnly = true;
            this.tb_id.Size = new System.Drawing.Size(23, 22);
            this.tb_id.TabIndex = 22;
            this.tb_id.TabStop = false;
            this.tb_id.Tag = "null,in";
            this.tb_id.Text = "0";
            this.tb_id.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_id.Visible = false;
            this.tb_id.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_id.Enter += new System.EventHandler(this.tb_id_Enter);
            this.tb_id.Leave += new System.EventHandler(this.tb_id_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(280, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 14);
            this.label8.TabIndex = 21;
            this.label8.Text = "قيمت خريد :";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(249, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "موجودی اول دوره :";
            // 
            // tb_kharid
            // 
            this.tb_kharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_kharid.Location = new System.Drawing.Point(135, 169);
            this.tb_kharid.MaxLength = 19;
            this.tb_kharid.Name = "tb_kharid";
            this.tb_kharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_kharid.Size = new System.Drawing.Size(107, 22);
            this.tb_kharid.TabIndex = 2;
            this.tb_kharid.Tag = "label8,in";
            this.tb_kharid.Text = "0";
            this.tb_kharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_kharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_kharid.TextChanged += new System.EventHandler(this.tb_kharid_TextChanged);
            this.tb_kharid.Enter += new System.EventHandler(this.tb_kharid_Enter);
            this.tb_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kharid_KeyDown);
            this.tb_kharid.Leave += new System.EventHandler(this.tb_kharid_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Location = new System.Drawing.Point(135, 141);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.Size = new System.Drawing.Size(107, 22);
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Tag = "label7,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged_1);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter_1);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown_1);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave_1);
            // 
            // numb_efte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 326);
            this.Controls.Add(this.g1);
            this.Name = "numb_efte";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_havale_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.numb_efte_FormClosed);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_efte_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_efte_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }
     
    }
}
