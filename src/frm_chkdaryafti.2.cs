/*
 * Event handlers and helpers for the received-cheque form move cheques between the grid of cheques
 * at the chosen location (dg_definitechks) and a staging table shown in dg_chkfunction. After
 * every stage or unstage call, the code refills both grids and dg_chk_working. The user works in
 * this order: location in cmb_mahalechk, then operation in cmb_functiontype, then destination
 * account in cmb_vagozari. Each step refills the next one: chang_cmbvagozari maps location and
 * operation to a list code for fillcmbvagozar, and fill_tbvagozari fills the receiving-account
 * textboxes. pass_dar_sandogh then posts every staged cheque through
 * run_sp.chk_daryaftani_naghd_sp and removes it from staging. The form-level fields flag, flag2,
 * flag_load, flag_cast, op_vagozari and the search texts are shared by these handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Management;
using Janus.Windows;
using rt = CYVELIN.mainclass;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer;
using Janus.Windows.GridEX;
using System.Runtime.Remoting.Messaging;

namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// Stages the current row of dg_definitechks. It then refreshes the grids and keeps the
        /// highlight near the row that was just moved.
        /// </summary>
        private void btn_sendone_Click(object sender, EventArgs e)
        {
            // An empty grid has no CurrentRow, so the handler stops here before reading any cell.
            if (dg_definitechks.RowCount == 0) return;
            // Nothing is staged while run_sp.chk_permis_sanad reports that new temporary documents
            // are not allowed in the current period.
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت موقت جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                 System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // An operation type must be chosen first. Unlike the send-all handler, a destination
            // in cmb_vagozari is not required here.
            if (cmb_functiontype.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لصفا نوع عملیات را مشخص کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_functiontype.Focus();
                return;
            }
            int idmahale1 = Convert.ToInt32(cmb_mahalechk.SelectedValue);//محل فعلی چک
            // The cheque id comes from the highlighted row, so the action applies to exactly one
            // cheque.
            int idchk = Convert.ToInt32(dg_definitechks.CurrentRow.Cells["idchk_dg"].Value);//idchk

            // A false result means the cheque cannot be staged, for example because another
            // operation on it is already in progress. In that case the grids are not refreshed.
            if (run_sp.insert_tempCh_dar(idchk))
            {
                fillGrid_chkfunction();
                // The row index is read after dg_chkfunction is refilled but before
                // dg_definitechks is refilled, so it still points at the staged cheque's old
                // position.
                int row_select = dg_definitechks.Row;
                fillGrid_definitechks(idmahale1, Convert.ToInt32(cmb_sort.SelectedValue));//فیلتر چکها
                // Clamps the saved index to the shorter grid. With row 4 selected in 5 rows, one
                // cheque leaves and 4 remain: 4 < 5, so row 3 is selected instead.
                if (dg_definitechks.RowCount < row_select + 1)
                {
                    row_select = dg_definitechks.RowCount - 1;
                }
                // If the grid became empty the index is -1, and the selection is left alone.
                if (row_select >= 0)
                {
                    dg_definitechks.Row = row_select;
                }
                fill_dg_chk_working();
            }
            else
            {
                MessageBox.Show("انتقال امكان پذير نيست،بر روي اين چك عمليات در جريان است ");
            }
        }

        /// <summary>
        /// Checks permission 126, fills every combo and grid in a fixed order, then applies
        /// per-user settings. The counter j records how far setup got, so a failure can be located.
        /// </summary>
        private void frm_chkdaryafti_Load(object sender, EventArgs e)
        {
            // j counts the completed steps and is shown in the catch block before the exception
            // text.
            int j = -1; ;
            try
            {
                // Without permission 126 the form closes at once, and none of the setup below
                // runs.
                if (!mainclass.cup(126))
                {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
               System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.Close(); return;
                }
                j++; this.KeyPreview = true; ;
                // flag stays false while the combos are filled, so
                // cmb_mahalechk_SelectedValueChanged does nothing during setup. flag2 and
                // flag_load are set in the same way.
                j++; this.flag = false; ;
                j++; this.flag2 = false; ;
                j++; this.flag_load = true; ;
                j++; this.cmb_searchtype.SelectedIndex = 1; ;
                // Called once, before any grid is filled, with fixed arguments 4 and "0".
                j++; run_sp.close_tempCh_dar_edit(4, "0"); ;//رزرو 
                j++; fillcmbs(); ;
                j++; fillcmblevels(); ;
                j++; fillcmb_functintype(Convert.ToInt32(cmb_mahalechk.SelectedValue)); ;
                j++; cmb_vagozari.SelectedIndex = -1; ;
                j++; fillcmb_sort(); ;
                j++; fillGrid_chkfunction(); ;
                // The first fill uses sort code 3 directly because cmb_sort only receives its
                // value on the next lines.
                j++; fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), 3); ;
                j++; tb_datesanad.Text = mainclass.ShamsiDateNow(); ;
                // Selects sort 3 only when fillcmb_sort produced items, which avoids setting a
                // value on an empty list.
                j++; if (cmb_sort.Items.Count > 0) { cmb_sort.SelectedValue = 3; }
                j++; filltb_mahalechk(Convert.ToInt32(cmb_mahalechk.SelectedValue)); ;

                // Setup is finished, so the change handlers are allowed to react again.
                j++; this.flag = true; ;
                j++; this.flag2 = true; ;
                j++; this.flag_load = false; ;

                j++; rpti.userset();
                // Saved grid layouts are restored for all five grids only when the global
                // grid_setting option is on.
                if (globalvarable.grid_setting) { dg_definitechks.LoadComponentSettings(); dg_chkfunction.LoadComponentSettings(); dg_chk_working.LoadComponentSettings(); dg_list_asnad_chk_dar.LoadComponentSettings(); dg_sabt_chkdar.LoadComponentSettings(); }
                // If change_sdate is false, the document date stays fixed at today's Shamsi date
                // set above.
                j++; if (!globalvarable.change_sdate) { j++; tb_datesanad.Enabled = false; }
                // From here j is set to fixed values, so the number shown after a failure
                // identifies a section instead of a running count.
                j = 22; if (cmb_searchtype.Items.Count > 0) { j++; cmb_searchtype.SelectedIndex = 1; }
                // If staged cheques already exist when the form opens, the operation, destination
                // and receiving-account fields are reset. This forces the user to choose them
                // again.
                if (dg_chkfunction.RowCount > 0)
                {
                    j = 24; fillcmb_functintype(Convert.ToInt32(cmb_mahalechk.SelectedValue)); j++;
                    cmb_functiontype.SelectedIndex = -1; j++; cmb_vagozari.SelectedIndex = -1; j++; tb_idkol_rec.Clear(); j++;
                    tb_idmoin_rec.Clear(); j++; tb_idtafseal_rec.Clear();
                    j++; tb_namkol_rec.Clear(); j++; tb_nammoin_rec.Clear(); j++; tb_namtafseal_rec.Clear(); j++;
                }

                j = 34; fill_sabtdg_sanad(); j++; fill_dg_chk_working(); j++; cmb_mahalechk.Focus(); j++;
                // Each optional analysis-level control is disabled when that level has no entries.
                // setlevels(true) later re-enables only those with entries.
                if (mainclass.count_level5() == 0)
                {
                    j = 38; cmb_l5.Enabled = false;
                }
                if (mainclass.count_level6() == 0)
                {
                    j = 39; cmb_l6.Enabled = false;
                }
                if (mainclass.count_level4() == 0)
                {
                    j = 40; mcb_visitor.Enabled = false;
                }

                j = 41; myclass.s.frm_load(this);//تنظیم وضعیت نمایش فرم

            }
            catch (Exception exp)
            {
                // The step counter is shown in its own message box, before the exception text.
                System.Windows.Forms.MessageBox.Show(j.ToString());
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(exp.Message));
            }
        }

        /// <summary>
        /// Stages every row of dg_definitechks in one pass, using the same permission and operation
        /// checks as the single-cheque send.
        /// </summary>
        private void btn_sendall_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت موقت جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (cmb_functiontype.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لصفا نوع عملیات را مشخص کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
           System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_functiontype.Focus();
                return;
            }
            // Unlike the single-cheque send, this path also requires a destination in
            // cmb_vagozari.
            if (cmb_vagozari.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لصفا محل واگذاری را مشخص کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cmb_vagozari.Focus();
                return;
            }
            int idmahale1 = Convert.ToInt32(cmb_mahalechk.SelectedValue);//محل فعلی چک
            if (dg_definitechks.RowCount > 0)
            {
                // The grid is refilled only after the loop, so row indexes stay stable while the
                // cheques are staged.
                for (int i = 0; i < dg_definitechks.RowCount; i++)
                {
                    int idchk = Convert.ToInt32(dg_definitechks.GetRow(i).Cells["idchk_dg"].Value);//idchk
                    // A cheque that cannot be staged only produces a message with its cheque
                    // number. The remaining rows are still processed.
                    if (run_sp.insert_tempCh_dar(idchk))//جدول  تمپ چک ها
                    {
                    }
                    else
                    {
                        MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks.GetRow(i).Cells["chknum_dg_def"].Value.ToString(), "عمليات در جريان است");
                    }
                }
            }
            // One refresh after the loop shows every cheque that was staged.
            fillGrid_chkfunction();
            fillGrid_definitechks(idmahale1, Convert.ToInt32(cmb_sort.SelectedValue));//فیلتر چکها
            fill_dg_chk_working();
        }

        /// <summary>
        /// A new location makes the current staging invalid. Every staged cheque is released, and
        /// then everything that depends on the location is rebuilt.
        /// </summary>
        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            // flag is false during form load, so the combo filling done there does not trigger
            // this cleanup.
            if (flag)
            {
                // Clears the search text and resets its pattern to "%%".
                sstr = "";
                cchar.Text = "%%";
                int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);//محل فعلی چک
                //آزاد سازي متن هاي موقت قبل  فرآیند و فعال سازي محل جاری
                if (dg_chkfunction.RowCount > 0)
                {
                    // Each staged row is removed through del_tempchk_dar, using its cheque id and
                    // staging id.
                    for (int i = 0; i < dg_chkfunction.RowCount; i++)
                    {
                        int idchk = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value);//idchk
                        int idtemp_chk = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idtemp_chkfn"].Value);
                        // The first failed removal ends the handler. Rows already removed stay
                        // removed, and no grid is refreshed.
                        if (run_sp.del_tempchk_dar(idchk, idtemp_chk))//حذف از جدول  تمپ چک ها
                        {
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // Refreshes happen in this order: staging grid, operation list for the new
                // location, cheques at that location, source-account boxes, then the working grid.
                fillGrid_chkfunction();
                fillcmb_functintype(idmahale);//دستور العمل بروز مشتری
                fillGrid_definitechks(idmahale, Convert.ToInt32(cmb_sort.SelectedValue));//فیلتر چکها
                filltb_mahalechk(idmahale);
                fill_dg_chk_working();//وضعیت واگذاری چک ها
            }
        }

        /// <summary>
        /// Fills the source-account textboxes (kol, moin, tafseal and their names) for a cheque
        /// location. For a value with no case, the boxes keep whatever they held.
        /// </summary>
        private void filltb_mahalechk(int idmahale_chk)
        {
            switch (idmahale_chk)
            {
                case 1:
                    // For location 1, the kol and obdato codes are derived from the tafseal code
                    // returned here, so tb_idtafseal must be set first.
                    tb_idtafseal.Text = run_sp.cod_taf_auto(7/*نوع تفصیل*/, 0).ToString(); ;

                    // ckc and cmc both take the tafseal code that was just written to
                    // tb_idtafseal, so they depend on the line above.
                    tb_idkol.Text = run_sp.ckc(Convert.ToInt32(tb_idtafseal.Text)).ToString();
                    tb_idmoin.Text = run_sp.cmc(Convert.ToInt32(tb_idtafseal.Text)).ToString();
                    tb_namkol.Text = "اسناد دريافتني";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;

                // Locations 2 and 3 use fixed kol codes 6 and 7, with moin and tafseal set to 0.
                case 2:
                    tb_idkol.Text = "6";
                    tb_namkol.Text = "اسناد در جريان وصول بانكها";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";

                    break;

                case 3:
                    tb_idkol.Text = "7";
                    tb_namkol.Text = "چك هاي نزد كارپرداز";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;

                // Locations 4 and 5 clear the source account completely: every code is 0 and every
                // name is empty.
                case 4:
                    tb_idkol.Text = "0";
                    tb_namkol.Text = "";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;

                case 5:
                    tb_idkol.Text = "0";
                    tb_namkol.Text = "";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Unstages the highlighted cheque of dg_chkfunction and refreshes the grids. If
        /// del_tempchk_dar fails, nothing changes on screen.
        /// </summary>
        private void btn_returnone_Click(object sender, EventArgs e)
        {
            // An empty staging grid has no CurrentRow to read.
            if (dg_chkfunction.RowCount == 0) return;
            int idmahale1 = Convert.ToInt32(cmb_mahalechk.SelectedValue);//محل فعلی چک
            int idchk = Convert.ToInt32(dg_chkfunction.CurrentRow.Cells["idchk_chkfn"].Value);//idchk  
            int idtemp_chk = Convert.ToInt32(dg_chkfunction.CurrentRow.Cells["idtemp_chkfn"].Value);//idchk  

            if (run_sp.del_tempchk_dar(idchk, idtemp_chk))//حذف از جدول  تمپ چک ها
            {
                fillGrid_chkfunction();
                fillGrid_definitechks(idmahale1, Convert.ToInt32(cmb_sort.SelectedValue));//فیلتر چکها
                fill_dg_chk_working();
            }
            else
            {
            }
        }

        private void btn_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmb_functiontype_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the destination list for list code op, which chang_cmbvagozari chooses, from
        /// branch 7 of chk_daryaftani_sp. The list is filtered by the pattern in cchar_list.
        /// </summary>
        private void fillcmbvagozar(int op)
        {
            // A new connection is opened for each call and closed in finally, whether or not the
            // query succeeds.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int q = 7;//fillcmbvagozar
            try
            {
                DataSet ds = new DataSet(); ds.Clear(); cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", q);
                cmd.Parameters.AddWithValue("@op", op);
                // The filter pattern goes through mainclass.uch before it is sent.
                // chang_cmbvagozari resets that pattern to "%%" before calling here.
                cmd.Parameters.AddWithValue("@sstr_list", mainclass.uch(cchar_list.Text));
                SqlDataAdapter da = new SqlDataAdapter(cmd); ;
                da.Fill(ds);
                // flag_cast is false while the data source and display and value members are
                // replaced, and true again once binding is complete.
                flag_cast = false;
                cmb_vagozari.DataSource = ds.Tables[0];
                cmb_vagozari.DisplayMember = "nam";
                cmb_vagozari.ValueMember = "id";
                // An empty result also clears the text shown in the combo.
                if (ds.Tables[0].Rows.Count == 0) cmb_vagozari.Text = "";
                flag_cast = true;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the branch number 7. Other
                // exceptions are only logged.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
             System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(ex.Message), q.ToString());
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbvagozar()", extention.setlenformsg(exp.Message), "");
            }
            finally { cn.Close(); }
            // The receiving-account boxes are cleared even after a failure, so no account from a
            // previous destination remains.
            tb_idkol_rec.Clear(); tb_idmoin_rec.Clear(); tb_idtafseal_rec.Clear();
            tb_namkol_rec.Clear(); tb_nammoin_rec.Clear(); tb_namtafseal_rec.Clear();
        }

        /// <summary>
        /// Rebuilds the destination list for the chosen operation. It then calls the destination's
        /// change handler directly, so dependent state follows the newly loaded selection.
        /// </summary>
        private void cmb_functiontype_SelectionChangeCommitted(object sender, EventArgs e)
        {
            chang_cmbvagozari();
            cmb_vagozari_SelectedValueChanged(sender, e);
        }

        /// <summary>
        /// true enables each level control only if that level has entries. false clears the
        /// selections and disables all three controls.
        /// </summary>
        private void setlevels(bool state)
        {
            if (state)
            {
                if (mainclass.count_level5() != 0)
                {
                    cmb_l5.Enabled = true;
                }
                if (mainclass.count_level6() != 0)
                {
                    cmb_l6.Enabled = true;
                }
                if (mainclass.count_level4() != 0)
                {
                    mcb_visitor.Enabled = true;
                }
            }
            else
            {
                // Selections are cleared before the controls are disabled, so a disabled control
                // never keeps an old value.
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
                mcb_visitor.SelectedIndex = -1;
                mcb_visitor.Enabled = false;
                cmb_l5.Enabled = false;
                cmb_l6.Enabled = false;
            }
        }

        /// <summary>
        /// Sets how the destination combo behaves for each pair of location and operation. For each
        /// pair it enables and loads the combo, or disables it and fills the receiving account
        /// directly. It also records the list code in op_vagozari.
        /// </summary>
        private void chang_cmbvagozari()
        {
            int idmadale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idfunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // The search state is reset before any fillcmbvagozar call, because that method reads
            // cchar_list.Text as its filter.
            sstr_list = "";
            tb_search_cast.Text = "";
            cchar_list.Text = "%%";
            // A pair with no branch below leaves cmb_vagozari, its list and op_vagozari as they
            // were.
            switch (idmadale)
            {
                case 1://-------------------- گزینه ها ي فعال محل چک اسناد دریافتنی

                    // At location 1, operation 1 maps to list code 1 and operation 2 to code 2,
                    // with level controls enabled only for operation 2.
                    if (idfunction == 1)////---------- واگذاري یه بانک براي سررسید یه بانک دیگر
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(1); op_vagozari = 1;
                        setlevels(false);
                    }
                    if (idfunction == 2)/////---------- واگذاری چک به شخص براي واریز به حساب بانکی
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(2); op_vagozari = 2;
                        setlevels(true);
                    }
                    // The codes do not follow the operation numbers here. Operation 3 loads list
                    // code 4, operation 4 loads code 3, and operation 5 loads code 5.
                    if (idfunction == 3)///صندوق دریافت 
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(4); op_vagozari = 4;//نوع حسابهاي صندوف
                        setlevels(false);
                    }
                    if (idfunction == 4)////////---------- حسابهاي پرداختنی
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(3); op_vagozari = 3;
                        setlevels(false);
                    }
                    if (idfunction == 5)///////------------ تنزیل چک از بانک////
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(5); op_vagozari = 5;//نوع حساب بانک هاي مجاز
                        setlevels(false);

                    }
                    break;
                case 2://-------------------- گزینه ها ي فعال چک وصول شده
                    // Location 2 has no destination to choose. The combo is disabled and set to 0,
                    // and fill_tbvagozari then looks up the receiving account with id 0, or with 0
                    // converted from a null selection.
                    if (idfunction == 1 || idfunction == 6)//p///////برگشت به جریان وصول 
                    {
                        cmb_vagozari.Enabled = false;
                        cmb_vagozari.SelectedValue = 0;
                        fill_tbvagozari();
                        setlevels(false);
                    }
                    break;
                case 3://-------------------- گزینه ها ي فعال چک پس داده به صاحب چک
                    if (idfunction == 6)/////واگذاری به صاحب چک برگشت خورده به شخص
                    {
                        cmb_vagozari.Enabled = false;
                        cmb_vagozari.SelectedValue = 0;
                        fill_tbvagozari();
                        setlevels(false);
                    }
                    if (idfunction == 1)/////واگذاری به بانک وصول بانکها//
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(1); op_vagozari = 1;//نوع حسابهاي بانکی
                        setlevels(false);
                    }

                    if (idfunction == 2)/////// واگذاري به وصول و واریز به حساب بانکی
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(2); op_vagozari = 2;
                        setlevels(true);
                    }
                    if (idfunction == 3)///صندوق دریافت 
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(4); op_vagozari = 4;//نوع حسابهاي صندوف
                        setlevels(false);
                    }
                    if (idfunction == 5)///////واگذاری براي تنزیل چک به بانک//
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(5); op_vagozari = 5;//نوع حساب بانک هاي مجاز
                        setlevels(false);

                    }
                    break;
                // Locations 4 and 5 both load list code 6 for operation 6, but only location 4
                // enables the level controls.
                case 4://-------------------- گزینه ها ي فعال چک تنزیل شده
                    if (idfunction == 6)// پاس نشدن چک
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(6); op_vagozari = 6;//حساب مربوط به  گروه حساب مشتریان
                        setlevels(true);
                    }
                    break;
                case 5://-------------------- گزینه ها ي فعال چک  باطل شده
                    if (idfunction == 6)/////// صدور سند برگشت چک ناقص بود
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(6); op_vagozari = 6;//حساب مربوط به  گروه حساب مشتریان
                        setlevels(false);
                    }
                    break;
            }
            // For every operation except 2, tb_mande_cast is reset to "0" and cal_mand
            // recalculates.
            if (idfunction != 2)
            {
                tb_mande_cast.Text = "0";
                cal_mand();
            }
        }

        /// <summary>
        /// A committed destination choice refreshes the receiving-account textboxes.
        /// </summary>
        private void cmb_vagozari_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fill_tbvagozari();
        }

        /// <summary>
        /// Fills the receiving-account textboxes for the chosen destination.
        /// </summary>
        private void fill_tbvagozari()
        {
            // At location 4 or 5 with destination 1, the account is built from cod_taf_auto(7,0)
            // and its kol and moin codes instead of being queried. The method returns before
            // opening a connection.
            if ((Convert.ToInt32(cmb_mahalechk.SelectedValue) == 4 || Convert.ToInt32(cmb_mahalechk.SelectedValue) == 5) && Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
            {
                // cod_taf_auto(7,0) is called three times here, once for each box. The ckc and cmc
                // lookups use its return value directly, not the textbox.
                tb_idtafseal_rec.Text = run_sp.cod_taf_auto(7/*نوع تفصیل*/, 0).ToString(); ;
                tb_idkol_rec.Text = run_sp.ckc(run_sp.cod_taf_auto(7, 0)).ToString();
                tb_idmoin_rec.Text = run_sp.cmc(run_sp.cod_taf_auto(7, 0)).ToString();
                tb_namkol_rec.Text = "اسناد دريافتني ";
                tb_nammoin_rec.Text = "چك هاي دريافتني";
                tb_namtafseal_rec.Text = "";
                return;
            }
            // The destination combo's value is sent as the tafseal id. A null selection converts
            // to 0.
            int idkoli = Convert.ToInt32(cmb_vagozari.SelectedValue);
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            // Branch 6 of chk_daryaftani_sp returns the kol, obdato and names for one tafseal id.
            int q = 6;//fill_tbvagozari()
            try
            {
                DataSet ds = new DataSet(); ds.Clear(); cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", q);
                // Only @st and @idtafseal are sent for this branch.
                cmd.Parameters.AddWithValue("@idtafseal", idkoli);
                SqlDataAdapter da = new SqlDataAdapter(cmd); ;
                da.Fill(ds);
                ///مقادیر ور به تکست
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. The columns idkol, idmoin, id, sharh,
                    // msharh and nam fill the six boxes in that order.
                    tb_idkol_rec.Text = ds.Tables[0].Rows[0]["idkol"].ToString();
                    tb_idmoin_rec.Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
                    tb_idtafseal_rec.Text = ds.Tables[0].Rows[0]["id"].ToString();
                    tb_namkol_rec.Text = ds.Tables[0].Rows[0]["sharh"].ToString();
                    tb_nammoin_rec.Text = ds.Tables[0].Rows[0]["msharh"].ToString();
                    tb_namtafseal_rec.Text = ds.Tables[0].Rows[0]["nam"].ToString();
                }
                else
                {
                    // No matching row clears all six boxes, so no account from a previous
                    // destination remains.
                    tb_idkol_rec.Clear();
                    tb_idmoin_rec.Clear(); tb_idtafseal_rec.Clear();
                    tb_namkol_rec.Clear(); tb_nammoin_rec.Clear(); tb_namtafseal_rec.Clear();
                }
            }
            catch (SqlException ex)
            {
                // As in fillcmbvagozar, SQL errors are shown and logged with the branch number,
                // and other exceptions are only logged. Either way the boxes keep their previous
                // contents.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
             System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(ex.Message), q.ToString()); return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_tbvagozari()", extention.setlenformsg(exp.Message), ""); return;
            }
            finally
            {
                cn.Close();
            }
        }
        //---------------------create sanad posting & pass cheques from darayfikonande
        //-------------------- sabt sanad asnad dar sandogh
        private void pass_dar_sandogh(double idsanad)
        {
            // Posts every staged cheque as paid into the cash box under document number idsanad.
            // The document date from tb_datesanad is converted to Gregorian once here and compared
            // with each cheque's due date.
            DateTime mydate = rt.ToMiladiDate1(tb_datesanad.Text);
            // The due-date check runs for all staged cheques before anything is written. Answering
            // No for any cheque not yet due cancels the whole posting.
            for (int j = 0; j < dg_chkfunction.RowCount; j++)
            {
                if (Convert.ToDateTime(dg_chkfunction.GetRow(j).Cells["paydate"].Value) > mydate)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction.GetRow(j).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد",
                    "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                }
            }
            string sharh = "";
            // The header description joins the operation, location and destination texts. Any note
            // from tb_sharhsanad is appended in parentheses.
            sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh = sharh + "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idmahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
            // A header row is added through add_sanad only when rd_lastsanad is checked. Otherwise
            // the cheque rows are posted under idsanad without a new header here.
            if (rd_lastsanad.Checked)
                run_sp.add_sanad((float)idsanad, 0, 0, mydate, 70/* شماره طرف حساب فصلی*/, sharh, 0, 0, 0, idmahalechk, functiontype, vagozari, 0);
            //***********************************
            for (int k = 0; k < dg_chkfunction.RowCount; k++)
            {
                // Each staged cheque is reloaded from fn_chk() by its id. The amount, serial
                // number, registration number and party id all come from that row.
                DataSet ds = rt.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(k).Cells["idchk_chkfn"].Value).ToString());
                string sharh1 = ds.Tables[0].Rows[0]["sharh"].ToString() + "(پاس شد)";
                // The target location is fixed at 3 for every cheque posted by this method,
                // whatever the destination.
                int idmahale = 3;//چک نزد کارپرداز
                int idmahale_vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int idprj = 0;
                int idprj_mahale = 0;
                DateTime date = rt.ToMiladiDate1(tb_datesanad.Text);
                int idchk = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                DateTime chk_paydate = rt.ToMiladiDate1(tb_datesanad.Text);
                // The document number is passed as text. For example, idsanad 1205 gives numfacto
                // "1205", and idsanad 0 is refused a few lines below.
                string numfacto = idsanad.ToString();
                // The full cheque amount mab is used both as marja and as the remaining balance
                // mandeh. marjal and marjah are 0.
                decimal marja = Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]);
                decimal marjal = 0;
                decimal marjah = 0;
                decimal mandeh = Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]);
                int selected_page = 33;//اسناد دریافتی موقت
                int sel_dtl_amalkard = 1;
                string amalkard_chk = "وصول چك-شماره سريال" + ds.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + ds.Tables[0].Rows[0]["numfacto"].ToString();
                // The name of the tafseal row whose id equals the cheque's idcast is appended to
                // the deposit description sharh2.
                DataSet rcast = rt.selsql("select * from tafseal where  id= " + Convert.ToInt64(ds.Tables[0].Rows[0]["idcast"]).ToString());
                string sharh2 = "واريز وجه چك-شماره سريال" +
                          ds.Tables[0].Rows[0]["sh"].ToString() +
                          "-شماره ثبت" + ds.Tables[0].Rows[0]["numfacto"].ToString() + "-" + rcast.Tables[0].Rows[0]["nam"].ToString();
                int sel_id_branch = 0;
                string type_chk_n = tb_sharhsanad.Text.Trim();
                int sph_id_paye = 0;
                int user_id = rpti.curuserid(); string user_name = rpti.curusernam();
                bool auto_lock = false;
                int idchkrec = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);

                //--------محاسبه حسابهاي صندوق وحساب طرف حساب وواگذاري
                int idmsandog = run_sp.cod_taf_auto(7/*نوع تفصیل*/, 0);
                // The cash-box account comes from cod_taf_auto(7,0), with its moin and kol codes
                // from cmc and ckc. The destination accounts come from cmc and ckc of the
                // cmb_vagozari value.
                int idmsandogmoin = run_sp.cmc(idmsandog);
                int idmandog = run_sp.ckc(idmsandog);
                int idmcastvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int idmvagozarimoin = run_sp.cmc(idmcastvagozari);
                int idmvagozarikol = run_sp.ckc(idmcastvagozari);
                int idmcastvafexta = 0; decimal sanad_mablaq_r = 0, sanad_mablaq_h = 0;
                string sanad_dtl_sharh = "", bodyemail = "";
                long user_id_i = 0;
                int office_id = 0, store_id = 0, section_id = 0, id_pc = 0;
                bool is_head = false, confirm = false;
                
                // If readidpc1 fails, the method returns mid-loop. Cheques posted in earlier
                // iterations stay posted, and the staging grid is not refreshed.
                if (!run_sp.readidpc1(out id_pc))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed"); return;
                }
                int idsanadpc = id_pc;
                // This check repeats on every iteration, although numfacto only depends on
                // idsanad.
                if (Convert.ToDecimal(numfacto) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند"); return;
                }
                // Many arguments are passed as zero, empty or false. idsanadpc carries the id
                // returned by readidpc1.
                if (!run_sp.chk_daryaftani_naghd_sp(sharh1, idmahale, idmahale_vagozari, idprj, date, idprj_mahale, idchk, chk_paydate, numfacto, marja, marjal, marjah, mandeh, selected_page,
                    sel_dtl_amalkard, amalkard_chk, sharh2, sel_id_branch, type_chk_n, sph_id_paye, user_id, user_name, auto_lock, idchkrec, idmandog, idmvagozarikol, idmsandogmoin, idmvagozarimoin, idmsandog,
                    idmcastvagozari, idmcastvafexta, sanad_mablaq_r, sanad_mablaq_h, sanad_dtl_sharh, bodyemail, user_id_i, office_id, store_id, section_id, 
                    is_head, confirm, idsanadpc, 0, 0, 0, 0))
                {
                    // A failed posting stops the loop. Earlier cheques are already posted and
                    // unstaged, while this one and later ones stay in staging.
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe"); return;
                }
                //----------حذف تمپ چک----
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(k).Cells["idchk_chkfn"].Value).ToString());
                // After a successful posting, the cheque's row is deleted from temp_chkrec and its
                // fn_stut is set to 0, both with plain SQL text.
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(k).Cells["idchk_chkfn"].Value).ToString());
            }
            // The grid is refreshed only after every staged cheque has been posted.
            fillGrid_chkfunction();
            // The success message repeats the operation, location, destination and idsanad, using
            // "\r\r" line breaks, and is shown right-aligned.
            string str1 = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                "\r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() +
                "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";

            MessageBox.Show(str1, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
         MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

    }
}
