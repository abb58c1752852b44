/*
 * Dialog that edits one stored bayprctmp line of the document shown by a sanad_eftetahiye form. On
 * Load, refresh_data reads the row whose key is in tb_idbayprctmp through
 * run_sp.selfrom_bayprctmp_efte and fills the name, unit, box size, quantities and purchase
 * prices, hiding boxes that do not apply. The user moves through the editable boxes with Enter,
 * which each KeyDown handler turns into Tab until the last shown or enabled input, where
 * sabt_baynumb_efte validates everything and writes through run_sp.bayprctmp_update_efte_sp. It
 * then calls the owner's refresh_factor_efte(0) and closes the dialog. The shared pric_ch flag,
 * set by the price TextChanged handlers and cleared on Enter, decides whether one price box is
 * recomputed from the other.
 */
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Values live only in the text boxes; numeric fields are parsed back from their text, with
    /// commas stripped, when saving.
    /// </summary>
    public class numb_efte_edit : orginal1
    {
        /// <summary>
        /// Owner form; its refresh_factor_efte(0) is called after every save attempt so it can
        /// reload.
        /// </summary>
        private sanad_eftetahiye eft1;
        private DataSet me = new DataSet();
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private Label label1;
        private Label label3;
        private Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        /// <summary>
        /// Read from the row's f_j column in refresh_data and passed to the mainclass quantity
        /// validators in sabt_baynumb_efte.
        /// </summary>
        private bool f_j = false;
        private Janus.Windows.EditControls.UIGroupBox p1;
        private Label label8;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mainid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_id;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wi;
        /// <summary>
        /// Public so the caller can set the row key; refresh_data converts its text with
        /// Convert.ToInt32, so it must hold an integer before Load fires (designer default "0").
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_idbayprctmp;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad2;
        private Label label4;
        private Label label2;
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private Janus.Windows.GridEX.EditControls.EditBox tb_bachnumber;
        private Label label5;
        private Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Label label16;
        private Janus.Windows.GridEX.EditControls.EditBox tb_expdat;
        private Label lbl_expdat;
        /// <summary>
        /// Dirty flag for the two price boxes: their TextChanged handlers set it to 1, and entering
        /// tb_tedad, tb_kharid or tb_kharid2 resets it to 0, so it is 1 only when a price changed
        /// since focus arrived.
        /// </summary>
        private int pric_ch = 0;
        private IContainer components = null;

        public numb_efte_edit(sanad_eftetahiye eft)
        {
            this.eft1 = eft;
            this.InitializeComponent();
        }

        /// <summary>
        /// Shown runs after Load has filled the boxes, so the cursor lands on tb_tedad, tab index
        /// 0.
        /// </summary>
        private void numb_Shown(object sender, EventArgs e)
        {
            this.tb_tedad.Focus();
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

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_tedad);
        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {
        }

        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_vahed);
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
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tedadvahed);
        }

        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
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
            myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(tb_stut);
        }

        private void numb_Load(object sender, EventArgs e)
        {
            refresh_data();
            myclass.s.frm_load(this); 
        }

        /// <summary>
        /// Fills the dialog from the first row returned for the key in tb_idbayprctmp; with no row
        /// the boxes keep their designer values. It then hides the remainder, second price and
        /// tb_numb2 boxes when they do not apply, which changes where Enter saves in the KeyDown
        /// handlers.
        /// </summary>
        public void refresh_data()
        {
            DataSet myque = run_sp.selfrom_bayprctmp_efte(Convert.ToInt32(this.tb_idbayprctmp.Text)); 
            decimal active_numb2 = 0;
       
            if (myque.Tables[0].Rows.Count > 0)
            {
                this.tb_mainid.Text = myque.Tables[0].Rows[0]["mainid"].ToString();
                this.tb_nam.Text = myque.Tables[0].Rows[0]["nam"].ToString();
                this.tb_tedadvahed.Text = myque.Tables[0].Rows[0]["box"].ToString();
                this.tb_vahed.Text = myque.Tables[0].Rows[0]["unit"].ToString();
                this.tb_wi.Text = mainclass.Nz(myque.Tables[0].Rows[0]["wi"].ToString(),"0");
                this.tb_id.Text = mainclass.Nz(myque.Tables[0].Rows[0]["cod"].ToString(),"0");

                // Convert.ToBoolean on the string form accepts only True/False text, so a null f_j
                // column would throw here.
                f_j = Convert.ToBoolean(myque.Tables[0].Rows[0]["f_j"].ToString());

                this.tb_numb2.Text = myque.Tables[0].Rows[0]["numb2"].ToString();

                // numb is the stored total count; a missing value becomes 0 through Nz.
                decimal numb  = Convert.ToDecimal(mainclass.Nz(myque.Tables[0].Rows[0]["numb"].ToString(),"0"));
                decimal boxnumb = Convert.ToDecimal(this.tb_tedadvahed.Text);
                // With gfs2 == 0 prices and quantities are shown split by box size; any other
                // value takes the else branch.
                if (globalvarable.gfs2 == 0)
                {
                    // The pric column goes to tb_kharid2 and, multiplied by the box size and
                    // rounded to 5 decimals, to tb_kharid. Example: 0.3333333 with a box of 3
                    // gives 0.9999999, times 100000 is 99999.99, which Math.Round (banker's
                    // rounding for decimal) makes 100000, so tb_kharid shows 1.
                    decimal pric2 = Convert.ToDecimal(mainclass.Nz(myque.Tables[0].Rows[0]["pric"].ToString().Trim(),"0"));
                    decimal pric =pric2 * boxnumb;
                    pric = Math.Round(pric * 100000) / 100000;                   
                  
                    // Convert.ToSingle keeps only about seven significant digits, so a very
                    // precise stored price displays rounded in tb_kharid2.
                    tb_kharid2.Text =Convert.ToSingle( pric2).ToString();
                    tb_kharid.Text = pric.ToString();

                    // Splits the total into whole boxes and a remainder. Example: numb = 25,
                    // boxnumb = 12 gives tb_tedad 2 and tb_tedad2 25 - 24 = 1. With a box of 1 the
                    // total goes straight into tb_tedad.
                    if (boxnumb == 1)
                        tb_tedad.Text = numb.ToString();
                    else
                    {
                        decimal tn = Math.Floor(numb / boxnumb);
                        tb_tedad.Text = tn.ToString();
                        tn = numb - tn * boxnumb; 
                        tb_tedad2.Text = tn.ToString();
                    }               
                }
                else
                {
                    this.tb_kharid2.Text = "0";
                    this.tb_kharid.Text = "." + mainclass.Nz(myque.Tables[0].Rows[0]["pric"].ToString().Trim(),"0");
                }

                // Any nonzero active_numb2 keeps tb_numb2 and its label visible.
                active_numb2 = Convert.ToInt32(myque.Tables[0].Rows[0]["active_numb2"].ToString().Trim());
            }
            myque.Dispose();
            // The non-short-circuit | parses tb_tedadvahed even when gfs2 is 1. In either case
            // there is no remainder or second price, so those boxes are hidden and disabled, and
            // tb_tedad2 is forced to "0" so the save path reads zero from it.
            if (globalvarable.gfs2 == 1 | Convert.ToInt32(this.tb_tedadvahed.Text) == 1)
            {
                tb_tedad2.Visible = false;
                tb_tedad2.Enabled = false;
                this.tb_tedad2.Text = "0";
                tb_kharid2.Visible = false;
                tb_kharid2.Enabled = false;
            }

            // A hidden tb_numb2 is set to "0" because sabt_baynumb_efte always converts its text
            // to decimal for the update.
            if (active_numb2 == 0)
            {
                tb_numb2 .Visible = false;
                label5.Visible = false;
                tb_numb2.Text = "0";
            }

        }

        private void numb_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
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
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Enter acts as Tab; SuppressKeyPress keeps the key out of the box, and the focus move
        /// fires tb_tedad_Leave_1.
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
        /// Refuses an empty or negative whole-box quantity by returning focus with the text
        /// selected; only a valid value reaches myclass.s.tb_l. The emptiness test comes first
        /// because indexing [0] on an empty string throws.
        /// </summary>
        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا موجودی اول دوره را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tedad.SelectAll();
                this.tb_tedad.Focus();
            }
            else if (this.tb_tedad.Text.Replace(",", "")[0] == '-')
            {
                MessageBox.Show("موجودی اول دوره نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tedad.SelectAll();
                this.tb_tedad.Focus();
            }
            else
                myclass.s.tb_l(tb_tedad);
        }

        /// <summary>
        /// On Enter, tabs on while another input follows: tb_kharid2 when gfs2 is 0 and the box
        /// size is not 1, or tb_numb2, tb_expdat or tb_bachnumber when visible or enabled.
        /// Otherwise this is the last input and the line is saved at once.
        /// </summary>
        private void tb_kharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if ((globalvarable.gfs2 == 0 & Convert.ToInt32(this.tb_tedadvahed.Text) != 1) || tb_numb2.Visible || tb_expdat.Enabled || tb_bachnumber.Enabled)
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
        /// Validates the edited line in a fixed order and stops at the first failure, focusing the
        /// box at fault; each early exit leaves the dialog open with nothing written. Only when
        /// every check passes is the row updated, the owner refreshed and the dialog closed.
        /// </summary>
        private void sabt_baynumb_efte()
        {
           
            decimal numb2 = 0;
            decimal zavaedbox = 0;
            decimal tadad1 = 0;
            DataSet dataSet = new DataSet();
            // Prices are checked and combined first because the combined value tadad1 feeds the
            // count calculation, the length checks and the range check.
            if (!mainclass.valid_price(this.tb_kharid.Text.Replace(",", ""), this.tb_kharid2.Text.Replace(",", "")))
                return;
            tadad1 = mainclass.calc_price(this.tb_kharid.Text.Replace(",", ""), this.tb_kharid2.Text.Replace(",", ""), this.tb_tedadvahed.Text);
            if (!mainclass.valed_tadad(this.tb_tedad2, this.tb_tedad2, this.tb_tedadvahed, f_j))
                return;
            // numb2 is the total count that gets written, built by mainclass.calc_tadad from
            // tb_tedad, tb_tedad2, tb_tedadvahed and tadad1.
            numb2 = mainclass.calc_tadad(this.tb_tedad, this.tb_tedad2, this.tb_tedadvahed, tadad1);
          
            if (!mainclass.valed_tadad2(numb2, Convert.ToInt32(this.tb_tedadvahed.Text), f_j))
            {
                this.tb_tedad.Focus();
            }
            else if (numb2 <= 0)
            {
                MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tedad.Focus();
                this.tb_tedad.SelectAll();
            }
            else if (!main.chk_len_adad(numb2.ToString(), 1))
            {
                this.tb_tedad.Focus();
                this.tb_tedad.SelectAll();
            }
            else if (!main.chk_len_adad(tadad1.ToString(), 0))
            {
                this.tb_kharid.Focus();
                this.tb_kharid.SelectAll();
            }
            else if (!main.chk_len_adad((numb2 * tadad1).ToString(), 2))
            {
                this.tb_tedad.Focus();
                this.tb_tedad.SelectAll();
            }
            else
            {
                zavaedbox = tadad1;
                // A zero price is kept only after the user confirms it; answering No returns to
                // tb_kharid without saving.
                if (tadad1 == 0M)
                    if (MessageBox.Show("آيا قيمت خريد صفر است؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        this.tb_kharid.Focus();
                        this.tb_kharid.SelectAll();
                        return;
                    }
               
                rpti.userset();

                // When chk_range_bay is on, run_sp.chklowprice checks tadad1 for the item in
                // tb_id. price_outrang == 1 makes an out-of-range price a hard stop; any other
                // value asks and lets the user continue.
                if (globalvarable.chk_range_bay)
                {
                    if (globalvarable.price_outrang == 1)
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(this.tb_id.Text), Convert.ToDecimal(tadad1)))
                        {
                            MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_kharid.Focus();
                            this.tb_kharid.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(this.tb_id.Text), Convert.ToDecimal(tadad1)))
                        {
                            if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                this.tb_kharid.Focus();
                                this.tb_kharid.SelectAll();
                                return;
                            } 
                        }
                    }

                }

                // tb_numb2 is checked only while visible; a hidden one already holds "0" from
                // refresh_data.
                if (this.tb_numb2.Visible)
                {
                    if (!mainclass.IsNumeric(this.tb_numb2.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                        this.tb_numb2.Focus();
                        this.tb_numb2.SelectAll();
                        return;
                    }
                }

                // An empty tb_expdat skips mainclass.chk_date_janus.
                if (!string.IsNullOrEmpty(this.tb_expdat.Text.Trim()))
                {
                    if (!mainclass.chk_date_janus(this.tb_expdat))
                    {
                        this.tb_expdat.Focus();
                        this.tb_expdat.SelectAll();
                        return;
                    }
                }

                // The update call receives kharid1, numb2, idbayprctmp, numb22, bachnumber and
                // mydate.
                int id_anbar = 0;
                int id_nesbat = 2;
                int id = Convert.ToInt32(this.tb_id.Text);
                string name = this.tb_nam.Text;
                decimal kharid1 = tadad1;
                string vahed = this.tb_vahed.Text;
                int tedadvahed = Convert.ToInt32(this.tb_tedadvahed.Text);
                int dis = 0;
                int mainid = Convert.ToInt32(this.tb_mainid.Text);
                decimal dsc_forosh = 0;
                double wi = Convert.ToDouble(this.tb_wi.Text);
                DateTime now = new DateTime();
                now = DateTime.Now;
                int idbayprctmp = Convert.ToInt32(mainclass.Nz(this.tb_idbayprctmp.Text, "0"));
                decimal numb22 = Convert.ToDecimal(this.tb_numb2.Text);
                string bachnumber = this.tb_bachnumber.Text;

                // mydate stays empty unless globalvarable.use_expdat is set, so a typed date is
                // not sent when that setting is off.
                string mydate="";
                if (globalvarable.use_expdat)
                    mydate = mainclass.Nz(this.tb_expdat.Text,"");

                // A failed update only shows a message; the owner is refreshed and the dialog
                // closed either way, so a retry means reopening the line.
                if (!run_sp.bayprctmp_update_efte_sp(kharid1, numb2, idbayprctmp, numb22, bachnumber, mydate))
                    MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                eft1.refresh_factor_efte(0);
                this.Close();
            }
        }

        private void tb_id_Leave(object sender, EventArgs e)
        { 
            myclass.s.leave(sender);
        }

        private void tb_wi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mainid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idbayprctmp_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// When the box price was edited in gfs2 0 mode, derives tb_kharid2 as tb_kharid divided by
        /// the box size, rounded to 6 decimals. Example: 100 with a box of 7 gives 14.285714.
        /// Setting tb_kharid2.Text raises its TextChanged, which sets pric_ch to 1 again; the reset
        /// after the block clears that. An invalid price returns before the reset, leaving pric_ch
        /// at 1.
        /// </summary>
        private void tb_kharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (pric_ch == 1)
            {
                if (globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(this.tb_kharid.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا قیمت خرید را اصلاح کنید");
                        this.tb_kharid.Focus();
                        this.tb_kharid.SelectAll();
                        return;
                    }
                    decimal pric = Convert.ToDecimal(this.tb_kharid.Text.Replace(",", ""));
                    decimal box = Convert.ToDecimal(this.tb_tedadvahed.Text);
                    pric = pric / box;
                    pric = Math.Round(pric, 6);
                    this.tb_kharid2.Text = pric.ToString();
                }
            }
            pric_ch = 0;

        }

        private void tb_id_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_wi_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mainid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idbayprctmp_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Clearing pric_ch on entering each input box means only changes made after focus arrives
        /// count as a price edit.
        /// </summary>
        private void tb_tedad_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.pric_ch = 0;
            this.tb_tedad.SelectAll();
        }

        private void tb_kharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.pric_ch = 0;
            this.tb_kharid.SelectAll();
           
        }

        private void tb_kharid2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.pric_ch = 0;
            this.tb_kharid2.SelectAll();
        }

        /// <summary>
        /// Each change is reformatted through mainclass.num_format with the caret moved to the end;
        /// assigning Text here raises TextChanged again.
        /// </summary>
        private void tb_kharid2_TextChanged(object sender, EventArgs e)
        {
            this.pric_ch = 1;
            this.tb_kharid2.Text = mainclass.num_format(this.tb_kharid2.Text);
            this.tb_kharid2.Select(this.tb_kharid2.Text.Length, 0);
        }

        /// <summary>
        /// Same reformatting as tb_kharid2_TextChanged; pric_ch is set after the reformat.
        /// </summary>
        private void tb_kharid_TextChanged(object sender, EventArgs e)
        {
            this.tb_kharid.Text = mainclass.num_format(this.tb_kharid.Text);
            this.tb_kharid.Select(this.tb_kharid.Text.Length, 0);
            this.pric_ch = 1;
        }

        /// <summary>
        /// Same Tab-or-save rule as tb_kharid_KeyDown. When this is the last input and the second
        /// price changed in gfs2 0 mode, tb_kharid is rebuilt as tb_kharid2 times the box size,
        /// rounded to 5 decimals, before saving, the reverse of tb_kharid_Leave. Example: 2.5 with
        /// a box of 4 gives 10.
        /// </summary>
        private void tb_kharid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if ((globalvarable.gfs2 == 0 & Convert.ToInt32(this.tb_tedadvahed.Text) != 1) || tb_numb2.Visible || tb_expdat.Enabled || tb_bachnumber.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    if (this.pric_ch == 1 & globalvarable.gfs2 == 0)
                    {
                        if (!mainclass.IsNumeric(this.tb_kharid2.Text.Replace(",", ""), "", 0, 1))
                        {
                            MessageBox.Show("لطفا قیمت خرید را اصلاح کنید");
                            this.tb_kharid2.Focus();
                            this.tb_kharid2.SelectAll();
                            return;
                        }

                        decimal pric = Convert.ToDecimal(this.tb_kharid2.Text.Replace(",", ""));
                        decimal box = Convert.ToDecimal(this.tb_tedadvahed.Text);
                        pric = pric * box;
                        pric = Math.Round(pric * 100000) / 100000;
                        this.tb_kharid.Text = pric.ToString();
                    }
                    sabt_baynumb_efte();
                }
            }
        }

        private void tb_kharid2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Validates the remainder box in steps: empty is refused; the text must pass the numeric
        /// test as typed or with ".." collapsed to "."; in gfs2 0 mode the typed text itself must
        /// pass; last, a leading '-' is refused. Each failure selects the text and keeps focus
        /// here. The [0] index is reached only after the emptiness test.
        /// </summary>
        private void tb_tedad2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_tedad2.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tedad2.SelectAll();
                this.tb_tedad2.Focus();
            }
            else if (!mainclass.IsNumeric(this.tb_tedad2.Text.Replace(",", "").Trim(), "", 0, 1) & !mainclass.IsNumeric(this.tb_tedad2.Text.Replace(",", "").Trim().Replace("..", "."), "", 0, 1))
            {
                MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_tedad2.SelectAll();
                this.tb_tedad2.Focus();
            }
            else
            {
                if (globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(this.tb_tedad2.Text.Replace(",", "").Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا موجودی اول دوره را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.tb_tedad2.SelectAll();
                        this.tb_tedad2.Focus();
                        return;
                    }
                }
                if (this.tb_tedad2.Text.Replace(",", "").Trim()[0] == '-')
                {
                    MessageBox.Show("موجودی اول دوره نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_tedad2.SelectAll();
                    this.tb_tedad2.Focus();
                }
            }
        }

        private void tb_tedad2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            this.tb_tedad2.SelectAll();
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
        /// Keeps tb_tedad formatted by mainclass.num_format on every change, caret at the end, as
        /// the price boxes do.
        /// </summary>
        private void tb_tedad_TextChanged_1(object sender, EventArgs e)
        {
            this.tb_tedad.Text = mainclass.num_format(this.tb_tedad.Text);
            this.tb_tedad.Select(this.tb_tedad.Text.Length, 0);
        }

        private void tb_tedad2_TextChanged(object sender, EventArgs e)
        {
            this.tb_tedad2.Text = mainclass.num_format(this.tb_tedad2.Text);
            this.tb_tedad2.Select(this.tb_tedad2.Text.Length, 0);  
        }

        private void numb_efte_edit_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void numb_efte_edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// From tb_numb2, Enter tabs on while tb_expdat or tb_bachnumber is enabled, otherwise
        /// saves.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (this.tb_expdat.Enabled || tb_bachnumber.Enabled)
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
        /// tb_bachnumber is the only input after tb_expdat in tab order, so it is the only one
        /// checked before saving.
        /// </summary>
        private void tb_expdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (this.tb_bachnumber.Enabled)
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
        /// Enter here always saves; unlike the other handlers the key is not suppressed.
        /// </summary>
        private void tb_bachnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sabt_baynumb_efte();
            }
        }

        /// <summary>
        /// editBox1 is a helper input: text matching one of valid_dat_en's formats is converted
        /// with mainclass.ToShamsiDate and placed in tb_expdat, which is what gets checked and
        /// saved. Invalid text shows a message and leaves tb_expdat unchanged; an empty box changes
        /// nothing.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (this.editBox1.Text.Length > 0)
            {

                if (valid_dat_en(editBox1.Text))
                {
                    this.tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);
                    
                }
                else
                {
                    MessageBox.Show("تاریخ نامعتبر است");
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Returns whether dt parses exactly under en-US rules with one of the twelve listed
        /// patterns: month/day/year with one- or two-digit parts, or year first followed by
        /// day/month or month/day. DateTimeStyles.None makes surrounding spaces fail. The loop runs
        /// once over a one-element array, so the result covers dt alone, and the parsed value is
        /// discarded.
        /// </summary>
        private bool valid_dat_en(string dt)
        {
            bool f1 = true;
            string[] formats = { "M/d/yyyy", "MM/dd/yyyy", "M/dd/yyyy", "MM/d/yyyy", "yyyy/d/M", "yyyy/dd/MM", "yyyy/dd/M", "yyyy/d/MM", "yyyy/M/d", "yyyy/MM/dd", "yyyy/MM/d", "yyyy/M/dd" };

            string[] ss = {dt};

            foreach (string es in ss)
            {
                DateTime d;
                if (DateTime.TryParseExact(es, formats, new System.Globalization.CultureInfo("en-US"),
                    System.Globalization.DateTimeStyles.None, out d))
                    f1 = true;
                else
                    f1 = false;
            }

            return f1;
        }

        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box and its controls and wires the handlers. Tab order runs tb_tedad,
        /// tb_tedad2, tb_kharid, tb_kharid2, tb_numb2, editBox1, tb_expdat, tb_bachnumber, which
        /// the Enter-to-Tab handlers rely on. The id boxes are hidden, read-only and skip tab
        /// stops, and the quantity, price and tb_numb2 boxes start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.p1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_bachnumber = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label20 = new Label();
            this.tb_kharid2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_numb2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new Label();
            this.tb_idbayprctmp = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_expdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_wi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_expdat = new Label();
            this.tb_mainid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_id = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.tb_kharid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new Label();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new Label();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.p1).BeginInit();
            this.p1.SuspendLayout();
            this.SuspendLayout();
            // p1
            this.p1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.p1.BackColor = Color.Transparent;
            this.p1.Controls.Add((Control)this.tb_bachnumber);
            this.p1.Controls.Add((Control)this.label4);
            this.p1.Controls.Add((Control)this.label5);
            this.p1.Controls.Add((Control)this.label2);
            this.p1.Controls.Add((Control)this.label20);
            this.p1.Controls.Add((Control)this.tb_kharid2);
            this.p1.Controls.Add((Control)this.tb_numb2);
            this.p1.Controls.Add((Control)editBox1);
            this.p1.Controls.Add((Control)this.tb_tedad2);
            this.p1.Controls.Add((Control)this.label16);
            this.p1.Controls.Add((Control)this.tb_idbayprctmp);
            this.p1.Controls.Add((Control)this.tb_expdat);
            this.p1.Controls.Add((Control)this.tb_wi);
            this.p1.Controls.Add((Control)this.lbl_expdat);
            this.p1.Controls.Add((Control)this.tb_mainid);
            this.p1.Controls.Add((Control)this.tb_id);
            this.p1.Controls.Add((Control)this.label8);
            this.p1.Controls.Add((Control)this.label7);
            this.p1.Controls.Add((Control)this.tb_kharid);
            this.p1.Controls.Add((Control)this.tb_tedad);
            this.p1.Controls.Add((Control)this.tb_nam);
            this.p1.Controls.Add((Control)this.tb_stut);
            this.p1.Controls.Add((Control)this.tb_vahed);
            this.p1.Controls.Add((Control)this.label6);
            this.p1.Controls.Add((Control)this.tb_tedadvahed);
            this.p1.Controls.Add((Control)this.label3);
            this.p1.Controls.Add((Control)this.label1);
            this.p1.Location = new Point(2, 2);
            this.p1.Name = "p1";
            this.p1.Size = new Size(406, 325);
            this.p1.TabIndex = 0;
            this.p1.Text = "اطلاعات کالا";
            this.p1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // tb_bachnumber
            this.tb_bachnumber.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_bachnumber.Location = new Point(7, 276);
            this.tb_bachnumber.Name = "tb_bachnumber";
            this.tb_bachnumber.Size = new Size(283, 22);
            this.tb_bachnumber.TabIndex = 7;
            this.tb_bachnumber.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_bachnumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_bachnumber.KeyDown += new KeyEventHandler(this.tb_bachnumber_KeyDown);
            // label4
            this.label4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(37, 117);
            this.label4.Name = "label4";
            this.label4.Size = new Size(25, 14);
            this.label4.TabIndex = 38;
            this.label4.Text = "جزء";
            // label5
            this.label5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(339, 196);
            this.label5.Name = "label5";
            this.label5.Size = new Size(58, 14);
            this.label5.TabIndex = 55;
            this.label5.Text = "تعداد دوم:";
            // label2
            this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(239, 117);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 14);
            this.label2.TabIndex = 37;
            this.label2.Text = "کل";
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(349, 279);
            this.label20.Name = "label20";
            this.label20.Size = new Size(48, 14);
            this.label20.TabIndex = 58;
            this.label20.Text = "بچ نامبر:";
            // tb_kharid2
            this.tb_kharid2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_kharid2.BackColor = Color.FromArgb(192, 255, 192);
            this.tb_kharid2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_kharid2.Location = new Point(6, 162);
            this.tb_kharid2.MaxLength = 12;
            this.tb_kharid2.Name = "tb_kharid2";
            this.tb_kharid2.RightToLeft = RightToLeft.Yes;
            this.tb_kharid2.Size = new Size(139, 22);
            this.tb_kharid2.TabIndex = 3;
            this.tb_kharid2.Tag = (object)"label8,in";
            this.tb_kharid2.Text = "0";
            this.tb_kharid2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_kharid2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_kharid2.TextChanged += new EventHandler(this.tb_kharid2_TextChanged);
            this.tb_kharid2.Enter += new EventHandler(this.tb_kharid2_Enter);
            this.tb_kharid2.Leave += new EventHandler(this.tb_kharid2_Leave);
            this.tb_kharid2.KeyDown += new KeyEventHandler(this.tb_kharid2_KeyDown);
            // tb_numb2
            this.tb_numb2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_numb2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_numb2.Location = new Point(7, 192);
            this.tb_numb2.MaxLength = 19;
            this.tb_numb2.Name = "tb_numb2";
            this.tb_numb2.Size = new Size(283, 22);
            this.tb_numb2.TabIndex = 4;
            this.tb_numb2.Tag = (object)"label7,in";
            this.tb_numb2.Text = "0";
            this.tb_numb2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_numb2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_numb2.KeyDown += new KeyEventHandler(this.tb_numb2_KeyDown);
            // editBox1
            this.editBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.editBox1.Location = new Point(7, 220);
            this.editBox1.MaxLength = 10;
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new Size(283, 22);
            this.editBox1.TabIndex = 5;
            this.editBox1.Tag = (object)"lbl_expdat,ou";
            this.editBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.editBox1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.editBox1.Leave += new EventHandler(this.editBox1_Leave);
            this.editBox1.KeyDown += new KeyEventHandler(this.editBox1_KeyDown);
            // tb_tedad2
            this.tb_tedad2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_tedad2.BackColor = Color.FromArgb(192, 255, 192);
            this.tb_tedad2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_tedad2.Location = new Point(6, 134);
            this.tb_tedad2.MaxLength = 12;
            this.tb_tedad2.Name = "tb_tedad2";
            this.tb_tedad2.Size = new Size(139, 22);
            this.tb_tedad2.TabIndex = 1;
            this.tb_tedad2.Tag = (object)"label7,in";
            this.tb_tedad2.Text = "0";
            this.tb_tedad2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_tedad2.TextChanged += new EventHandler(this.tb_tedad2_TextChanged);
            this.tb_tedad2.Enter += new EventHandler(this.tb_tedad2_Enter);
            this.tb_tedad2.Leave += new EventHandler(this.tb_tedad2_Leave);
            this.tb_tedad2.KeyDown += new KeyEventHandler(this.tb_tedad2_KeyDown);
            // label16
            this.label16.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label16.AutoSize = true;
            this.label16.Location = new Point(334, 223);
            this.label16.Name = "label16";
            this.label16.Size = new Size(63, 14);
            this.label16.TabIndex = 57;
            this.label16.Text = "تبدیل تاریخ:";
            // tb_idbayprctmp
            this.tb_idbayprctmp.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_idbayprctmp.Location = new Point(309, 47);
            this.tb_idbayprctmp.Name = "tb_idbayprctmp";
            this.tb_idbayprctmp.ReadOnly = true;
            this.tb_idbayprctmp.Size = new Size(17, 22);
            this.tb_idbayprctmp.TabIndex = 36;
            this.tb_idbayprctmp.TabStop = false;
            this.tb_idbayprctmp.Tag = (object)"label3";
            this.tb_idbayprctmp.Text = "0";
            this.tb_idbayprctmp.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idbayprctmp.Visible = false;
            this.tb_idbayprctmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_idbayprctmp.Enter += new EventHandler(this.tb_idbayprctmp_Enter);
            this.tb_idbayprctmp.Leave += new EventHandler(this.tb_idbayprctmp_Leave);
            // tb_expdat
            this.tb_expdat.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.tb_expdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_expdat.Location = new Point(7, 248);
            this.tb_expdat.MaxLength = 10;
            this.tb_expdat.Name = "tb_expdat";
            this.tb_expdat.Size = new Size(283, 22);
            this.tb_expdat.TabIndex = 6;
            this.tb_expdat.Tag = (object)"lbl_expdat,ou";
            this.tb_expdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_expdat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_expdat.KeyDown += new KeyEventHandler(this.tb_expdat_KeyDown);
            // tb_wi
            this.tb_wi.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_wi.Location = new Point(309, 20);
            this.tb_wi.Name = "tb_wi";
            this.tb_wi.ReadOnly = true;
            this.tb_wi.Size = new Size(16, 22);
            this.tb_wi.TabIndex = 24;
            this.tb_wi.TabStop = false;
            this.tb_wi.Tag = (object)"label1";
            this.tb_wi.Text = "0";
            this.tb_wi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_wi.Visible = false;
            this.tb_wi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_wi.Enter += new EventHandler(this.tb_wi_Enter);
            this.tb_wi.Leave += new EventHandler(this.tb_wi_Leave);
            // lbl_expdat
            this.lbl_expdat.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lbl_expdat.AutoSize = true;
            this.lbl_expdat.Location = new Point(335, 251);
            this.lbl_expdat.Name = "lbl_expdat";
            this.lbl_expdat.Size = new Size(62, 14);
            this.lbl_expdat.TabIndex = 56;
            this.lbl_expdat.Text = "تاریخ انقضا:";
            // tb_mainid
            this.tb_mainid.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_mainid.Location = new Point(328, 47);
            this.tb_mainid.Name = "tb_mainid";
            this.tb_mainid.ReadOnly = true;
            this.tb_mainid.Size = new Size(23, 22);
            this.tb_mainid.TabIndex = 23;
            this.tb_mainid.TabStop = false;
            this.tb_mainid.Tag = (object)"label3";
            this.tb_mainid.Text = "0";
            this.tb_mainid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mainid.Visible = false;
            this.tb_mainid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_mainid.Enter += new EventHandler(this.tb_mainid_Enter);
            this.tb_mainid.Leave += new EventHandler(this.tb_mainid_Leave);
            // tb_id
            this.tb_id.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_id.Location = new Point(328, 20);
            this.tb_id.Name = "tb_id";
            this.tb_id.ReadOnly = true;
            this.tb_id.Size = new Size(23, 22);
            this.tb_id.TabIndex = 22;
            this.tb_id.TabStop = false;
            this.tb_id.Tag = (object)"label1";
            this.tb_id.Text = "0";
            this.tb_id.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_id.Visible = false;
            this.tb_id.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_id.Enter += new EventHandler(this.tb_id_Enter);
            this.tb_id.Leave += new EventHandler(this.tb_id_Leave);
            // label8
            this.label8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(328, 165);
            this.label8.Name = "label8";
            this.label8.Size = new Size(69, 14);
            this.label8.TabIndex = 21;
            this.label8.Text = "قيمت خريد :";
            // label7
            this.label7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(297, 137);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "موجودی اول دوره :";
            // tb_kharid
            this.tb_kharid.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_kharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_kharid.Location = new Point(151, 162);
            this.tb_kharid.MaxLength = 12;
            this.tb_kharid.Name = "tb_kharid";
            this.tb_kharid.RightToLeft = RightToLeft.Yes;
            this.tb_kharid.Size = new Size(139, 22);
            this.tb_kharid.TabIndex = 2;
            this.tb_kharid.Tag = (object)"label8,in";
            this.tb_kharid.Text = "0";
            this.tb_kharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_kharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_kharid.TextChanged += new EventHandler(this.tb_kharid_TextChanged);
            this.tb_kharid.Enter += new EventHandler(this.tb_kharid_Enter);
            this.tb_kharid.Leave += new EventHandler(this.tb_kharid_Leave);
            this.tb_kharid.KeyDown += new KeyEventHandler(this.tb_kharid_KeyDown);
            // tb_tedad
            this.tb_tedad.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_tedad.Location = new Point(151, 134);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.Size = new Size(139, 22);
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Tag = (object)"label7,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_tedad.TextChanged += new EventHandler(this.tb_tedad_TextChanged_1);
            this.tb_tedad.Enter += new EventHandler(this.tb_tedad_Enter_1);

            this.tb_tedad.Leave += new EventHandler(this.tb_tedad_Leave_1);
            this.tb_tedad.KeyDown += new KeyEventHandler(this.tb_tedad_KeyDown_1);
            // tb_nam
            this.tb_nam.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_nam.Font = new Font("Tahoma", 11f);
            this.tb_nam.Location = new Point(6, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new Size(284, 25);
            this.tb_nam.TabIndex = 8;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = (object)"label1,ou";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new EventHandler(this.tb_nam_Leave);
            // tb_stut
            this.tb_stut.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_stut.Location = new Point(365, 112);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new Size(32, 20);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new EventHandler(this.tb_stut_Leave);
            // tb_vahed
            this.tb_vahed.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_vahed.Font = new Font("Tahoma", 11f);
            this.tb_vahed.Location = new Point(7, 50);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new Size(284, 25);
            this.tb_vahed.TabIndex = 9;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = (object)"label3,ou";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new EventHandler(this.tb_vahed_Leave);
            // label6
            this.label6.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(320, 84);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // tb_tedadvahed
            this.tb_tedadvahed.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Recessed;
            this.tb_tedadvahed.Font = new Font("Tahoma", 11f);
            this.tb_tedadvahed.Location = new Point(7, 80);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new Size(284, 25);
            this.tb_tedadvahed.TabIndex = 10;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = (object)"label6,ou";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new EventHandler(this.tb_tedadvahed_Leave);
            // label3
            this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(363, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // label1
            this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(372, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // numb_efte_edit
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(411, 331);
            this.Controls.Add((Control)this.p1);
            this.Name = "numb_efte_edit";
            this.Text = "تغییر تعداد";
            this.FormClosing += new FormClosingEventHandler(this.numb_havale_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.numb_efte_edit_FormClosed);
            this.Load += new EventHandler(this.numb_Load);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Shown += new EventHandler(this.numb_Shown);
            this.Leave += new EventHandler(this.numb_Leave);
            this.Resize += new EventHandler(this.numb_efte_edit_Resize);
            ((ISupportInitialize)this.p1).EndInit();
            this.p1.ResumeLayout(false);
            this.p1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
