/*
 * Edits an existing temporary received-check registration, whose number is in tb_numfact. One grid
 * lists the checks that can be added and the other lists the checks already in the registration.
 * The send and return buttons move checks between them through run_sp calls and then reload both
 * grids. The load handler fills the combos and grids while flag, flag2 and flag_load are false, so
 * handlers here that test flag or flag_load do nothing until setup ends. Choosing a function type
 * runs chang_cmbvagozari, which picks an op code, reloads cmb_vagozari through fillcmbvagozar and
 * sets the receiving account boxes through fill_tbvagozari; pass_dar_sandogh then writes the
 * registration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;
namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Moves the current row of the available-checks grid into the registration. The return
        /// code of sendto_tempCh_dar_edit picks the outcome: 0 reloads both grids, 1 and 2 each
        /// show their own error message, and any other value shows a general error.
        /// </summary>
        private void btn_sendone_Click(object sender, EventArgs e)
        {
            // With no rows, CurrentRow has nothing to read, so nothing is sent.
            if (dg_definitechks_editdar.RowCount == 0) return;
            string numfact = tb_numfact.Text;
            // Read before the call so that the reload below lists the available checks for the
            // same location.
            int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);                      
            int idchk = Convert.ToInt32(dg_definitechks_editdar.CurrentRow.Cells["idchk_dg"].Value);
            // numfact, taken from tb_numfact, is the number of the registration being edited;
            // idchk is the check id in the idchk_dg column.
            int res = run_sp.sendto_tempCh_dar_edit(idchk, numfact);
            if (res == 0)
            {
                // The old row position is kept so that the cursor stays near the same place after
                // the reload. Example: the check in row 7 of 8 rows is sent and the grid reloads
                // with 7 rows; since 7 < 8, rowindex is clamped to 6, the new last row.
                int rowindex = dg_definitechks_editdar.Row;
                fillGrid_chkfunction();
                fillGrid_definitechks(idmahale, Convert.ToInt32(cmb_sort.SelectedValue));
                if (dg_definitechks_editdar.RowCount < rowindex + 1)
                { rowindex = dg_definitechks_editdar.RowCount - 1; }
                if (rowindex > 0)
                { dg_definitechks_editdar.Row = rowindex; }
            }
            else if (res == 1)
            {
                MessageBox.Show("انتقال امکان پذیر نیست، بر روی این چک در ثبتی که بعد از این  ثبت شده است، عملیات صورت گرفته است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (res == 2)
            {
                MessageBox.Show("انتقال امكان پذير نيست،بر روي اين چك عمليات در جريان است ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                MessageBox.Show("انتقال امكان پذير نيست،خطا در اجرای عملیات ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }

        /// <summary>
        /// fillcmbs runs before the calls that read cmb_mahalechk.SelectedValue, so those calls get
        /// the selected check location instead of an empty value.
        /// </summary>
        private void frm_chkdaryafti_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            // The three flags stay false during setup so that change events raised by data binding
            // do not run their handlers. They become true only after both grids are filled.
            flag = false;
            flag2 = false;
            flag_load = false;
            fillcmbs();
            fillcmblevels();
            cmb_vagozari.SelectedIndex = -1;
            select_sanad_info(sender, e);
            fillcmb_functintype(Convert.ToInt32(cmb_mahalechk.SelectedValue));
            fillcmb_sort();
            fillGrid_chkfunction();
            // The available grid is first loaded with sort value 3, and cmb_sort is then set to 3
            // to match it. The guard avoids setting a value on an empty combo.
            fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), 3);
            if (cmb_sort.Items.Count > 0) cmb_sort.SelectedValue = 3;
            filltb_mahalechk(Convert.ToInt32(cmb_mahalechk.SelectedValue));
            flag = true;
            flag2 = true;
            flag_load = true;
            rpti.userset();
            // Saved grid layouts are restored only when the global grid_setting option is on.
            if (globalvarable.grid_setting)
            {
                dg_definitechks_editdar.LoadComponentSettings();
                dg_chkfunction_editdar.LoadComponentSettings();
            }
            // The document date can be edited only when change_sdate is set.
            if (!globalvarable.change_sdate)
            {
                tb_datesanad.Enabled = false;
            }
            if (cmb_searchtype.Items.Count > 0) cmb_searchtype.SelectedIndex = 0;
            // Level combos with no defined entries are disabled. setlevels later re-enables them
            // using the same counts.
            if (mainclass.count_level5() == 0)
            {
                cmb_l5.Enabled = false;
            }
            if (mainclass.count_level6() == 0)
            {
                cmb_l6.Enabled = false;
            }
            if (mainclass.count_level4() == 0)
            {
                mcb_visitor.Enabled = false;
            }
            // A nonzero tb_lock locks the function type and vagozari choices; Nz reads an empty
            // value as 0, which leaves them editable.
            if (Convert.ToInt32(mainclass.Nz(tb_lock.Text, "0")) != 0)
            {
                cmb_vagozari.Enabled = false;
                cmb_functiontype.Enabled = false;
            }
            // Focus goes to the first enabled control in this order: function type, then vagozari,
            // then the available-checks grid.
            if (cmb_functiontype.Enabled) cmb_functiontype.Focus();
            else if (cmb_vagozari.Enabled) cmb_vagozari.Focus();
            else dg_definitechks_editdar.Focus();
            myclass.s.frm_load(this);
        }

       

        /// <summary>
        /// Sends every row of the available grid in turn. A failure is reported with that check's
        /// number from chknum_dg_def, and the loop continues with the next row. The grid is not
        /// reloaded until the loop ends, so GetRow(i) keeps indexing the rows that were on screen
        /// when the click began.
        /// </summary>
        private void btn_sendall_Click(object sender, EventArgs e)
        {
            string numfact = tb_numfact.Text;
            int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            if (dg_definitechks_editdar.RowCount > 0)
            {
                for (int i = 0; i < dg_definitechks_editdar.RowCount; i++)
                {
                    int idchk = Convert.ToInt32(dg_definitechks_editdar.GetRow(i).Cells["idchk_dg"].Value);
                    int res = run_sp.sendto_tempCh_dar_edit(idchk, numfact);
                    if (res == 0)
                    {
                    }
                    else if (res == 1)
                    {
                        MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editdar.GetRow(i).Cells["chknum_dg_def"].Value.ToString()+ "در ثبتی که بعد از این  ثبت شده است، عملیات صورت گرفته است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (res == 2)
                    {
                        MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editdar.GetRow(i).Cells["chknum_dg_def"].Value.ToString() + "عمليات در جريان است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        MessageBox.Show("انتقال امكان پذير نيست،خطا در اجرای عملیات ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
            }
            // Both grids are reloaded once, including when the grid was empty and nothing was
            // sent.
            fillGrid_chkfunction();
            fillGrid_definitechks(idmahale, Convert.ToInt32(cmb_sort.SelectedValue));
        }

        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag)
            {
             
            }
        }

       
        /// <summary>
        /// Fills the source account boxes from the check location id. Locations 1, 2 and 3 set kol
        /// ids 5, 6 and 7 with their names, while 4 and 5 set kol to 0 with an empty name. In every
        /// case moin and tafseal are set to 0 and their names are emptied. Any other id leaves the
        /// boxes unchanged.
        /// </summary>
        private void filltb_mahalechk(int idmahale_chk)
        {
            switch (idmahale_chk)
            {

                case 1://اسناد دريافتني
                    tb_idkol.Text = "5";
                    tb_namkol.Text = "اسناد دريافتني";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;
                case 2://اسناددر جريان وصول بانكها
                    tb_idkol.Text = "6";
                    tb_namkol.Text = "اسناد در جريان وصول بانكها";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;
                case 3://چك هاي نزد كارپرداز
                    tb_idkol.Text = "7";
                    tb_namkol.Text = "چك هاي نزد كارپرداز";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;
                case 4://چك هاي مشتريان 
                    tb_idkol.Text = "0";
                    tb_namkol.Text = "";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    break;
                case 5://رخ دريافتني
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
        /// Removes the current check from the registration. A row with lock equal to 1 is refused
        /// with a message, because that check has been acted on in another registration. Otherwise
        /// del_tempchk_dar_edit gets the check id and the idtemp_chkfn value, and both grids reload
        /// on success. A false result shows nothing.
        /// </summary>
        private void btn_returnone_Click(object sender, EventArgs e)
        {
            // With an empty grid there is nothing to remove.
            if (dg_chkfunction_editdar.RowCount == 0) return;
            int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idchk = Convert.ToInt32(dg_chkfunction_editdar.CurrentRow.Cells["idchk_chkfn"].Value);
            int idmahale_chk = Convert.ToInt32(dg_chkfunction_editdar.CurrentRow.Cells["idtemp_chkfn"].Value);
            int lock_idk = Convert.ToInt32(dg_chkfunction_editdar.CurrentRow.Cells["lock"].Value);
            if (lock_idk == 1)
            {
                MessageBox.Show("امکان حذف این چک از این ثبت موقت وجود ندارد زیرا بر روی این چک در ثبت دیگری عملیات صورت گرفته است  ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.del_tempchk_dar_edit(idchk, idmahale_chk))
            {
                fillGrid_chkfunction();
                fillGrid_definitechks(idmahale, Convert.ToInt32(cmb_sort.SelectedValue));
            }
            else
            {

            }
        }

        /// <summary>
        /// Only closes the form; nothing in this handler writes to the database.
        /// </summary>
        private void btn_enseraf_Click(object sender, EventArgs e)
        {

            this.Close();
        }



        /// <summary>
        /// Ignored until loading has finished. After the vagozari list is rebuilt, the vagozari
        /// change handler is called directly so that the controls depending on it follow the new
        /// list.
        /// </summary>
        private void cmb_functiontype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!flag_load) return;                 
            chang_cmbvagozari();
            cmb_vagozari_SelectedValueChanged(sender,e);
        }
        /// <summary>
        /// Loads cmb_vagozari from chk_daryaftani_sp with st=7, the op code chosen by
        /// chang_cmbvagozari, and the cchar_list text passed through uch. flag_cast is false while
        /// DataSource, DisplayMember and ValueMember are assigned, so code that tests it can tell
        /// that binding is in progress. An empty result clears the combo text.
        /// </summary>
        private void fillcmbvagozar(int op)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 7;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@op", op);
                cmd.Parameters.AddWithValue("@sstr_list", mainclass.uch(cchar_list.Text));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                flag_cast = false;
                cmb_vagozari.DataSource = ds.Tables[0];
                cmb_vagozari.DisplayMember = "nam";
                cmb_vagozari.ValueMember = "id";
                if (ds.Tables[0].Rows.Count == 0) cmb_vagozari.Text = "";
                flag_cast = true;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged together with st. Any other
                // exception is only logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbvagozar()", ex.Message.setlenformsg(), "");
            }
            finally { con.Close(); }
            // Runs after both success and failure, so no old account is left next to the new list;
            // fill_tbvagozari fills these boxes again once a vagozari is chosen.
            tb_idkol_rec.Clear();
            tb_idmoin_rec.Clear();
            tb_idtafseal_rec.Clear();
            tb_namkol_rec.Clear();
            tb_nammoin_rec.Clear();
            tb_namtafseal_rec.Clear();
        }

        private void cmb_functiontype_SelectionChangeCommitted(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// With true, re-enables cmb_l5, cmb_l6 and mcb_visitor only when their levels have
        /// entries. With false, clears their selections and disables all three.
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
        /// Maps the pair of check location and function type to how cmb_vagozari is filled. The op
        /// passed to fillcmbvagozar is not always the function type: in location 1, type 3 gives op
        /// 4 and type 4 gives op 3, and locations 4 and 5 use op 6 for type 6. op_vagozari keeps
        /// the chosen op. Pairs that match no branch leave the combo as it was.
        /// </summary>
        private void chang_cmbvagozari()
        {//st=7
            int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idtarafhesab = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // The search state is reset before any reload, and %% is what fillcmbvagozar then
            // passes as the search text.
            sstr_list = "";
            tb_search_cast.Text = "";
            cchar_list.Text = "%%";
            switch (idmahale)
            {
                case 1://اسناد دريافتني
                    if (idtarafhesab == 1)//نزد صندوق op=1
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(1);
                        op_vagozari = 1;
                        setlevels(false);
                    }
                    if (idtarafhesab == 2)//نزد بانك op=2
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(2);
                        op_vagozari = 2;
                        // Type 2 turns the level combos on in locations 1 and 3; among the other
                        // branches, only type 6 in location 4 does.
                        setlevels(true);
                    }
                    if (idtarafhesab == 3)//كارپرداز op=4
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(4);
                        op_vagozari = 4;
                        setlevels(false);
                    }
                    if (idtarafhesab == 4)//وصول op=3
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(3);
                        op_vagozari = 3;
                        setlevels(false);
                    }
                    if (idtarafhesab == 5)//واگذاري به مشتري op=5
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(5);
                        op_vagozari = 5;
                        setlevels(false);
                    }
                    break;
              
                case 2://اسناددر جريان وصول بانكها
                    if (idtarafhesab == 6 || idtarafhesab == 1)
                    {
                        cmb_vagozari.Enabled = false;
                        // In location 2, and in location 3 with type 6, the combo is disabled and
                        // set to 0. fill_tbvagozari then runs with id 0, because these locations
                        // are not 4 or 5.
                        cmb_vagozari.SelectedValue = 0;
                        fill_tbvagozari();
                        setlevels(false);
                    }
                    break;
                case 3://چك هاي نزد كارپرداز
                    if (idtarafhesab == 6)//صورت گرفته است readchk_state
                    {
                        cmb_vagozari.Enabled = false;
                        cmb_vagozari.SelectedValue = 0;
                        fill_tbvagozari();
                        setlevels(false);
                    }
                    if (idtarafhesab == 1)//نزد صندوق op=1
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(1);
                        op_vagozari = 1;
                        setlevels(false);
                    }
                    if (idtarafhesab == 2)//نزد بانك op=2
                    {
                       cmb_vagozari.Enabled = true;
                       fillcmbvagozar(2);
                       op_vagozari = 2;
                       setlevels(true);
                    }
                    if (idtarafhesab == 3)//خروج از كارپرداز op=4
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(4);
                        op_vagozari = 4;
                        setlevels(false);
                    }
                    if (idtarafhesab == 5)//واگذاري به مشتري op=5
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(5);
                        op_vagozari = 5;
                        setlevels(false);
                    }
                    break;
                case 4://چك هاي مشتريان
                if (idtarafhesab == 6)//واگذاري به مشتري op=6
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(6);
                        op_vagozari = 6;
                        setlevels(true);
                    }
                    break;
                case 5://رخ دريافتني
                    if (idtarafhesab == 6)//صورت گرفته است readchk_state
                    {
                        cmb_vagozari.Enabled = true;
                        fillcmbvagozar(6);
                        op_vagozari = 6;
                        setlevels(false);
                    }
                    break;
            }
            // For every type other than 2, tb_mande_cast is reset to 0 before cal_mand is called.
            if (idtarafhesab != 2)
            {
                tb_mande_cast.Text = "0";
                cal_mand();
            }
        }
        /// <summary>
        /// A choice committed by the user in cmb_vagozari refreshes the receiving account boxes.
        /// </summary>
        private void cmb_vagozari_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fill_tbvagozari();
        }
        /// <summary>
        /// For location 4 or 5 with vagozari id 1, the receiving account is set directly to kol 5,
        /// moin 5 and tafseal 0 with fixed names, and no database call is made.
        /// </summary>
        private void fill_tbvagozari()
        {//ست=6
            if ((Convert.ToInt32(cmb_mahalechk.SelectedValue) == 4 || Convert.ToInt32(cmb_mahalechk.SelectedValue) == 5) && Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
            {
                tb_idkol_rec.Text = "5";
                tb_idmoin_rec.Text = "5";
                tb_idtafseal_rec.Text = "0";
                tb_namkol_rec.Text = "اسناد دريافتني ";
                tb_nammoin_rec.Text = "چك هاي دريافتني";
                tb_namtafseal_rec.Text = "";
            }
            else
            {
                // In the other case, chk_daryaftani_sp with st=6 is queried with the vagozari id
                // as @idtafseal. The columns idkol, idmoin, id, sharh, msharh and nam fill the ids
                // and names.
                int id = Convert.ToInt32(cmb_vagozari.SelectedValue);
                SqlConnection con = new SqlConnection(mainclass.ConString());
                int st = 6;
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "chk_daryaftani_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idtafseal", id);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Only the first returned row is used. An empty result clears all six boxes.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_idkol_rec.Text = ds.Tables[0].Rows[0]["idkol"].ToString();
                        tb_idmoin_rec.Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
                        tb_idtafseal_rec.Text = ds.Tables[0].Rows[0]["id"].ToString();
                        tb_namkol_rec.Text = ds.Tables[0].Rows[0]["sharh"].ToString();
                        tb_nammoin_rec.Text = ds.Tables[0].Rows[0]["msharh"].ToString();
                        tb_namtafseal_rec.Text = ds.Tables[0].Rows[0]["nam"].ToString();
                    }
                    else
                    {
                        tb_idkol_rec.Clear();
                        tb_idmoin_rec.Clear();
                        tb_idtafseal_rec.Clear();
                        tb_namkol_rec.Clear();
                        tb_nammoin_rec.Clear();
                        tb_namtafseal_rec.Clear();
                    }

                }
                catch (SqlException ex)
                {
                    // Same handling as in fillcmbvagozar: SQL errors are shown and logged with st,
                    // and other errors are only logged.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fill_tbvagozari()", ex.Message.setlenformsg(), "");
                }
                finally { con.Close(); }
            }
        }
        /// <summary>
        /// Saves the registration idsanad. It warns about early pay dates, updates the document
        /// header, posts or releases each row of dg_chkfunction_editdar, checks deleted checks,
        /// refreshes the grid and reports success. A failed run_sp step shows a message and returns
        /// at once, which leaves the later rows unprocessed.
        /// </summary>
        private void pass_dar_sandogh(double idsanad)
        {
            // tb_datesanad is converted once with ToMiladiDate1 and compared with each unlocked
            // check's pay date. Example: a check due a week after the document date asks for
            // confirmation, and answering No stops the save before the header update.
            DateTime date = mainclass.ToMiladiDate1(tb_datesanad.Text);
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(i).Cells["paydate"].Value) > date)
                    {
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(i).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                    }
                }
            }
            string sharh;
            // An empty description is built from the function type, location and vagozari texts; a
            // description typed by the user is used as it is.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            { sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim(); }
            else
            { sharh = tb_sharhsanad.Text.Trim(); }

            int cmb_mahalechk_s = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int cmb_functiontype_s = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idvagozar = Convert.ToInt32(cmb_vagozari.SelectedValue);


            // Header update with the fixed value 35 and the current location, function type and
            // vagozari ids. If it fails, the save stops before any check is handled.
            if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, date, 35, sharh, 0, 0, 0, cmb_mahalechk_s, cmb_functiontype_s, idvagozar))
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
            }
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                // Locked rows are not posted again. Like posted rows, they are removed from
                // temp_chkrec_edit and have fn_stut reset.
                if ((Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0))
                {
                    // A chkdar_last row for this check and registration is inserted only when the
                    // count is 0, so saving the same registration twice does not add a second row.
                    // If the count query returns no row, the insert is made as well.
                    DataSet dsd = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                    if (dsd.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsd.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک"); return;
                            }
                        }
                    }
                    else
                    {
                        if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک"); return;
                        }
                    }dsd.Dispose();
                    // The check's record from fn_chk() supplies the description, id, amount mab,
                    // serial sh, numfacto and idcast used in the posting below; the description
                    // gets a fixed suffix.
                    DataSet ds = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    string sharh2 = ds.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-(پاس شد)";
                    int typ = 3;
                    int idvagozar2 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int eterlevel_id = 0; int levelid = 0; DateTime docdate = mainclass.ToMiladiDate1(tb_datesanad.Text); int idchk = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]); DateTime dateimp = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    // curval and mandeh both start at the check amount mab, while bed and bes are
                    // 0.
                    string numfacto = idsanad.ToString(); decimal curval = Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]); decimal bed = 0, bes = 0, mandeh = Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]);
                    int khrej_id = 33; int va_st = 1; string va_sharh = "وصول چك-شماره سريال" + ds.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + ds.Tables[0].Rows[0]["numfacto"].ToString();
                    // The party name added to acc_sharh is read from tafseal using the check's
                    // idcast.
                    DataSet ds1 = mainclass.selsql("select * from tafseal where  id= " + Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"]).ToString());
                    string acc_sharh = "واريز وجه چك-شماره سريال" + ds.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + ds.Tables[0].Rows[0]["numfacto"].ToString() + "-" + ds1.Tables[0].Rows[0]["nam"].ToString(); int pay_type = 0; string numhesab = ""; int rasidbank = 0; int iduser = rpti.curuserid(); string namuser = rpti.curusernam(); bool off_on = false;
                    // idkol comes from cod_taf_auto(7,0). ckc and cmc are called for both idkol
                    // and the selected vagozari, giving codecol/codecol2 and codemoin/codemoin2.
                    int idsanadmain = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);int idkol=run_sp.cod_taf_auto(7,0);int idvagozar3=Convert.ToInt32(cmb_vagozari.SelectedValue);int codecol = run_sp.ckc(idkol);
                    int codecol2 = run_sp.ckc(idvagozar3); int codemoin = run_sp.cmc(idkol); int codemoin2 = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue)); int idtarafhesab_bank_chk = 0; decimal bed2 = 0, bes2 = 0; string doc_nam = ""; string docnum = "";
                    long idtemp = 0; int istemp = 0; int c_day = 0; int rayan_save_con=0; bool state_cod_lock = false; bool state_tahvilver = false; int id_chkstate = 0; 
                    // readidpc1 returns id_chkstate through its out parameter. A false result
                    // stops the save.
                    if (!run_sp.readidpc1(out id_chkstate)) { MessageBox.Show("اشكال در اجراي تابع chk_bed"); return; }
                    int id_chkstate2 = id_chkstate;
                    // All prepared values are passed by position, so their order must match the
                    // procedure's parameter list. The last four arguments are 0.
                    if (!run_sp.update_chk_daryaftani_naghd_sp(sharh2, typ, idvagozar2, eterlevel_id,docdate,
levelid, idchk, dateimp, numfacto, curval, bed, bes, mandeh,
khrej_id, va_st, va_sharh, acc_sharh, pay_type, numhesab, rasidbank,
iduser, namuser, off_on, idsanadmain, codecol,
codecol2, codemoin, codemoin2, idkol, idvagozar3,
idtarafhesab_bank_chk, bed2, bes2, doc_nam, docnum,
idtemp, istemp, c_day, rayan_save_con, state_cod_lock,
state_tahvilver, id_chkstate2,0,0,0,0
))
                    { MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe"); return; }
                    // After a successful posting, the check is removed from temp_chkrec_edit and
                    // its fn_stut is set to 0, the same as for locked rows in the else branch.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                }
                else
                {
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                }
            }
            // Runs once for the whole registration after the loop. A failure only shows a message
            // and does not stop the refresh or the success message.
            if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
            { MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده"); }
            // Only the function grid is reloaded here, not the available-checks grid.
            fillGrid_chkfunction();
            // The success text lists the function type, check location, vagozari and registration
            // number, separated by \r\r breaks.
            string msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
            MessageBox.Show(msg, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
