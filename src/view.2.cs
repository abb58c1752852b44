/*
 * This form shows the entries of one account in several grids and routes a double-clicked entry to
 * the matching editor. Loading restores grid layouts and hides price and expiry columns depending
 * on permission and version settings. The double-click handler runs a chain of checks against the
 * database and parses the text of a1.tb_17 as the account id. It then decides by two status codes:
 * the grid row's stut and the stut read back from dbo.sanad(). For the 101 and 102 codes it calls
 * the view_sp procedure with an @st selector (12, 13 or 14) to move the entry into edit state.
 * After that it refreshes a1's grid or opens another form, and closes this one.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class view : orginal1
    {
        /// <summary>
        /// Runs the load steps in this order: rpti.userset(), then saved grid layouts, then
        /// permission-based column hiding, then s.frm_load(this), then hiding by version. Because
        /// the permission step runs after LoadComponentSettings, a saved layout cannot make the
        /// price columns visible again for a user without permission 363.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved layouts for all six grids load only when the global grid_setting flag is on;
            // otherwise the grids keep their designer layout.
            if (globalvarable.grid_setting)
            {
                dg_bankview.LoadComponentSettings();
                dg_kalaveiw.LoadComponentSettings();
                dg_kalaveiw2.LoadComponentSettings();
                dg_sanadview.LoadComponentSettings();
                dg_sanad_view.LoadComponentSettings();
                dg_yadfactor_view.LoadComponentSettings();
            }

            // When cup(363) does not return true, the three price columns are hidden in both item
            // grids. These lines expect both grids to have columns named pric, prickol and
            // totpric.
            if (mainclass.cup(363) != true)
            {
                dg_kalaveiw.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw.RootTable.Columns["prickol"].Visible = false;
                dg_kalaveiw.RootTable.Columns["totpric"].Visible = false;
                dg_kalaveiw2.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw2.RootTable.Columns["prickol"].Visible = false;
                dg_kalaveiw2.RootTable.Columns["totpric"].Visible = false;
            }
            s.frm_load(this);
            // Only when globalvarable.vers equals 6 is the exp_dat column hidden in both item
            // grids. The try lets the form finish loading even if that column lookup fails.
            if (globalvarable.vers == 6)
            {
                try
                {
                    dg_kalaveiw.RootTable.Columns["exp_dat"].Visible = false;
                    dg_kalaveiw2.RootTable.Columns["exp_dat"].Visible = false;
                }
                catch (Exception ex)
                {

                    // The failure is only logged under this form's name with the
                    // "no_sp,view_Load()" tag; nothing is shown to the user.
                    run_sp.set_exception_log(this.Name, "no_sp,view_Load()", ex.Message.setlenformsg(), "");
                }
                
            }
        }

        private void view_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares the row-range input instead of printing. It shows and enables the "from row"
        /// box, sets both range labels, stores the string "3" in the form's Tag and moves focus to
        /// the entries grid.
        /// </summary>
        private void bt_printlistkala_Click(object sender, EventArgs e)
        {
            #region f6()

            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            lbl_az.Text = "از ردیف :";
            lbl_ta.Text = "تا ردیف :";
            // The form-level Tag now holds the string "3"; this handler only writes it.
            Tag = "3";


            dg_sanadview.Focus();

            #endregion
        }

        private void dg_sanad_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Asks view_sp (selector 17) whether entry idtot may still be edited within the day limit
        /// in globalvarable.gfs87. A scalar of 0 gives 0 (blocked) and 1 gives 1. Any other number
        /// leaves the default 1. Example: a scalar of 0 returns 0, and the double-click handler
        /// then refuses the edit.
        /// </summary>
        private int check_day_numb_edit_factor(string idtot)
        {
            // The default of 1 means "allowed". It is also the result when the call throws,
            // because the catch blocks only show the message.
            int o = 1;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand proj = new SqlCommand();
            proj.Connection = con;
            proj.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so this waits up to 15000 seconds for the procedure.
            proj.CommandTimeout = 15000;
            proj.CommandText = "view_sp";
            try
            {
                con.Open();
                proj.Parameters.AddWithValue("@st", 17);
                proj.Parameters.AddWithValue("@numfact", idtot);
                proj.Parameters.AddWithValue("@days", globalvarable.gfs87);

                // The (int) cast needs an int scalar. A null or a value of another type throws
                // here and lands in the general catch, so the method returns 1.
                int n = (int)proj.ExecuteScalar();
                if (n == 0)
                {
                    o = 0;
                }

                if (n == 1)
                {
                    o = 1;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when
                // ExecuteScalar throws.
                con.Close();
            }
            return (o);
        }

        /// <summary>
        /// Edits the selected entry after a fixed chain of gates: the period permission, the
        /// confirmation flag, a settle_output link, entry number 1, permission 13, a user prompt,
        /// the account edit lock, the day limit and the item-document lock. Only after every gate
        /// passes does it branch on the status codes i (from the grid) and i1 (from dbo.sanad()) to
        /// pick the editor.
        /// </summary>
        private void dg_sanad_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no current row, so nothing is done.
            if (dg_sanadview.RowCount == 0) return;
            int i;
            // When the period permission check returns false, only the error is shown and none of
            // the later steps run.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }

            else
            {
                // The numfact cell text must parse as Int64; the conversion is not inside a try.
                if (main.chktaid(Convert.ToInt64(dg_sanadview.GetRow().Cells["numfact"].Value.ToString())))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else
                {
                    DataSet ds;
                    string numfacts = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

                    #region checkfactorsettle


                    // Counts settle_output rows whose idsanad equals this entry number. Any
                    // nonzero count means the entry belongs to a settlement and must be changed
                    // elsewhere, so the handler stops.
                    int checkfactorsetle = mainclass.Dcount("id", "settle_output", "idsanad=" + numfacts);
                    if (checkfactorsetle != 0)
                    {
                        MessageBox.Show("این سند مربوط به تسویه خروجی است و امکان ویرایش آن در این بخش وجود ندارد ");
                        return;
                    }

                    #endregion


                    #region ifsanad==1
                    // Entry number 1 is refused in this branch; the message names it as the
                    // opening entry.
                    if (Convert.ToInt64(numfacts) == 1)
                    {
                        MessageBox.Show("امکان ویرایش سند افتتاحیه در این قسمت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    #endregion

                    #region chtaid
                    else if (main.chktaid(Convert.ToInt64(numfacts)))
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    #endregion

                    #region cupcheck
                    else if (mainclass.cup(13) == false)
                    {
                        MessageBox.Show("شما مجور تغییر سند و فاکتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    #endregion

                    else
                    {
                        // Button2 is the default, so pressing Enter answers No and leaves the
                        // entry untouched.
                        if (MessageBox.Show("آیا مایل به ویرایش ثبت شماره " + numfacts.Trim() + " می باشید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        int i1 = 0;
                        #region idnaghdedit
                        // Reads idnaghd_edit for the account whose id is typed in a1.tb_17.
                        // Rows[0] assumes that account row exists. A nonzero value means another
                        // entry of this account is already in edit state, so a second one is
                        // refused.
                        ds = mainclass.selsql("select idnaghd_edit from tafseal where id=" + Convert.ToInt32(a1.tb_17.Text.Trim()));
                        if (Convert.ToInt64(ds.Tables[0].Rows[0]["idnaghd_edit"]) != 0)
                        {
                            MessageBox.Show("در حال حاضر اسناد دیگر این حساب در حال ویرایش است  و امکان ویرایش ثبت دیگری وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            ds.Dispose();
                        }
                        else
                        {
                            #endregion

                            #region stsanad
                            // i1 is the stut stored in dbo.sanad() for this entry number. If no
                            // row comes back, i1 stays 0. The later branches test it together with
                            // i, the stut shown in the grid row.
                            ds = mainclass.selsql("select stut from dbo.sanad() where idsanad=" + numfacts.Trim());
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                i1 = Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]);
                            }
                            i = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                            #endregion

                            #region check_day_numb_edit_factor

                            // A gfs87 of 0 turns the day limit off. When it is on, only codes 101
                            // and 102 are checked. Example: with gfs87 = 30 and i = 101, a 0 from
                            // check_day_numb_edit_factor shows the 30-day message and returns.
                            if (globalvarable.gfs87 != 0)
                            {
                                if ((i == 101) || (i == 102))
                                {
                                    if (check_day_numb_edit_factor(numfacts) == 0)
                                    {
                                        string mesage = "امکان تغییر فاکتور بیش از " + globalvarable.gfs87 + " روز  وجود ندارد ";
                                        MessageBox.Show(mesage);
                                        return;
                                    }
                                }
                            }
                            #endregion




                            #region

                            // Any resid_kala row for this idtot with a nonzero id_pc_edit means
                            // its item document is being changed elsewhere. Only codes 101 and 102
                            // get a message. For other codes the else branch is simply skipped, so
                            // nothing happens.
                            ds = mainclass.selsql("select id from resid_kala where id_pc_edit<>0 and  idtot=" + numfacts);
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                if (i == 101) { MessageBox.Show(" حواله این ثبت در حال تغییر است و امکان تغییر این ثبت وجو.د ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); }
                                if (i == 102) { MessageBox.Show("رسید این ثبت در حال تغییر است و امکان تغییر این ثبت وجو.د ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); }
                            }
                            else
                            {
                                #region tmp
                                // Code 109 with i1 = 1 is never opened here. View_sp selector 16
                                // looks up the account name, and the message tells the user to
                                // edit the entry from that account. If the lookup fails or returns
                                // no row, the name stays empty but the message is still shown.
                                if ((i == 109) && (i1 == 1))
                                {
                                    string tafsealnam = "";
                                    SqlConnection c = new SqlConnection();
                                    int st = 16;
                                    try
                                    {
                                        c.ConnectionString = mainclass.ConString();
                                        c.Open();
                                        SqlCommand pr = c.CreateCommand();
                                        pr.CommandText = "view_sp";
                                        pr.CommandTimeout = 15000;
                                        pr.CommandType = CommandType.StoredProcedure;
                                        pr.Parameters.AddWithValue("@st", st);
                                        pr.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                                        SqlDataAdapter da3 = new SqlDataAdapter(pr);
                                        DataSet ds3 = new DataSet();
                                        ds3.Clear();
                                        da3.Fill(ds3);
                                        if (ds3.Tables[0].Rows.Count > 0)
                                        {
                                            tafsealnam = ds3.Tables[0].Rows[0]["nam"].ToString().Trim();
                                        }
                                    }
                                    catch (SqlException esol)
                                    {
                                        MessageBox.Show(esol.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        run_sp.set_exception_log(this.Name, "view_sp", esol.Message.setlenformsg(), st.ToString());
                                    }
                                    catch (Exception ex)
                                    {
                                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ex.Message.setlenformsg(), "");
                                    }
                                    finally
                                    {
                                        c.Close();
                                    }
                                    MessageBox.Show("  این ثبت موقت در حساب  " + tafsealnam + "  ثبت شده است و برای ویرایش آن باید به حساب شخص مورد نظر مراجعه فرمایید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                }
                                #endregion

                                else if (i == 34 && i1 == 34)
                                {
                                    // Codes 34/34 are refused when chk_agtmp returns false for
                                    // this entry number. Otherwise the entry opens in
                                    // frmTranshesab, but only if no form of that name is already
                                    // open.
                                    if (run_sp.chk_agtmp(numfacts) == false)
                                    {
                                        MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان تغییر آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        return;
                                    }
                                    else
                                    {
                                        // Application.OpenForms looks a form up by its Name
                                        // property. A null result means none is open.
                                        frmTranshesab g2 = (frmTranshesab)Application.OpenForms["frmTranshesab"];
                                        if (g2 != null)
                                        {
                                            MessageBox.Show("فرم ثبت سند آرتیکل ساده باز است و شما باید ابتدا آن فرم را ببندید");
                                        }
                                        else
                                        {
                                            // The entry number goes into the new form's tb_shsanad
                                            // before it is shown through showf_showdialog. The
                                            // form is disposed and this view closed only after
                                            // that call returns.
                                            frmTranshesab f = new frmTranshesab();
                                            f.tb_shsanad.Text = numfacts;
                                            f.showf_showdialog();
                                            f.Dispose();
                                            this.Close();

                                        }
                                    }
                                }

                                else if (i == 103 || i == 104 || i == 105 || i == 106 || i == 107 || i == 108 || i == 109 || i == 110) //sanad
                                {
                                    // Code 109 with i1 = 72 returns silently. Code 109 with i1 = 1
                                    // was handled above, so this branch sees 109 only with other
                                    // i1 values.
                                    if (i == 109 && i1 == 72)
                                    {
                                        return;
                                    }
                                    // Only one sanad form may be open. An existing one blocks the
                                    // edit so two editors do not work on entries at the same time.
                                    sanad f = (sanad)Application.OpenForms["sanad"];
                                    if (f != null)
                                    {
                                        MessageBox.Show("امکان ویرایش ثبت مالی وجود ندارد ، زیرا فرم ثبت ثبت مالی باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        return;

                                    }
                                    // The sanad editor gets a1 and the row's id column (not
                                    // numfact) in tb_edit_sabt. It is opened with showf_center,
                                    // and this view stays open.
                                    sanad g = new sanad(a1);
                                    g.tb_edit_sabt.Text = dg_sanadview.GetRow().Cells["id"].Value.ToString();

                                    g.showf_center();
                                }

                                else//101,102
                                {
                                    // Code 101 first counts rows in fn_prctmp() for the account in
                                    // a1.tb_17. Any unsaved invoice rows there block the edit.
                                    if (i == 101) //  فاکتور فروش با حواله
                                    {
                                        if (mainclass.Dcount("id", "fn_prctmp()", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                                        { MessageBox.Show("تغییر امکان پذیر نیست ،در این حساب فاکتور ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); }

                                        else
                                        {
                                            #region 102type
                                            // Selector 12 passes the account id, the entry number
                                            // and the row id, and reads the @error output. Any
                                            // nonzero value stops the edit, and the number is
                                            // added to the message. Example: an SqlException sets
                                            // erres to -1, so the message ends with -1.
                                            int st = 12;
                                            Int64 idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
                                            int erres = 0;

                                            SqlConnection c = new SqlConnection();
                                            try
                                            {
                                                c.ConnectionString = mainclass.ConString();
                                                c.Open();
                                                SqlCommand pr = c.CreateCommand();
                                                pr.CommandText = "view_sp";
                                                pr.CommandTimeout = 15000;
                                                pr.CommandType = CommandType.StoredProcedure;
                                                pr.Parameters.AddWithValue("@st", st);
                                                pr.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                                                pr.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                                                pr.Parameters.AddWithValue("@idnaghd", idnaghd);
                                                SqlParameter sqlerr = pr.Parameters.Add("@error", SqlDbType.Int);
                                                sqlerr.Direction = ParameterDirection.Output;
                                                pr.ExecuteNonQuery();
                                                // Only an SqlException sets erres to -1. Any other
                                                // exception, including a failed cast of a DBNull
                                                // output, is logged and leaves erres at its initial
                                                // 0.
                                                erres = (int)pr.Parameters["@error"].Value;
                                            }
                                            catch (SqlException esol)
                                            {
                                                MessageBox.Show(esol.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                run_sp.set_exception_log(this.Name, "view_sp", esol.Message.setlenformsg(), st.ToString());
                                                erres = -1;
                                            }
                                            catch (Exception ex)
                                            {
                                                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ex.Message.setlenformsg(), "");
                                            }
                                            finally
                                            {
                                                c.Close();
                                            }

                                            if (erres != 0)
                                            {
                                                MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست\n\rشماره خطا" + erres.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                return;

                                            }
                                            #endregion

                                            // After a successful move to edit state, a1's invoice
                                            // grid is reloaded for the same account, the
                                            // remaining-sum label and box are hidden, the account
                                            // name box is disabled and this view closes.
                                            a1.refresh_dg_factor(Convert.ToInt32(a1.tb_17.Text));
                                            a1.lbl_sumfactormande.Visible = false;
                                            a1.ntb_sumfactormande.Visible = false;
                                            a1.tb_show_nam_cast.Enabled = false;
                                            Close();
                                        }
                                    }
                                    else if (i == 102 && i1 == 18)  //102 این سند کالای رسید است 
                                    {
                                        // Code 102 with i1 = 18 uses the same fn_prctmp() guard
                                        // and then selector 14. Unlike the 101 path, the failure
                                        // message carries no error number.
                                        if (mainclass.Dcount("id", "fn_prctmp()", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                                        { MessageBox.Show("تغییر امکان پذیر نیست ،کالای ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); }
                                        else
                                        {
                                            #region 102type31
                                            int erretf = 0;
                                            Int64 idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
                                            SqlConnection c = new SqlConnection();
                                            int st = 14;
                                            try
                                            {
                                                c.ConnectionString = mainclass.ConString();
                                                c.Open();
                                                SqlCommand pr = c.CreateCommand();
                                                pr.CommandText = "view_sp";
                                                pr.CommandTimeout = 15000;
                                                pr.CommandType = CommandType.StoredProcedure;
                                                pr.Parameters.AddWithValue("@st", st);
                                                pr.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                                                pr.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                                                pr.Parameters.AddWithValue("@idnaghd", idnaghd);
                                                SqlParameter sqlerr = pr.Parameters.Add("@error", SqlDbType.Int);
                                                sqlerr.Direction = ParameterDirection.Output;
                                                pr.ExecuteNonQuery();
                                                erretf = (int)pr.Parameters["@error"].Value;
                                            }
                                            catch (SqlException esol)
                                            {
                                                MessageBox.Show(esol.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                run_sp.set_exception_log(this.Name, "view_sp", esol.Message.setlenformsg(), st.ToString());

                                                erretf = -1;
                                            }
                                            catch (Exception ex)
                                            {
                                                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ex.Message.setlenformsg(), "");
                                            }
                                            finally
                                            {
                                                c.Close();
                                            }

                                            if (erretf != 0)
                                            {
                                                MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                return;
                                            }
                                            #endregion
                                            // This path hides the sum controls but leaves
                                            // tb_show_nam_cast enabled, unlike the 101 path.
                                            a1.refresh_dg_factor(Convert.ToInt32(a1.tb_17.Text));
                                            a1.lbl_sumfactormande.Visible = false;
                                            a1.ntb_sumfactormande.Visible = false;
                                            Close();
                                        }
                                    }
                                    else if (i == 102 && i1 != 18)  //102  این سند فاکتور صندوق (VPRC) است که بصورت مستقل لحاظ شده است
                                    {
                                        // The other 102 entries are guarded by bayprctmp instead
                                        // of fn_prctmp(). The count still uses the account from
                                        // a1.tb_17, but the procedure call below uses the row's
                                        // idtafseal.
                                        if (mainclass.Dcount("id", "bayprctmp", " idcast=" + Convert.ToInt32(a1.tb_17.Text)) > 0)
                                        {
                                            MessageBox.Show("تغییر امکان پذیر نیست ،در این حساب فاکتور ثبت نشده وجود دارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                        }
                                        else
                                        {
                                            #region 102type32
                                            Int64 idnaghd = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
                                            // The account name is read before the procedure runs,
                                            // because it is needed later to fill the bay form.
                                            // Rows[0] below assumes the id exists in tafseal.
                                            DataSet ds2 = mainclass.selsql("select nam  from dbo.tafseal where id=" + Convert.ToInt32(dg_sanadview.GetRow().Cells["idtafseal"].Value));
                                            int erres = 0;
                                            SqlConnection c = new SqlConnection();
                                            // Selector 13 sends the row's own idtafseal as @idcast
                                            // rather than the a1.tb_17 value used by selectors 12
                                            // and 14.
                                            int st = 13;
                                            try
                                            {
                                                c.ConnectionString = mainclass.ConString();
                                                c.Open();
                                                SqlCommand pr = c.CreateCommand();
                                                pr.CommandText = "view_sp";
                                                pr.CommandTimeout = 15000;
                                                pr.CommandType = CommandType.StoredProcedure;
                                                pr.Parameters.AddWithValue("@st", st);
                                                pr.Parameters.AddWithValue("@idcast", Convert.ToInt32(dg_sanadview.GetRow().Cells["idtafseal"].Value));
                                                pr.Parameters.AddWithValue("@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                                                pr.Parameters.AddWithValue("@idnaghd", idnaghd);
                                                SqlParameter sqlerr = pr.Parameters.Add("@error", SqlDbType.Int);
                                                sqlerr.Direction = ParameterDirection.Output;
                                                pr.ExecuteNonQuery();
                                                erres = (int)pr.Parameters["@error"].Value;
                                            }
                                            catch (SqlException esol)
                                            {
                                                MessageBox.Show(esol.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                run_sp.set_exception_log(this.Name, "view_sp", esol.Message.setlenformsg(), st.ToString());
                                                erres = -1;
                                            }
                                            catch (Exception ex)
                                            {
                                                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_doubleclick()", ex.Message.setlenformsg(), "");
                                            }
                                            finally
                                            {
                                                c.Close();
                                            }
                                            if (erres != 0)
                                            {
                                                MessageBox.Show("خطا در انتقال اطلاعات به حالت ویرایش ,ویرایش امکان پذیر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                                return;
                                            }

                                        // The bay form receives the account name and id. This view
                                        // closes before the new form is shown with showf_center.
                                        bay f=new bay();
                                        f.tb_nam.Text=ds2.Tables[0].Rows[0]["nam"].ToString();
                                        f.tb_sh.Text=dg_sanadview.GetRow().Cells["idtafseal"].Value.ToString();
                                        ds2.Dispose();
                                        Close();
                                        f.showf_center();
                                        }
                                    #endregion
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// A right click opens a new, non-modal settings window bound to the entries grid; each
        /// click creates another instance.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(dg_sanadview);
                frmgridxsetting.Show();
            }
        }

        /// <summary>
        /// Same as the entries grid handler, bound to the first item grid.
        /// </summary>
        private void dg_kala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(dg_kalaveiw);
                frmgridxsetting.Show();
            }
        }

        /// <summary>
        /// Same pattern for the bank grid.
        /// </summary>
        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(dg_bankview);
                frmgridxsetting.Show();
            }
        }

        /// <summary>
        /// s.frm_close(this) pairs with the s.frm_load(this) call made during load.
        /// </summary>
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        /// <summary>
        /// After s.enter(sender), all text in the cash payment box is selected so typing replaces
        /// it.
        /// </summary>
        private void ntb_pardakhtnaghd_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            ntb_pardakhtnaghd.SelectAll();
        }

        /// <summary>
        /// The "from row" box goes through s.enter and then s.tb_num with the box itself.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_num(ntb_az);
        }

        /// <summary>
        /// Only the shared s.enter step runs for this box.
        /// </summary>
        private void ntb_checkvagozari_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// Mirrors the "from row" handler for the "to row" box.
        /// </summary>
        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_num(ntb_ta);
        }

        /// <summary>
        /// Only the shared s.enter step runs for this box.
        /// </summary>
        private void ntb_pardakhtteychk_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// Only the shared s.enter step runs for this box.
        /// </summary>
        private void ntb_pardakhtnaghdi2_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// Prints the selected entry through main.print_mainfactor, and only for codes 101 and 102;
        /// any other stut does nothing. Code 101 passes 1 and 19 as the sixth and seventh
        /// arguments, code 102 passes 2 and 20, and both pass the current shiftstate.
        /// </summary>
        private void btn_bedunkoli_Click(object sender, EventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
            string numfact1 = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

            main.print_mainfactor(2, numfact1, shiftstate, 1, 1, 1, 19, 1);
            }
            if (stut == 102)
            {
                string numfact1 = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, numfact1, shiftstate, 1, 1, 2, 20, 1);
        }
        }

        /// <summary>
        /// A Shift keystroke on the print button sets shiftstate to 1, and the click handler passes
        /// that value to print_mainfactor.
        /// </summary>
        private void btn_bedunkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftstate = 1;
        }

        /// <summary>
        /// Saves an edited description straight to the database and reloads the grid. The id is
        /// read before the column check, so an empty grid returns before any cell is read.
        /// </summary>
        private void dg_sanadview_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            Int64 fn = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
            string ad = "";
            bool y;
            

            // The check uses the column position 10, not a name. Moving or inserting columns
            // changes which edit gets saved.
            if (dg_sanadview.CurrentColumn.Index == 10)
            {
                ad = dg_sanadview.CurrentRow.Cells["yad"].Text.ToString().Trim();
                // Doubling single quotes keeps the text valid inside the SQL literal; for example
                // a'b becomes a''b. The row is chosen by the id read above.
                y = mainclass.runsql("update dbo.fn_naghd() set yad='" + ad.Replace("'", "''") + " ' where id=" + fn);
                // The entries are reloaded for the account in a1.tb_17 so the grid shows the saved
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
