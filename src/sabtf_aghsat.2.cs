/*
 * Runs an instalment-entry form. The user either registers a new person with an account number or
 * picks an existing person from a searchable grid, and then moves on to the goods tab. Both paths
 * mark the chosen account with status 3 through run_sp. They then release the account named in
 * tb_codehesab_inuse by setting its status back to 0, and copy the new account's code and name
 * into the in-use and payment boxes. Typing on the person grid builds a '%'-wrapped term that
 * list_select runs. On closing, the form calls delete_prctmpAndchktmp for the in-use account after
 * a confirmation, then releases that account's status.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using Persia;

namespace CYVELIN
{
    public partial class sabtf_aghsat : orginal1
    {
        /// <summary>
        /// Checks the new-person fields in order; each failure shows a message, focuses the control
        /// at fault and returns before any database write. It then asks newcast1_sp whether the
        /// account number exists, adds the person with run_sp.add_newperson, and on success
        /// switches the form to that account. The order matters: Convert.ToInt32 parses the account
        /// number only after CheckIsIntValue and the zero check have passed.
        /// </summary>
        private void bt_sabt_newcast1_Click(object sender, EventArgs e)
        {
            int shnt;
            int nameface;
            int issabt = 0;
            int bestne;
            string str_search;
            int shomarehesabtekrari = 0;
            int groupid = 0;

                // The period permission check comes first, so when new entries are blocked for the
                // current period nothing else is validated or saved.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
                {
                    MessageBox.Show("اطلاعات كافي نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_nam.Focus();
                    return;
                }
            // rw gates the duplicate-name prompt. It is set true before asking, so later clicks
            // skip the prompt, and it goes back to false only when the user answers No, so the
            // next attempt asks again.
            if (rw == false)
                {
                    if  (tb_nam.Text.Trim().Length != 0)
                    {
                        rw = true;
                        tb_nam.Text = tb_nam.Text.Trim();
                        // The trimmed name passes through mainclass.uch before the duplicate
                        // lookup; dog gets the same transform further down.
                        str_search = mainclass.uch(tb_nam.Text);
                        if (repeatyname(str_search))
                        {
                            DialogResult drrr = MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            if (drrr == DialogResult.No)
                            {
                                rw = false;
                                tb_nam.Focus();
                                return;
                            }
                        }
                    }
                }
            if (string.IsNullOrEmpty(cb_grouphesab_newcast1.Text))
            {
                MessageBox.Show("لطفا گروه حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_grouphesab_newcast1.Focus();
                return;
            }

                // SelectedIndex -1 means the typed text matches no list item, so a group name
                // typed by hand is rejected even when the box is not empty.
                if (Convert.ToInt32(cb_grouphesab_newcast1.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا گروه حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_grouphesab_newcast1.Focus();
                    return;
                }

            if (string.IsNullOrEmpty(cb_grouphesab_newcast1.Text))
            {
                MessageBox.Show("لطفا نوع گروه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_grouphesab_newcast1.Focus();
                return;
            }

                if (!mainclass.CheckIsIntValue(tb_shomarehesab_newcast1, "", 0))
                {
                    MessageBox.Show("لطفا شماره حساب را با دقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shomarehesab_newcast1.Focus();
                    return;
                }
               

                   

               

                // Nz turns an empty box into "0", so this check catches both a blank and a literal
                // zero account number.
                if (mainclass.Nz(tb_shomarehesab_newcast1.Text, "0")== "0")
                {
                    MessageBox.Show("شماره حساب صفر نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shomarehesab_newcast1.Focus();
                    return;
                }



                // The finally block closes this connection whether the lookup succeeds or throws.
                SqlConnection con = new SqlConnection(mainclass.ConString());
                int st = 5;


                try
                {
                    shnt = 0;
                    shnt = Convert.ToInt32(tb_shomarehesab_newcast1.Text);

                    con.Open();

                    SqlCommand command = con.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    // newcast1_sp is called with @st = 5 and @asht = the entered account number.
                    // Its scalar result goes into shomarehesabtekrari, and any value above 0 stops
                    // the save at the duplicate check below.
                    command.CommandText = "newcast1_sp";
                    command.CommandTimeout = 15000;
                    command.Parameters.Add("@st", SqlDbType.Int);
                    command.Parameters["@st"].Value = st;
                    command.Parameters.Add("@asht", SqlDbType.Int);
                    command.Parameters["@asht"].Value = shnt;
                    Object returnValue = command.ExecuteScalar();
                    shomarehesabtekrari = (int)returnValue;
                }
                catch (SqlException serr)
                {
                    // SQL errors are shown to the user and logged together with the st value;
                    // other exceptions are only logged.
                    MessageBox.Show(serr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "newcast1_sp", serr.Message.setlenformsg(), st.ToString());
                }
                catch (System.Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_newcast1_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }

                bestne = 1;
                issabt = 0;
                str_search=mainclass.uch(tb_nam.Text.Trim());
                nameface = Convert.ToInt32(tb_shomarehesab_newcast1.Text);
                DateTime dt;
                dt = DateTime.Now.Date;
                int tafpricetype;
                // The group combo's SelectedValue is passed to add_newperson twice, while groupid
                // is fixed at 1 and the opening amounts bedh and bestn at 0.
                tafpricetype = Convert.ToInt32(cb_grouphesab_newcast1.SelectedValue);
                groupid = 1;
                string tel = tb_tel_newcast1.Text;
                string nam = tb_nam.Text;
                string adres = tb_adress_newcast1.Text;
                string mobile = "0";
                decimal bedh = 0;
                decimal bestn = 0;
                string dok = mainclass.uch(tb_nam.Text.Trim());
                int  shp= Convert.ToInt32(tb_shomarehesab_newcast1.Text);
                string yador = mainclass.Nz(tb_yaddasht_newcast1.Text, "");

                // The duplicate check sits after the values are gathered but before add_newperson,
                // so a number already in use never reaches the insert.
                if (shomarehesabtekrari > 0)
                {
                    MessageBox.Show("اين شماره حساب تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shomarehesab_newcast1.Focus();
                    return;
                }

                // The account number shp is passed as the first and fourth arguments and again as
                // a string. mobile is sent as "0", and the note falls back to an empty string
                // through Nz.
                if (run_sp.add_newperson(shp, 1, tafpricetype, shp, nam, tel, adres, mobile, dok, dt, Convert.ToString(shp), bestne,                Convert.ToDecimal(bedh), Convert.ToDecimal(bestn),tafpricetype,issabt, yador, groupid, "", 0) == true)
                {
                    MessageBox.Show(nam + " با كد تفضيل " + nameface + " ثبت گرديد " + "\n" + "\n" + "لطفادر مرحله بعد در قسمت کالا های فاکتور , کالاهای مورد نظر را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Order matters here. The new account is marked with status 3 first. Then
                    // change_stut_tozero releases the account still named in tb_codehesab_inuse,
                    // and only after that is tb_codehesab_inuse overwritten. Swapping these steps
                    // would reset the new account instead of the old one.
                    run_sp.run_sp_edit_stut_cast(Convert.ToInt32(tb_shomarehesab_newcast1.Text), 3);
                    change_stut_tozero();


                    // The in-use and payment boxes get the same code and name so later tabs work
                    // on the account just created. The previous-debt box starts at "0" and the
                    // price type at "1".
                    tb_codehesab_inuse.Text = mainclass.Nz(tb_shomarehesab_newcast1.Text, "0");
                    tb_nam_inuse.Text = mainclass.Nz(tb_nam.Text, "");
                    tb_shhesabpay.Text = tb_codehesab_inuse.Text;
                    tb_nampay.Text = tb_nam_inuse.Text;
                    ntb_bedehi_azghabl.Text = "0";
                    tb_pricetype.Text = "1";
                    cb_grouphesab_newcast1.Refresh();
                    // The entry controls are locked so the same person cannot be saved twice;
                    // btn_newsabt_Click unlocks and clears them.
                    bt_sabt_newcast1.Enabled = false;
                    tb_tel_newcast1.Enabled = false;
                    tb_nam.Enabled = false;
                    tb_adress_newcast1.Enabled = false;
                    tb_yaddasht_newcast1.Enabled = false;
                    cb_grouphesab_newcast1.Enabled = false;
                    tb_shomarehesab_newcast1.Enabled = false;
                    tbp_prc.Enabled = true;
                    tbp_prc.Show();
                    tbp_prc.Select();
                     // Tab index 3 is selected and the goods grid is focused so entry carries on
                     // with the goods.
                     koliset.SelectedIndex = 3;
                    dg_agnasa1_sabtaghsat.Select();
                    dg_agnasa1_sabtaghsat.Focus();

                }
                else
                {
                    MessageBox.Show("شخص جديد اضافه نشد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_nam.Focus();
                    return;
                }


                // Reached only after a successful save; it reloads the person list so the new
                // entry appears.
                list_select("%%");
               
                
        }

        
        /// <summary>
        /// Escape closes the form. F3 to F8 jump to the bank name, bank card, discount, cash
        /// payment, date and note fields, but only while tab index 2 is selected and tbp_pay is
        /// enabled.
        /// </summary>
        private void newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)

                Close();
           // This if is separate from the Escape check above, which governs only Close().
           if(koliset.SelectedIndex == 2 && tbp_pay.Enabled)
                switch (e.KeyCode)
                {
                    case Keys.F3:
                        tb_bankname.Focus();
                        break;
                    case Keys.F4:
                        cmb_bank_kart.Focus();
                        break;
                    case Keys.F5:
                    ntb_takhfif.Focus();
                    break;
                    case Keys.F6:
                        ntb_pardakhte_naghdi.Focus();
                        break;
                    case Keys.F7:
                        tb_date.Focus();
                        break;
                    case Keys.F8:
                        tb_yaddasht.Focus();
                        break;                      
                }
           
        }

        /// <summary>
        /// Restores the saved layout of the five grids when grid_setting is on. It then fills the
        /// lookup data, empties the three search buffers, sets each search box to "%%", loads the
        /// person list and goods grid, fills the bank data and opens tab index 4.
        /// </summary>
        private void newcast1_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting == true)
                {
                   dg_listcast_sabtaghsati.LoadComponentSettings();
                   dg_kartbank_aghsati.LoadComponentSettings();
                   dg_factora1_sabtagsat.LoadComponentSettings();
                   dg_chk_aghsati.LoadComponentSettings();
                   dg_agnasa1_sabtaghsat.LoadComponentSettings();

                }

                Fill_listagtmp();
                refresh_txt_cod();
                // KeyPreview lets newcast1_KeyDown see keys before the focused control does, which
                // the Escape and function-key shortcuts depend on.
                KeyPreview = true;
                tb_date.Text = mainclass.ShamsiDateNow();
                filltb_shomarehesab();
                // "0" means no account is in use yet, so change_stut_tozero has nothing to release
                // until an account is chosen.
                tb_codehesab_inuse.Text = "0";
                sstr = "";
                sstr_agnas = "";
                sstr_factor = "";
                cchar.Text = "%%";
                tb_search.Text = "%%";
                tb_search_factor.Text = "%%";
                list_select(cchar.Text);
                refresh_dg_agnas();
                fill_bank_sandogh();
                koliset.SelectedIndex = 4;
                myclass.s.frm_load(this);
            
        }

        /// <summary>
        /// Runs after Load. It refills the account group combo and the next account number and
        /// reopens tab index 4. It then calls rd_selectlist_CheckedChanged directly so the enabled
        /// panels match the radio buttons already checked.
        /// </summary>
        private void newcast1_Shown(object sender, EventArgs e)
        {
            
            KeyPreview = true;
            fillhesabcombobox();
            filltb_shomarehesab();
            koliset.SelectedIndex = 4;
            rd_selectlist_CheckedChanged(sender,  e);
        }

        
        /// <summary>
        /// Runs mainclass.search on the uch-transformed text of cchar and binds the first result
        /// table to the person grid. The term is read from cchar.Text, so callers set cchar.Text
        /// before calling.
        /// </summary>
        public void list_select(string str_search)
        {
            DataSet ds = new DataSet();
            ds = mainclass.search(mainclass.uch(cchar.Text));
            dg_listcast_sabtaghsati.DataSource = ds.Tables[0];
            ds.Dispose();
            }

        private void tb_etebar2_newcast1_TextChanged(object sender, EventArgs e)
        {

        }

        private void cb_grouphesab_newcast1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void tb_etebar_newcast1_TextChanged(object sender, EventArgs e)
        {

        }

        private void chb_visitor_newcast1_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The name box gets an extra tb_e call before the shared enter call that the other boxes
        /// use.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_nam);
            myclass.s.enter(sender);
        }

        private void tb_adress_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_adress_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tel_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tel_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_grouphesab_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Besides the shared leave call, this warns when the group box is left empty or holds text
        /// matching no list item. Focus still moves on.
        /// </summary>
        private void cb_grouphesab_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(cb_grouphesab_newcast1.Text) || Convert.ToInt32(cb_grouphesab_newcast1.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا گروه حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void tb_yaddasht_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yaddasht_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shomarehesab_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shomarehesab_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_sabt_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt_newcast1);
        }

        private void bt_sabt_newcast1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt_newcast1);
        }

        private void bt_enseraf_newcast1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf_newcast1);
        }

        private void bt_enseraf_newcast1_Leave(object sender, EventArgs e)
        {
           
            myclass.s.btn_l(bt_enseraf_newcast1);
        }

        private void newcast1_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Each label and button pairs an Enter helper with a Leave helper from myclass.s, passing
        /// its own control.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Pause clears the person grid's sorting. Left or Right clears the typed search and
        /// reloads the full list. Return takes the current row as the working account.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listcast_sabtaghsati);

            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:             
                    sstr = "";
                    cchar.Text = "%%";
                    list_select(cchar.Text);
                    break;

                case Keys.Return:
                    if (dg_listcast_sabtaghsati.Enabled == true)
                    {
                        // An empty grid, or a row whose id is 0, ends the handler before any
                        // status change.
                        if (dg_listcast_sabtaghsati.RowCount <= 0) return;
                        int smk = Convert.ToInt32(dg_listcast_sabtaghsati.GetRow().Cells["id"].Value);

                        int prctyp = Convert.ToInt32(mainclass.Nz(dg_listcast_sabtaghsati.GetRow().Cells["pricetype"].Value.ToString(), "0"));

                        string Name = mainclass.Nz(dg_listcast_sabtaghsati.GetRow().Cells["nam"].Value.ToString(), "0");
                        if (smk == 0) return;

                        // cup2 decides access for the row id; a false result stops the selection
                        // with a no-access message.
                        if (mainclass.cup2(smk, 3, 1, 0) == false)
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        // get_stut decides whether the account can be taken. Values -1 and 3 are
                        // refused with an information message, and 1 and 2 are reported as no such
                        // account. Any other value lets the selection go on.
                        int xx;
                        xx = mainclass.get_stut(smk);
                        if (xx == -1)
                        {
                            MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (xx == 3)
                        {
                            MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (xx == 1 || xx == 2)
                        {
                            MessageBox.Show("چنين شماره حسابي نداريم", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // Same order as after a save: mark the picked account with 3, release the
                        // one still in tb_codehesab_inuse, then overwrite the in-use boxes.
                        run_sp.run_sp_edit_stut_cast(smk, 3);

                        // run_sp_asltot runs only when check_mand returns 0 for this account.
                        if (run_sp.check_mand(smk)==0)
                        {
                            run_sp.run_sp_asltot(smk);
                        }

                        change_stut_tozero();


                        tb_codehesab_inuse.Text = smk.ToString();
                        tb_pricetype.Text = prctyp.ToString();
                        tb_nam_inuse.Text = Name;
                        tb_shhesabpay.Text = tb_codehesab_inuse.Text;
                        tb_nampay.Text = tb_nam_inuse.Text;
                        // get_mand receives the picked account id after the in-use boxes have been
                        // set.
                        get_mand(smk);

                        tbp_prc.Enabled = true;
                        tbp_prc.Show();
                        tbp_prc.Select();
                        koliset.SelectedIndex = 3;
                        dg_agnasa1_sabtaghsat.Select();
                        dg_agnasa1_sabtaghsat.Focus();

                    }
                    break;

                case Keys.Up:
                   
                    break;
            }
        }

        /// <summary>
        /// Reads the in-use account code, treating a blank as 0, and when it is not 0 sets that
        /// account's status to 0 through run_sp_edit_stut_cast. Callers run it before changing
        /// tb_codehesab_inuse, and on close.
        /// </summary>
        private void change_stut_tozero()
        {
            int soo = Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"));
            if (soo != 0)
            {
                run_sp.run_sp_edit_stut_cast(soo, 0);

            }
        }

        /// <summary>
        /// Builds an incremental filter from keys typed on the person grid. Each accepted character
        /// is appended to sstr, and the grid is reloaded with cchar set to "%" + sstr + "%".
        /// Backspace drops the last character. For example, typing a then b gives "%a%" then
        /// "%ab%", and Backspace returns to "%a%".
        /// </summary>
        private void dg_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are ASCII letters, codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57 except 47, the slash. The 40 to 57 range is the digits plus ( ) * + , - and
            // the full stop.
            bool b = (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47);
            
            if (b)
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                list_select(cchar.Text);
            }

            // Code 8 is Backspace; when sstr is already empty nothing is reloaded.
            if (e.KeyChar == 8)
            {
                if (sstr.Length > 0)
                {
                    sstr = sstr.Substring(0, sstr.Length - 1);
                    cchar.Text = "%" + sstr + "%";
                    list_select(cchar.Text);
                }
            }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for the person grid as a modeless window.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_listcast_sabtaghsati);

                fg.Show();

            }
        }

        private void newcast1_FormClosed(object sender, FormClosedEventArgs e)
        {
             myclass.s.frm_close(this);
        }

        /// <summary>
        /// Enter on the visitor check box sends focus to the person grid.
        /// </summary>
        private void chb_visitor_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dg_listcast_sabtaghsati.Focus();
        }

        private void dg_listnewcast1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
           
        }

        private void bt_hazfgrouhehesab_newcast1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// When chk_prctmp_byidcast returns false for the in-use account, the user must confirm
        /// leaving. No is the default button, so Enter keeps the form open. delete_prctmpAndchktmp
        /// is then called, with a warning if it returns false. Whenever closing is not cancelled,
        /// the in-use account is released and the form settings are saved.
        /// </summary>
        private void newcast1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (run_sp.chk_prctmp_byidcast(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"))) == false)
            {
                if (MessageBox.Show("با خروج از این فرم کالاها و چک های وارد شده حذف می شوند , آیا از خروج مطمئن هستید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                if (run_sp.delete_prctmpAndchktmp(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"))) == false)
                {
                    MessageBox.Show("خطا در حذف کالا یا چکها", "نرم  افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            change_stut_tozero();
            myclass.s.save_form_setting(this);
            
        }

     
      

        /// <summary>
        /// Both radio buttons route to selectcasttype, so a change on either one refreshes which
        /// panel is usable.
        /// </summary>
        private void rd_newcast_CheckedChanged(object sender, EventArgs e)
        {
            selectcasttype();
        }

        /// <summary>
        /// Enables the new-person group or the list group, depending on which radio button is
        /// checked, and disables the factor panel in both cases. Focus goes to the name box or the
        /// person grid. With neither radio button checked, nothing changes.
        /// </summary>
        private void selectcasttype()
        {
            if (rd_newcast.Checked == true)
            {
                grbx_newcast.Enabled = true;
                grbx_selectcast.Enabled = false;
                pnl_factorcast.Enabled = false;
                
                tb_nam.Focus();
            }
            else if (rd_selectlist.Checked == true)
            {
                grbx_selectcast.Enabled = true;
                grbx_newcast.Enabled = false;
                pnl_factorcast.Enabled = false;
               
                dg_listcast_sabtaghsati.Focus();
            }
        }

        private void rd_selectlist_CheckedChanged(object sender, EventArgs e)
        {
            selectcasttype();
        }

        /// <summary>
        /// Unlocks the entry controls that a successful save disabled, clears the name, phone,
        /// address and note, and refills the account number so another person can be entered. The
        /// group combo keeps its selection.
        /// </summary>
        private void btn_newsabt_Click(object sender, EventArgs e)
        {
            bt_sabt_newcast1.Enabled = true;
            tb_tel_newcast1.Enabled = true;
            tb_nam.Enabled = true;
            tb_adress_newcast1.Enabled = true;
            tb_yaddasht_newcast1.Enabled = true;
            cb_grouphesab_newcast1.Enabled = true;
            tb_shomarehesab_newcast1.Enabled = true;
            bt_sabt_newcast1.Enabled = true;
            tb_tel_newcast1.Text = "";
            tb_nam.Text = "";
            tb_adress_newcast1.Text = "";
            tb_yaddasht_newcast1.Text = "";           
            filltb_shomarehesab();

        }

        /// <summary>
        /// Reloads the goods grid from selprcq_a1 using tb_search and nag_forosh, keeping the
        /// cursor on the same item. For example, if the row with id 42 is current, its id is read,
        /// the grid is rebound and Find moves back to id 42. With an empty grid, idt stays -1 and
        /// no search runs.
        /// </summary>
        public void refresh_dg_agnas()
        {
            rpti.userset();
            int idt;

            DataSet ds = new DataSet();
            ds = run_sp.selprcq_a1(1, tb_search.Text, Convert.ToInt32(globalvarable.nag_forosh), 0);
            
            // idt has to be read before DataSource is replaced, because CurrentRow refers to the
            // new data afterwards.
            idt = -1;
            if (dg_agnasa1_sabtaghsat.RowCount > 0)
                {
                idt = Convert.ToInt32(dg_agnasa1_sabtaghsat.CurrentRow.Cells["id"].Value);
                }
            dg_agnasa1_sabtaghsat.DataSource = ds.Tables[0];
            if (idt > 0)
            {
                try
                {
                    // A failed Find is logged rather than stopping the refresh.
                    dg_agnasa1_sabtaghsat.Find(dg_agnasa1_sabtaghsat.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idt, 0, 1);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_agnas()", ex.Message.setlenformsg(), "");
                }
            }
            try
            {
                // Incremental search is cleared first and set to StartingWith on the unam column
                // only when sec_search is on. The empty catch blocks let the refresh finish if
                // setting these properties fails.
                dg_agnasa1_sabtaghsat.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                dg_agnasa1_sabtaghsat.SearchColumn = null;
            }
            catch
            {
            }


            if (globalvarable.sec_search == true)
            {               
                    try
                    {
                        dg_agnasa1_sabtaghsat.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.StartingWith;
                        dg_agnasa1_sabtaghsat.SearchColumn = dg_agnasa1_sabtaghsat.RootTable.Columns["unam"];
                    }
                    catch
                    {
                    }
                    
            }
            else
            {
                try
                {
                    dg_agnasa1_sabtaghsat.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                    dg_agnasa1_sabtaghsat.SearchColumn = null;
                }
                catch
                {
                }

            }

        }

        
    }
}
