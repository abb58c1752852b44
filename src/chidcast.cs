/*
 * Moves an accounting record, chosen by its number, from one account to another after a long chain
 * of checks. The confirm button runs chidcastfactor. It validates the three text boxes, then calls
 * the chidcast_sp stored procedure three times over one shared connection, setting the @st stage
 * field to 3 (does the record exist), then 1 (fetch the record and both accounts), then 2 (can
 * both accounts change). If the user confirms both account names and the credit limits hold,
 * run_sp.run_sp_chidcast does the move, totals are recomputed for both accounts and a journal line
 * describing the move is stored. Any failed check shows a message, focuses the box it concerns
 * where there is one, and stops without going further.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public class chidcast : Form
    {
        Janus.Windows.EditControls.UIButton bt_enseraf;
        Janus.Windows.EditControls.UIButton bt_taeed;
        TextBox tb_shfactor;
        Label label1;
        Label label2;
        TextBox tb_sh;
        Label label3;
        TextBox tb_shd;
        Janus.Windows.EditControls.UIGroupBox panel2;
        Label label6;
        int st = 0;
        Panel panel1;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// One connection is created with the form and reused for every chidcast_sp call. Each call
        /// opens it and its finally block closes it, which matters because calling Open on an
        /// already open SqlConnection throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// Designer container released in Dispose; nothing in InitializeComponent assigns it, so it
        /// stays null and the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public chidcast()
        {
            InitializeComponent();
            // Lets the form's KeyDown handler see Escape before the focused control does;
            // InitializeComponent sets the same flag again.
            this.KeyPreview = true;
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void chidcast_Load(object sender, EventArgs e)
        {
            // Permission check with code 50. Without it the form shows an error and closes itself
            // during Load, so none of its fields can be used.
            if (!mainclass.cup(50))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                // Only when permission passes are rpti.userset and s.frm_load called.
                rpti.userset();

                CYVELIN.myclass.s.frm_load(this);
            }
        }

        /// <summary>
        /// Validates the input and performs the transfer. Every failing branch ends in a message or
        /// a return, and only the innermost success path reaches run_sp_chidcast. The checks run in
        /// a fixed order, so the first problem found is the only one reported.
        /// </summary>
        void chidcastfactor()
        {
            string nami;
            string nams;
            Int32 idd;
            Int32 ids;
            DataSet dd = new DataSet();
            // Changes must be allowed in the current period before any input is read.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید یا تغییر در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

            }

            else if (string.IsNullOrEmpty(tb_shfactor.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره ثبت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();

            }
            else if (string.IsNullOrEmpty(tb_sh.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره حساب مبدا را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();

            }
            else if (string.IsNullOrEmpty(tb_shd.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره حساب مقصد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_shd.Focus();
                tb_shd.SelectAll();
            }
            else if (!mainclass.isint(tb_shfactor.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();
            }
            else if (!mainclass.isint(tb_sh.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا شماره حساب مبدا را تصحيح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_sh.Focus();
                tb_sh.SelectAll();
            }
            else if (!mainclass.isint(tb_shd.Text.Replace(",", "")))
            {
                MessageBox.Show("لطفا شماره حساب مقصد را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_shd.Focus();
                tb_shd.SelectAll();
            }
            else if ((Convert.ToDecimal(tb_sh.Text.Replace(",", "")) == (Convert.ToDecimal(tb_shd.Text.Replace(",", "")))))
            {
                MessageBox.Show("شماره حساب مبدا ومقصد نمي تواند يكي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_shd.Focus();
                tb_shd.SelectAll();
            }
            else if (Convert.ToInt32(tb_shfactor.Text.Replace(",", "")) == 1)
            {
                // Record number 1 can never be moved by this form; focus is sent to the
                // destination box.
                MessageBox.Show("ثبت  یک قابل انتقال نیست\r\n" +
             "این ثبت برای سند افتتاحیه ذخیره شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                tb_shd.Focus();
                tb_shd.SelectAll();
            }
            else
            {
                // The record's stut value is read from sanad(). A value of "100" marks a compound
                // record, and the method returns before any stored procedure runs.
                string stut = (mainclass.DLookup("stut", "sanad()", " idsanad=" + tb_shfactor.Text.Replace(",", "")));
                if (stut == "100")
                {
                    MessageBox.Show("این ثبت یک ثبت مرکب حسابداری است و امکان انتقال آن در این بخش وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                int i = 0;
                // Stage 3 only asks chidcast_sp whether the record exists; the answer comes back
                // in the @output parameter and is copied into i.
                st = 3;
                string fn;
                string fo;
              
                fo = tb_shfactor.Text.Replace(",", "").Trim();
                SqlCommand cm;
                SqlParameter b;
                //چک کردن شماره فاکتور                
                try
                {
                    conn.Open();
                    cm = conn.CreateCommand();
                    cm.CommandText = "chidcast_sp";
                    // CommandTimeout is in seconds, so each stage may run up to 15000 seconds
                    // before a SqlException ends it.
                    cm.CommandTimeout = 15000;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@numfact", fo);
                    b = cm.Parameters.AddWithValue("@output", 0);
                    b.Direction = ParameterDirection.Output;
                    cm.ExecuteNonQuery();
                    i = Convert.ToInt32(cm.Parameters["@output"].Value);
                    cm.Dispose();
                    cm.Parameters.Clear();
                }
                catch (SqlException err)
                {
                    // SQL errors are shown to the user and logged with the stage number; any other
                    // exception is only logged, with no message shown.
                    MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "chidcast_sp", extention.setlenformsg(err.Message), st.ToString());
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,chidcastfactor()", extention.setlenformsg(err.Message), "");
                }
                finally
                {
                    conn.Close();
                }

                // i keeps its initial 0 when either catch runs, so a failed stage-3 call is
                // reported here as a missing record.
                if (i == 0)
                {
                    MessageBox.Show("ثبتي با اين شماره وجود ندارد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_shfactor.Focus();
                    tb_shfactor.SelectAll();

                }

                else if (main.chktaid(Convert.ToInt64(tb_shfactor.Text.Replace(",", "").Trim())))
                {
                    // A true result from main.chktaid for the record number stops the move with an
                    // approved-record message.
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_shfactor.Focus();
                    tb_shfactor.SelectAll();

                }
                else
                {
                    // The account numbers are parsed to Int32 only here, after the existence and
                    // approval checks; ids is the source account and idd the destination.
                    ids = Convert.ToInt32(tb_sh.Text.Replace(",", "").Trim());
                    idd = Convert.ToInt32(tb_shd.Text.Replace(",", "").Trim());
                    // Stage 1 fills dd with result sets read below by position: table 0 holds the
                    // record's rows in the source account, table 1 the source account and table 2
                    // the destination account.
                    st = 1;
                    try
                    {
                        conn.Open();
                        cm = conn.CreateCommand();
                        cm.CommandText = "chidcast_sp";
                        cm.CommandTimeout = 15000;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@numfact", fo);
                        cm.Parameters.AddWithValue("@idtafseals", ids);
                        cm.Parameters.AddWithValue("@idtafseald", idd);
                        SqlDataAdapter cp = new SqlDataAdapter(cm);
                        dd.Clear();
                        cp.Fill(dd);
                    }
                    catch (SqlException err)
                    {
                        MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "chidcast_sp", extention.setlenformsg(err.Message), st.ToString());
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,chidcastfactor()", extention.setlenformsg(err.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    // اگر داده ای نباشد
                    if (dd.Tables[0].Rows.Count == 0)
                    {
                        // An empty table 0 means the record is not found under the source account;
                        // focus returns to the source box.
                        MessageBox.Show("اين ثبت موقت در اين حساب وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_sh.Focus();
                        tb_sh.SelectAll();

                        return;
                    }
                    // اگر داده ای نباشد
                    if (dd.Tables[1].Rows.Count == 0)
                    {
                        MessageBox.Show("شماره حساب مبدا وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_sh.Focus();
                        tb_sh.SelectAll();

                        return;
                    }
                    // اگر داده ای نباشد

                    if (dd.Tables[2].Rows.Count == 0)
                    {
                        MessageBox.Show("شماره حساب مقصد وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_shd.Focus();
                        tb_shd.SelectAll();

                        return;
                    }

                   
                    // Table 1 is known to be non-empty here, so nami takes the source name. nams
                    // keeps that name because nami is reused for the destination name below, and
                    // both go into the journal text.
                    if (dd.Tables[1].Rows.Count == 0) nami = ""; else nami = dd.Tables[1].Rows[0]["nam"].ToString();
                    nams = nami;
                    // Answering No to either confirmation returns before stage 2 runs.
                    if ((MessageBox.Show(" اين ثبت از حساب " + nami + " خارج مي گردد    ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No))
                        return;

                    if (dd.Tables[2].Rows.Count == 0) nami = ""; else nami = dd.Tables[2].Rows[0]["nam"].ToString();
                    if ((MessageBox.Show(" اين ثبت به حساب " + nami + " منظور مي گردد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No))
                        return;

                    // Stage 2 returns result sets plus an @output code: 1 means the source account
                    // cannot change, 2 the destination, and any other value continues. A return
                    // inside the try still runs finally, so the connection is closed.
                    st = 2;
                   
                    try
                    {
                        conn.Open();
                        cm = conn.CreateCommand();
                        cm.CommandText = "chidcast_sp";
                        cm.CommandTimeout = 15000;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@numfact", fo);
                        cm.Parameters.AddWithValue("@idtafseals", ids);
                        cm.Parameters.AddWithValue("@idtafseald", idd);
                        b = cm.Parameters.AddWithValue("@output", 0);
                        b.Direction = ParameterDirection.Output;
                        SqlDataAdapter cp = new SqlDataAdapter(cm);
                        dd.Clear();
                        cp.Fill(dd);
                        if (Convert.ToInt32(cm.Parameters["@output"].Value) == 1)
                        {
                            MessageBox.Show("حساب مبدا قابل تغيير نيست در صورت باز بودن حساب، حساب را ببنديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        else if (Convert.ToInt32(cm.Parameters["@output"].Value) == 2)
                        {
                            MessageBox.Show("حساب مقصد قابل تغيير نيست در صورت باز بودن حساب، حساب را ببنديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        // Table 1 of the stage 2 result must have a row, otherwise the method
                        // stops.
                        if (dd.Tables[1].Rows.Count == 0)
                        {
                            MessageBox.Show("اين ثبت موقت در حساب مبدا وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        fn = (dd.Tables[1].Rows[0]["dat"].ToString());
                    }
                    catch (SqlException err)
                    {
                        MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "chidcast_sp", extention.setlenformsg(err.Message), st.ToString());
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,chidcastfactor()", extention.setlenformsg(err.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                    DataSet da = new DataSet();
                    decimal sss = 0;
                    // For each account flagged is_cast=1 that has rows under this record number,
                    // the query returns that account's net bed minus bas over those rows as
                    // mab_sanad.
                    da = mainclass.selsql(@"select sum(bed-bas) as mab_sanad,idtafseal from naghd where idtafseal in (select id from tafseal where is_cast=1) and numfact=" + fo + " group by idtafseal");
                    for (int i1 = 0; i1 < da.Tables[0].Rows.Count; i1++)
                    {
                        int ids2 = Convert.ToInt32(da.Tables[0].Rows[i1]["idtafseal"].ToString());
                        sss = Convert.ToDecimal(da.Tables[0].Rows[i1]["mab_sanad"].ToString());

                        // Both credit limits cr are looked up for every row; a zero cr skips the
                        // check for that account.
                        decimal crd = Convert.ToDecimal(mainclass.DLookup("cr", "tafseal", "id=" + idd.ToString()));
                        decimal crs = Convert.ToDecimal(mainclass.DLookup("cr", "tafseal", "id=" + ids.ToString()));
                        // Destination check: a positive net amount on the destination's row adds
                        // to its debt. Example: crd 1000, current balance dds 700 and sss 400 give
                        // 1100, which is above 1000, so the move stops.
                        if (sss > 0 && crd != 0 && ids2 == idd)
                        {
                            decimal dds = mainclass.Dsum_float("bed-bas", "naghd", "idtafseal=" + idd.ToString());
                            if (crd < dds + sss)
                            {
                                MessageBox.Show("مبلغ بدهی برای حساب مقصد بیش از اعتبار میشود\r\n" +
                                    "عملیات متوقف شد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        // Source check for a negative net amount on the source's row. Example: crs
                        // 500, bds 300 and sss -250 give 300 - (-250) = 550, which is above 500,
                        // so the move stops.
                        if (sss < 0 && crs != 0 && ids2 == ids)
                        {
                            decimal bds = mainclass.Dsum_float("bed-bas", "naghd", "idtafseal=" + ids.ToString());
                            if (crs < (bds - sss))
                            {
                                MessageBox.Show("مبلغ بدهی برای حساب مبدا بیش از اعتبار میشود\r\n" +
                                   "عملیات متوقف شد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                    }
                    // Arguments go in the order record number, destination id, source id. A false
                    // result shows an error and skips the totals, the journal line and the success
                    // message.
                    if (!(run_sp.run_sp_chidcast(Convert.ToInt64(fo), idd, ids)))
                    {
                        MessageBox.Show("اشكال در اجراي chidcast", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // محاسبه کل
                        asltot.totd(idd, Convert.ToInt64(fo));
                        // Totals are refreshed for both accounts, the destination first, and only
                        // after run_sp_chidcast reports success.
                        asltot.totd(ids, Convert.ToInt64(fo));

                        // درج دفترروزانه
                        string fass = "";
                        // The journal text holds the record number, the source name nams with its
                        // number and the destination name nami with its number. It uses the
                        // trimmed box text, so any commas in it remain.
                        fass = "انتقال ثبت موقت به شماره  " + tb_shfactor.Text.Trim() + "   از حساب " + nams.Trim() + "  به شماره حساب (" + tb_sh.Text.Trim() + ") به حساب " + nami.Trim() + " به شماره حساب (" + tb_shd.Text.Trim() + ")";
                        // insert_yadfactor gets the record number with commas removed and 0 as its
                        // third argument.
                        run_sp.insert_yadfactor(fass, tb_shfactor.Text.Replace(",", ""),0);

                        MessageBox.Show("انتقال ثبت موقت با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }
                }
            }
        }

        private void bt_taeed_Click(object sender, EventArgs e)
        {
            // Runs the whole validate-and-move sequence. The form stays open afterwards, so
            // several records can be moved in one session.
            chidcastfactor();
        }

        private void bt_enseraf_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_shfactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void tb_sh_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void tb_shd_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// The Enter and Leave handlers on the boxes, the confirm button and two labels only
        /// forward the sender to s.enter and s.leave.
        /// </summary>
        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sh_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void tb_sh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // After s.leave, the source box text is replaced with mainclass.num_format's result.
            // The later parsing strips commas before converting.
            tb_sh.Text = mainclass.num_format(tb_sh.Text.ToString());
        }

        private void tb_shd_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shd_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Same reformatting for the destination box as for the source box on leave.
            tb_shd.Text = mainclass.num_format(tb_shd.Text.ToString());
        }

        private void bt_taeed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void bt_taeed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void chidcast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void chidcast_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control, because KeyPreview sends keys to the form
            // first.
            if (e.KeyCode == Keys.Escape) Close();   

        }

        private void chidcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed follows FormClosing, so s.save_form_setting has already run when
            // s.frm_close is called.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void chidcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close issued in Load when permission is missing.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help for this form by passing the form itself.
            helpsaba.show(this);
        }

        private void chidcast_Resize(object sender, EventArgs e)
        {

        }

        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order (record box, source box,
            // destination box, then the confirm button). SuppressKeyPress keeps the key from
            // reaching the box.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_sh_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Tab behaviour for the source box, moving focus on to the destination
            // box.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_shd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here moves focus to the confirm button, TabIndex 3, so a second Enter can
            // press it.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when Dispose comes from code (disposing true) and the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It creates three right-to-left text boxes limited to 10 characters,
        /// their labels, confirm and cancel buttons inside a bordered panel, a coloured note panel
        /// and a help button, and wires every event handler listed above. Tab order runs record box
        /// 0, source 1, destination 2, confirm 3, cancel 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_taeed = new Janus.Windows.EditControls.UIButton();
            this.tb_shfactor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_shd = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(283, 299);
            this.bt_enseraf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_enseraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_KeyDown);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            // 
            // bt_taeed
            // 
            this.bt_taeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_taeed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_taeed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_taeed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_taeed.Location = new System.Drawing.Point(343, 299);
            this.bt_taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_taeed.Name = "bt_taeed";
            this.bt_taeed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_taeed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_taeed.Size = new System.Drawing.Size(60, 60);
            this.bt_taeed.TabIndex = 3;
            this.bt_taeed.Tag = "ac";
            this.bt_taeed.Text = "تاييد";
            this.bt_taeed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_taeed.Click += new System.EventHandler(this.bt_taeed_Click);
            this.bt_taeed.Enter += new System.EventHandler(this.bt_taeed_Enter);
            this.bt_taeed.Leave += new System.EventHandler(this.bt_taeed_Leave);
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shfactor.Location = new System.Drawing.Point(142, 127);
            this.tb_shfactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_shfactor.MaxLength = 10;
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_shfactor.Size = new System.Drawing.Size(247, 20);
            this.tb_shfactor.TabIndex = 0;
            this.tb_shfactor.Tag = "label1,in";
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_KeyDown);
            this.tb_shfactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_shfactor_KeyPress);
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(248, 92);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "لطفا شماره پیگیری را وارد كنيد:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(12, 162);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(396, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = " شماره حساب شخصي را وارد كنيد كه فاكتور در حال حاضردرحساب او ثبت شده است:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh.Location = new System.Drawing.Point(142, 195);
            this.tb_sh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sh.MaxLength = 10;
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_sh.Size = new System.Drawing.Size(247, 20);
            this.tb_sh.TabIndex = 1;
            this.tb_sh.Tag = "label2,in";
            this.tb_sh.Enter += new System.EventHandler(this.tb_sh_Enter);
            this.tb_sh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sh_KeyDown);
            this.tb_sh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_sh_KeyPress);
            this.tb_sh.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_sh_Layout);
            this.tb_sh.Leave += new System.EventHandler(this.tb_sh_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(12, 232);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(395, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = " شماره حساب شخصي را وارد كنيد كه كه مي خواهيد فاكتور به حساب او منتقل گردد:";
            // 
            // tb_shd
            // 
            this.tb_shd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shd.Location = new System.Drawing.Point(142, 262);
            this.tb_shd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_shd.MaxLength = 10;
            this.tb_shd.Name = "tb_shd";
            this.tb_shd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_shd.Size = new System.Drawing.Size(247, 20);
            this.tb_shd.TabIndex = 2;
            this.tb_shd.Tag = "label3,in";
            this.tb_shd.Enter += new System.EventHandler(this.tb_shd_Enter);
            this.tb_shd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shd_KeyDown);
            this.tb_shd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_shd_KeyPress);
            this.tb_shd.Leave += new System.EventHandler(this.tb_shd_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(21, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(375, 32);
            this.panel2.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(61, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(267, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "توجه : شماره پیگیری را با شماره فاکتور اشتباه نکنید";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.bt_enseraf);
            this.panel1.Controls.Add(this.bt_taeed);
            this.panel1.Controls.Add(this.tb_shd);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_sh);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Location = new System.Drawing.Point(175, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 374);
            this.panel1.TabIndex = 35;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 317);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // chidcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 401);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "chidcast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتقال ثبتها بين حساب ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chidcast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chidcast_FormClosed);
            this.Load += new System.EventHandler(this.chidcast_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chidcast_KeyDown);
            this.Leave += new System.EventHandler(this.chidcast_Leave);
            this.Resize += new System.EventHandler(this.chidcast_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
