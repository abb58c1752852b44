/*
 * Handles a view form's ledger-entry grid (dg_sanadview) and its companion grids. The main path is
 * a double-click on an entry: a chain of guard checks runs first, and each one that fails shows a
 * message box and returns. The rest of the route depends on two values: the row's "stut" cell, and
 * the stut returned by dbo.sanad() for the entry number. That route either opens an editing form
 * (frmTranshesab, sanad or bay) or calls the stored procedure view_sp with a step code and checks
 * its @error output. The form a1 supplies the current account id through tb_17 and is refreshed
 * after a successful invoice transfer. The Shift-key handler sets the shared field shiftstate,
 * which the print button passes on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Data;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class view2 : orginal1
    {
        /// <summary>
        /// Decides whether the selected entry may be edited and where to edit it. The permission,
        /// approval, settlement and lock checks all run before any row-type branch, so every edit
        /// route passes all of them.
        /// </summary>
        private void dg_sanad_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no current row, and GetRow() below would have nothing to read.
            if (dg_sanadview.RowCount == 0) return;
            // Period-level check: when chk_permis_sanad reports false, no entry in the current
            // period can be edited.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The numfact cell holds the entry number, which is parsed as Int64 for the approval
            // lookup; a non-numeric value throws here.
            if (main.chktaid(Convert.ToInt64(dg_sanadview.GetRow().Cells["numfact"].Value.ToString())))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //-------------------------------------------------------------
            String snod = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            // Counts settle_output rows linked to this entry by idsanad. Any non-zero count means
            // the entry belongs to an output settlement and must be edited elsewhere.
            int cgarticle = mainclass.Dcount("id", "settle_output", "idsanad=" + snod);
            if (cgarticle != 0)
            {
                MessageBox.Show("این سند مربوط به تسویه خروجی است و امکان ویرایش آن در این بخش وجود ندارد ");
                return;
            }
            // Button2 (No) is the default, so pressing Enter cancels the edit.
            if (MessageBox.Show("آیا مایل به ویرایش ثبت شماره " + snod.Trim() + " می باشید؟", "نرم  افزار حسابداري تیسا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // Entry number 1 is refused here with a message about the opening entry.
            if (Convert.ToInt64(snod) == 1)
            {
                MessageBox.Show("امکان ویرایش سند افتتاحیه در این قسمت وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (main.chktaid(Convert.ToInt64(snod)))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // cup(13) is the general permission for this document group; cup_edit(13, snod) below
            // adds a per-entry check whose message concerns the allowed date range.
            if (mainclass.cup(13) == false)
            {
                MessageBox.Show("شما مجوز تغییر این اسناد را ندارید");
                return;
            }
            if (mainclass.cup_edit(13, snod) == false)
            {
                MessageBox.Show("تاریخ ثبت  خارج از محدوده اسناد قابل تغییر است و امکان تغییر این ثبت  وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // stut defaults to 0 when dbo.sanad() has no row for this entry, so none of the
            // branches below that need a specific stut will match.
            int stut = 0;
            //------------------------------------------------
            DataSet dscast = mainclass.selsql("select idnaghd_edit from tafseal where id=" + Convert.ToInt32(a1.tb_17.Text.Trim()));
            // idnaghd_edit on the account's tafseal row acts as an edit lock; a non-zero value
            // means another entry of this account is already being edited. The cast to long
            // requires the column to come back as a 64-bit integer, and Rows[0] assumes the
            // account row exists.
            if ((long)dscast.Tables[0].Rows[0]["idnaghd_edit"] != 0)
            {
                MessageBox.Show("در حال حاضر اسناد دیگر این حساب در حال ویرایش است  و امکان ویرایش ثبت دیگری وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dscast.Dispose();
                return;
            }
            //---------------------------------------------------------
            DataSet dstest = mainclass.selsql("select stut from dbo.sanad() where idsanad=" + snod.Trim());
            if (dstest.Tables[0].Rows.Count > 0)
            {
                stut = Convert.ToInt32(dstest.Tables[0].Rows[0]["stut"]);
            }
            //---------------------------------------------------------

            int stutfactorviewnod = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            // The day limit applies only when gfs87 is non-zero and the row is a 101 or 102
            // invoice. check_day_numb_edit_factor returning 0 means the entry is older than gfs87
            // days; the message shows that limit, e.g. 30 days.
            if (globalvarable.gfs87 != 0)
                if (stutfactorviewnod == 101 || stutfactorviewnod == 102)
                {
                    if (check_day_numb_edit_factor(snod) == 0)
                    {
                        string msgedit = "امکان تغییر فاکتور بیش از " + globalvarable.gfs87.ToString() + " روز  وجود ندارد ";
                        MessageBox.Show(msgedit);
                        return;
                    }
                }
            //----------------------------
            DataSet dshavale = mainclass.selsql("select id from resid_kala where id_pc_edit<>0 and  idtot=" + snod);
            if (dshavale.Tables[0].Rows.Count != 0)
            {
                if (stutfactorviewnod == 101)
                {
                    MessageBox.Show(" حواله این ثبت در حال تغییر است و امکان تغییر این ثبت وجو.د ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                if (stutfactorviewnod == 102)
                {
                    MessageBox.Show("رسید این ثبت در حال تغییر است و امکان تغییر این ثبت وجو.د ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            else
            {
                // A 109 row whose stut is 1 cannot be edited from this view. This branch only
                // looks up the account name so it can tell the user where the entry is recorded.
                if (stutfactorviewnod == 109 && stut == 1)
                {
                    String nam = "";
                    SqlConnection sq = new SqlConnection();
                    // Step code 16 makes view_sp return a result set whose first row carries the
                    // account name in "nam".
                    int st = 16;
                    try
                    {
                        sq.ConnectionString = mainclass.ConString();
                        sq.Open();
                        SqlCommand command = sq.CreateCommand();
                        command.CommandText = "view_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@st", st);
                        command.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());

                        SqlDataAdapter dd = new SqlDataAdapter(command);
                        DataSet dsa1 = new DataSet();
                        dsa1.Clear();
                        dd.Fill(dsa1);
                        if (dsa1.Tables[0].Rows.Count > 0)
                        {
                            nam = dsa1.Tables[0].Rows[0]["nam"].ToString().Trim();
                        }
                    }
                    catch (SqlException ss)
                    {
                        MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "view_sp", ss.Message.setlenformsg(), "16");
                    }
                    catch (Exception ss)
                    {
                        // A non-SQL failure is only logged, with no message, so nam stays empty in
                        // the notice below.
                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ss.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        // Close runs in finally so the connection is released whether or not the
                        // lookup succeeded.
                        sq.Close();
                    }
                    // Shown after the try block on every path, so the user gets the notice even
                    // when the name lookup failed, just without a name.
                    MessageBox.Show("  این ثبت موقت در حساب  " + nam + "  ثبت شده است و برای ویرایش آن باید به حساب شخص مورد نظر مراجعه فرمایید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (stutfactorviewnod == 34 && stut == 34)
                {
                    // chk_agtmp returning false means the entry's data is used by the instalment
                    // sales system, so editing is refused.
                    if (run_sp.chk_agtmp(snod) == false)
                    {
                        MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان تغییر آن وجود ندارد", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Only one frmTranshesab may be open at a time; the lookup is by form name in
                    // Application.OpenForms.
                    frmTranshesab fm = (frmTranshesab)Application.OpenForms["frmTranshesab"];
                    if (fm != null)
                    {
                        MessageBox.Show("فرم ثبت سند آرتیکل ساده باز است و شما باید ابتدا آن فرم را ببندید");
                        return;
                    }
                    frmTranshesab f5 = new frmTranshesab();
                    // The entry number is handed over through the form's text box before it is
                    // shown.
                    f5.tb_shsanad.Text = snod;

                    // The form is shown modally, so Dispose and Close run only after the user has
                    // finished with it.
                    myclass.s.showf_showdialog(f5);
                    f5.Dispose();
                    Close();
                }
                else if (stutfactorviewnod == 103 || stutfactorviewnod == 104 || stutfactorviewnod == 105 || stutfactorviewnod == 106 || stutfactorviewnod == 107 || stutfactorviewnod == 108 || stutfactorviewnod == 109 || stutfactorviewnod == 110) //سند عادی
                {

                    // A 109 row whose stut is 72 is left without any message.
                    if (stutfactorviewnod == 109 && stut == 72)
                    {
                        return;
                    }
                    // The sanad form is single-instance; if one is open, editing is refused rather
                    // than reusing it.
                    Form fm = (sanad)Application.OpenForms["sanad"];
                    if (fm != null) //---- فرم باز است --------
                    {
                        MessageBox.Show("امکان ویرایش ثبت مالی وجود ندارد ، زیرا فرم ثبت ثبت مالی باز است", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The new form receives a1, and tb_edit_sabt receives the row's "id" (not
                    // numfact), which marks which record to load for editing. showf_center is used
                    // and this view is not closed here.
                    sanad f1 = new sanad(a1);

                    f1.tb_edit_sabt.Text = dg_sanadview.GetRow().Cells["id"].Value.ToString();
                    myclass.s.showf_center(f1);


                    //-----------------------------------------------------
                }
                //-------------------- فاکتور خرید  و فروش کالا و فاکتور خرجی
                if (stutfactorviewnod == 101)//--- فاکتور فروش  و فاکتور خرجی
                {
                    if (mainclass.Dcount("id", "fn_prctmp()", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                    {
                        MessageBox.Show("تغییر امکان پذیر نیست ،در این حساب فاکتور ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }
                    //---------------------------------
                    int st = 12;
                    // idnaghd is the grid row's own id, sent together with the account id and
                    // entry number so view_sp can locate the invoice.
                    long idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
                    int error = 0;
                    SqlConnection sq = new SqlConnection();
                    try
                    {
                        sq.ConnectionString = mainclass.ConString();
                        sq.Open();

                        SqlCommand command = sq.CreateCommand();
                        command.CommandText = "view_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@st", st);
                        command.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                        command.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                        command.Parameters.AddWithValue("@idnaghd", idnaghd);

                        // @error is an output parameter; 0 means view_sp moved the invoice into
                        // edit state, and any other value is shown in the message with its number.
                        SqlParameter test1 = command.Parameters.Add("@error", SqlDbType.Int);
                        test1.Direction = System.Data.ParameterDirection.Output;
                        command.ExecuteNonQuery();
                        error = (int)command.Parameters["@error"].Value;
                    }
                    catch (SqlException ss)
                    {
                        MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "view_sp", ss.Message.setlenformsg(), "12");
                        // An SQL failure forces error to -1 so the refresh below is skipped. Any
                        // other exception is only logged, and error keeps its value.
                        error = -1;
                    }
                    catch (Exception ss)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ss.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        sq.Close();
                    }

                    if (error != 0)
                    {
                        MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست\n\rشماره خطا" + error.ToString(), "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // After a successful transfer, a1 reloads its invoice grid for the account. It
                    // also hides the remaining-sum label and box and disables the name box, so the
                    // account cannot be switched mid-edit; this view then closes.
                    a1.refresh_dg_factor(Convert.ToInt32(a1.tb_17.Text));
                    a1.lbl_sumfactormande.Visible = false;
                    a1.ntb_sumfactormande.Visible = false;

                    a1.tb_show_nam_cast.Enabled = false;


                    Close();
                }
                // Purchase invoice path when dbo.sanad() reports stut 18. It uses step code 14 and
                // otherwise follows the sales path, except that the name box on a1 stays enabled
                // and the error message carries no number.
                if (stutfactorviewnod == 102 && stut == 18)//--- فاکتور خرید و ورودی خرجی
                {
                    if (mainclass.Dcount("id", "fn_prctmp()", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                    {

                        MessageBox.Show("تغییر امکان پذیر نیست ،کالای ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }
                    int error = 0;
                    long idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
                    SqlConnection sq = new SqlConnection();
                    int st = 14;
                    try
                    {
                        sq.ConnectionString = mainclass.ConString();
                        sq.Open();

                        SqlCommand command = sq.CreateCommand();
                        command.CommandText = "view_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@st", st);
                        command.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                        command.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                        command.Parameters.AddWithValue("@idnaghd", idnaghd);

                        SqlParameter test1 = command.Parameters.Add("@error", SqlDbType.Int);
                        test1.Direction = System.Data.ParameterDirection.Output;
                        command.ExecuteNonQuery();
                        // The output value is read only after ExecuteNonQuery; the cast to int
                        // expects the procedure to have assigned @error.
                        error = (int)command.Parameters["@error"].Value;
                    }
                    catch (SqlException ss)
                    {
                        MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "view_sp", ss.Message.setlenformsg(), "14");
                        error = -1;
                    }
                    catch (Exception ss)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ss.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        sq.Close();
                    }
                    if (error != 0)
                    {
                        MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    a1.refresh_dg_factor(Convert.ToInt32(a1.tb_17.Text));
                    a1.lbl_sumfactormande.Visible = false;
                    a1.ntb_sumfactormande.Visible = false;


                    Close();
                }
                //---------------فاکتور خرید برای مشتری ایجاد شده است-------------
                if (stutfactorviewnod == 102 && stut != 18)
                {
                    if (mainclass.Dcount("id", "bayprctmp", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                    {
                        MessageBox.Show("تغییر امکان پذیر نیست ،در این حساب فاکتور ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    long idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);

                    // The account name is read before view_sp runs so it can fill the bay form
                    // afterwards. Rows[0] at the fill assumes the tafseal row exists.
                    DataSet namkart = mainclass.selsql("select nam  from dbo.tafseal where id=" + Convert.ToInt32(dg_sanadview.GetRow().Cells["idtafseal"].Value));
                    //---------- باز کردن فاکتور خرید--------------------
                    int error = 0;
                    SqlConnection sq = new SqlConnection();
                    // Step code 13 reopens this purchase invoice for the row's own account id and
                    // idnaghd.
                    int st = 13;
                    try
                    {
                        sq.ConnectionString = mainclass.ConString();
                        sq.Open();

                        SqlCommand command = sq.CreateCommand();
                        command.CommandText = "view_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@st", st);
                        command.Parameters.AddWithValue("@idcast", Convert.ToInt32(dg_sanadview.GetRow().Cells["idtafseal"].Value));
                        command.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                        command.Parameters.AddWithValue("@idnaghd", idnaghd);


                        SqlParameter test1 = command.Parameters.Add("@error", SqlDbType.Int);
                        test1.Direction = System.Data.ParameterDirection.Output;
                        command.ExecuteNonQuery();
                        error = (int)command.Parameters["@error"].Value;
                    }
                    catch (SqlException ss)
                    {
                        MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "view_sp", ss.Message.setlenformsg(), "13");
                        error = -1;
                    }
                    catch (Exception ss)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ss.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        sq.Close();
                    }
                    if (error != 0)
                    {
                        MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست", "نرم افزار حسابداري تیسا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The bay form gets the account name and id from the row; this view closes
                    // before bay is shown, so a1 is not refreshed on this path.
                    bay y = new bay();
                    y.tb_nam.Text = namkart.Tables[0].Rows[0]["nam"].ToString();
                    y.tb_sh.Text = dg_sanadview.GetRow().Cells["idtafseal"].Value.ToString();
                    namkart.Dispose();
                    //---------------------------------
                    Close();
                    myclass.s.showf_center(y);

                }
                //---------------------
            }
        }

        /// <summary>
        /// A right click opens the column settings window for the sanad grid. It is shown modeless,
        /// so several can be open at once.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s1 = new frmgridxsetting(dg_sanadview);
                s1.Show();
            }
        }
        /// <summary>
        /// Same right-click settings window, bound to the goods grid.
        /// </summary>
        private void dg_kala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s1 = new frmgridxsetting(dg_kalaveiw);
                s1.Show();
            }
        }
        /// <summary>
        /// Same right-click settings window, bound to the bank grid.
        /// </summary>
        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s1 = new frmgridxsetting(dg_bankview);
                s1.Show();
            }
        }

        /// <summary>
        /// Hands this form to frm_close when it closes.
        /// </summary>
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs the shared enter handling, then selects the whole amount so typing replaces it.
        /// </summary>
        private void ntb_pardakhtnaghd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            ntb_pardakhtnaghd.SelectAll();
        }

        /// <summary>
        /// The from-number box also gets tb_num applied on entry, as does the to-number box further
        /// down.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_az);
        }



        /// <summary>
        /// Only the shared enter handling.
        /// </summary>
        private void ntb_checkvagozari_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Same as the from-number box, applied to ntb_ta.
        /// </summary>
        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_ta);

        }

        /// <summary>
        /// Only the shared enter handling.
        /// </summary>
        private void ntb_pardakhtteychk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Only the shared enter handling.
        /// </summary>
        private void ntb_pardakhtnaghdi2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Prints the selected invoice: a 101 row passes 1 and 19 in the sixth and seventh
        /// arguments, a 102 row passes 2 and 20. Any other row type prints nothing. shiftstate is
        /// passed through as set by the KeyDown handler.
        /// </summary>
        private void btn_bedunkoli_Click(object sender, EventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {

                String snod = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, snod, shiftstate, 1, 1, 1, 19, 1);
            }
            if (stut == 102)
            {

                String snod = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, snod, shiftstate, 1, 1, 2, 20, 1);
            }
            //--------------------------------------------

        }

        /// <summary>
        /// Shift held on a key press sets shiftstate to 1; nothing in this handler sets it back to
        /// 0.
        /// </summary>
        private void btn_bedunkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        /// Saves an inline edit of the description ("yad") cell straight to the database, then
        /// reloads the grid.
        /// </summary>
        private void dg_sanadview_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;

            long idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
            string yad = "";
            // Only the column at index 10 is saved; if columns are reordered, this index must
            // follow the description column.
            if (dg_sanadview.CurrentColumn.Index == 10)//---شرح
            {
                yad = dg_sanadview.CurrentRow.Cells["yad"].Text.ToString().Trim();
                // Single quotes are doubled so a description like O'Neil stays inside the SQL
                // literal; the row is matched by the grid row's id.
                mainclass.runsql("update dbo.fn_naghd() set yad='" + yad.Replace("'", "''") + " ' where id=" + idnaghd);
                // Reloads the entry list for the account in a1.tb_17 so the grid shows the stored
                // text.
                sanad_select(Convert.ToInt32(a1.tb_17.Text));
            }

        }



        private void ntb_az_Click(object sender, EventArgs e)
        {
        }

        private void ntb_ta_Click(object sender, EventArgs e)
        {
        }
    }
}
