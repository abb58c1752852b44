/*
 * Runs a two-grid form for moving items from the storehouse chosen in mcb_anbar_s to the one
 * chosen in mcb_anbar_d, and saves the move either as a new record or as an edit of the record
 * whose id is in tb_idhavale. dg_sanbar lists items for the source and is filtered by keystrokes
 * gathered in sstr; dg_danbar lists pending rows for the destination from the prctmp_haval table
 * and is filtered by sstr2. Pressing Enter on dg_sanbar runs a chain of checks and then opens the
 * numb_havale dialog, which receives this form. The combos are locked whenever dg_danbar has rows,
 * so pending rows always match the current pair of storehouses. bt_sabt_Click validates the form,
 * checks quantities, calls the insert or update procedure, offers to print, and closes the form.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class frmhavale_anbar : Form
    {
        #region FIELDS (2) 

       /// <summary>
       /// Keystrokes typed into dg_sanbar are gathered here. dg_sanbar_KeyPress wraps the text in
       /// "%" to build tb_search_s. It is reset to "" when a source is selected or Left is pressed
       /// in dg_sanbar.
       /// </summary>
       public  string sstr = "";
       /// <summary>
       /// Filter text typed into dg_danbar, passed unwrapped to refresh_dg_d. Only Left in
       /// dg_danbar clears it, so Load and other refreshes reuse whatever it holds.
       /// </summary>
       public string sstr2 = "";

        #endregion FIELDS 

        #region CONSTRUCTORS (1) 

        public frmhavale_anbar()
        {
            InitializeComponent();
        }

        #endregion CONSTRUCTORS 

        #region DELEGATES AND EVENTS (29) 

        // EVENTS (29) 

       private void frmhavale_anbar_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved grid layouts are restored only when globalvarable.grid_setting is on.
            if (globalvarable.grid_setting) { dg_danbar.LoadComponentSettings(); dg_sanbar.LoadComponentSettings(); }

            // Prefilled with today's Shamsi date; sel_havale overwrites it in edit mode.
            tb_azdat.Text = mainclass.ShamsiDateNow();
            myclass.s.frm_load(this);
            // "%%" is what dg_sanbar_KeyPress builds from an empty sstr ("%" + "" + "%"), so this
            // is the no-filter search value.
            tb_search_s.Text = "%%";
            select_anbar_s();
            select_anbar_d();
            // Binding a DataSource makes a ComboBox select its first item, so both are cleared
            // here to start with nothing chosen; every guard below tests SelectedIndex == -1.
            mcb_anbar_d.SelectedIndex = -1;
            mcb_anbar_s.SelectedIndex = -1;
            tb_search_s.Text = "%%";
            // Lets frmhavale_anbar_KeyDown see Escape even when a grid or combo has focus.
            KeyPreview = true;
            // tb_idhavale is public and hidden, with a designer value of "0", so a nonzero value
            // here means the opener put an existing record id into it before Load, and the form
            // switches to edit mode.
            if (!string.IsNullOrEmpty(tb_idhavale.Text.Trim()))
            {
                if ((Convert.ToInt32(mainclass.Nz(tb_idhavale.Text, "0")) != 0))
                {
                    sel_havale();
                    refresh_dg_agnas_sourc();
                }
            }
            // Pending rows that point to a storehouse (by idcastanbar or by id) that no longer
            // exists in anbar are purged before counting, so the restore below cannot select a
            // missing storehouse.
            mainclass.runsql("delete from dbo.prctmp_haval where idcast not in (select idcastanbar from anbar) ");
            mainclass.runsql("delete from dbo.prctmp_haval where idanbar not in (select id from anbar) ");
            // Leftover pending rows restore the last selection. Example: if the first returned row
            // has idanbar 3 and idcast 12, and the anbar row with idcastanbar 12 has id 5, then
            // source becomes 3, destination becomes 5, and refresh_dg_d(12, sstr2) runs.
            int i = mainclass.Dcount("id", "prctmp_haval", "");
            if (i > 0)
            {
                i = Convert.ToInt32(mainclass.DLookup("idanbar", "prctmp_haval", ""));
                mcb_anbar_s.SelectedValue = i;
                int j = Convert.ToInt32(mainclass.DLookup("idcast", "prctmp_haval", ""));
                i = Convert.ToInt32(mainclass.DLookup("id", "anbar", "idcastanbar=" + j.ToString()));
                mcb_anbar_d.SelectedValue = i;
                refresh_dg_d(j, sstr2);
                dg_sanbar.Focus();
                refresh_dg_agnas_sourc();
                // Locked because the pending rows belong to this storehouse pair.
                mcb_anbar_s.Enabled = false;
                mcb_anbar_d.Enabled = false;
            }
            mcb_anbar_s.Focus();

        }

        /// <summary>
        /// Loads an existing record with run_sp.anbar_haval in mode 2. Table 0 supplies the header:
        /// source, destination, note, idtot and date. Rows in table 1 trigger a reload of
        /// dg_danbar. Both combos are disabled so the record's storehouses cannot be changed.
        /// </summary>
        private void sel_havale()
        {
            DataSet ds = run_sp.anbar_haval(2, Convert.ToInt32(tb_idhavale.Text));
            if (ds.Tables[0].Rows.Count > 0)
            {
                mcb_anbar_s.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idanbarf"]);
                mcb_anbar_d.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idanbarg"]);
                mcb_anbar_d.Enabled = false;
                mcb_anbar_s.Enabled = false;
                tb_yaddasht.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
                tb_idtot_havale.Text = mainclass.Nz(ds.Tables[0].Rows[0]["idtot"].ToString(), "0");
                // The stored date is converted to Shamsi and then passed through main.machdate,
                // the same normalizer tb_azdat_Leave applies.
                tb_azdat.Text = mainclass.ToShamsiDate(ds.Tables[0].Rows[0]["dat"].ToString());
                tb_azdat.Text = main.machdate(tb_azdat.Text);
            }

            if (ds.Tables[1].Rows.Count > 0)
            {
                // The combo value is an anbar id, but refresh_dg_d expects that row's idcastanbar,
                // so it is looked up first.
                int id = Convert.ToInt32(mcb_anbar_d.SelectedValue);
                int idcast = Convert.ToInt32(mainclass.DLookup("idcastanbar", "anbar", "id=" + id));
                refresh_dg_d(idcast, sstr2);
            }

        }
        /// <summary>
        /// Both combos are filled from the same query, which keeps only fn_anbar() rows with stut =
        /// 0, sorted by nam. Because id is the ValueMember, SelectedValue everywhere in this form
        /// is an anbar id.
        /// </summary>
        private void select_anbar_s()
        {
            DataSet ds = mainclass.selsql(@"SELECT id, nam FROM fn_anbar() WHERE (stut = 0) ORDER BY nam");
            mcb_anbar_s.DataSource = ds.Tables[0];
            mcb_anbar_s.DisplayMember = "nam";
            mcb_anbar_s.ValueMember = "id";
            ds.Dispose();

        }

        private void select_anbar_d()
        {
            DataSet ds = mainclass.selsql(@"SELECT id, nam FROM fn_anbar() WHERE (stut = 0) ORDER BY nam");
            mcb_anbar_d.DataSource = ds.Tables[0];
            mcb_anbar_d.DisplayMember = "nam";
            mcb_anbar_d.ValueMember = "id";
            ds.Dispose();
        }

        /// <summary>
        /// Reloads dg_sanbar for the selected source and does nothing when none is chosen. The
        /// destination id is a parameter too; with no destination selected, SelectedValue is null
        /// and Convert.ToInt32(null) passes 0.
        /// </summary>
        public void refresh_dg_agnas_sourc()
        {
            if (mcb_anbar_s.SelectedIndex == -1) return;

            DataSet ds = new DataSet();
            ds = run_sp.selprcq_haval_s(Convert.ToInt32(mcb_anbar_s.SelectedValue), tb_search_s.Text, Convert.ToInt32(globalvarable.nag_forosh), Convert.ToInt32(mcb_anbar_d.SelectedValue));
            // Remembers the current row's id so the same item can be reselected after rebinding;
            // -1 means the grid was empty.
            int id = -1;
            if (dg_sanbar.RowCount > 0)
            {
                id = Convert.ToInt32(dg_sanbar.CurrentRow.Cells["id"].Value);
            }
            dg_sanbar.AutomaticSort = false;
            dg_sanbar.DataSource = ds.Tables[0];
            dg_sanbar.Refresh();
            if (id != -1)
            {
                // If repositioning with Find fails, the error is logged with set_exception_log and
                // not thrown, so a refresh never aborts the key handler that called it.
                try
                {
                    if (dg_sanbar.RowCount > 0)
                        dg_sanbar.Find(dg_sanbar.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                }
                catch (Exception ext)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_agnas_sourc()", extention.setlenformsg(ext.Message), "");
                }

            }



        }

        /// <summary>
        /// Inputid must be an anbar.idcastanbar value, not an anbar id; every caller converts with
        /// DLookup first. sstr is the destination filter, normally sstr2.
        /// </summary>
        public void refresh_dg_d(int Inputid, string sstr)
        {
            DataSet ds = new DataSet();
            ds = run_sp.selprctmpq_haval_des(Inputid, sstr);
            dg_danbar.DataSource = ds.Tables[0];

        }


        /// <summary>
        /// Paired with myclass.s.frm_load in Load.
        /// </summary>
        private void frmhavale_anbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Keyboard control of the source grid: arrow keys move focus or clear the filter, and
        /// Enter starts adding the current item to the move.
        /// </summary>
        private void dg_sanbar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // In this right-to-left form, tableLayoutPanel2 places column 0 (the destination
                // group) on the right, so Right moves to that grid.
                case Keys.Right:
                    dg_danbar.Focus();
                    break;
                // Left clears the typed filter and reloads the full list. It also recomputes
                // globalvarable.ns, which is true only when nag_forosh is on and the source id is
                // 1.
                case Keys.Left:
                    {
                        rpti.userset();
                        if (mcb_anbar_s.SelectedIndex != -1)
                        {
                            if (globalvarable.nag_forosh && Convert.ToInt32(mcb_anbar_s.SelectedValue) == 1) globalvarable.ns = true;
                            else globalvarable.ns = false;
                        }

                        sstr = "";
                        tb_search_s.Text = "";
                        tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                    }
                    break;
                case Keys.Enter:
                    {
                        // A pending barcod_timer means a typed search has not had its delayed
                        // refresh yet. It is cancelled and the refresh runs now, so Enter acts on
                        // the final list. The old row index is restored only if still valid; for
                        // example, row 4 with 3 rows left stays unrestored because 2 < 4.
                        if (barcod_timer.Enabled)
                        {
                            barcod_timer.Enabled = false;
                            int ii = dg_sanbar.Row;
                            refresh_dg_agnas_sourc();
                            if (!(dg_sanbar.RowCount - 1 < ii)) { dg_sanbar.Row = ii; }
                           
                        }

                        // Guards run in this order, and the first failure stops: list not empty,
                        // destination chosen (warn and focus), source chosen, access to the
                        // source, access to the destination, chk_permis_sanad, and no rows in
                        // anbargardani.
                        if (!(dg_sanbar.RowCount > 0)) return;
                      
                        if (mcb_anbar_d.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نام انبار مقصد را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_anbar_d.Focus();
                            return;
                        }
                        if (mcb_anbar_s.SelectedIndex == -1) return;

                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(mcb_anbar_s.SelectedValue)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به  انبار مبدا را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(mcb_anbar_d.SelectedValue)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار  مقصد را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (!run_sp.chk_permis_sanad())
                        {
                            MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                        {
                            MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت حواله انبار وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // ns is recomputed just before the dialog, using the same rule as the Left
                        // key.
                        rpti.userset();
                        if (mcb_anbar_s.SelectedIndex != -1)
                        {
                            if (globalvarable.nag_forosh && Convert.ToInt32(mcb_anbar_s.SelectedValue) == 1) globalvarable.ns = true;
                            else globalvarable.ns = false;
                        }
                        // The dialog is given this form, whose grids, combos and id boxes are
                        // public fields.
                        numb_havale f = new CYVELIN.numb_havale(this);

                        myclass.s.showf_showdialog(f);
                        f.Dispose();
                        // After the dialog, the combos are locked if dg_danbar has rows and
                        // unlocked if it is empty.
                        if (dg_danbar.RowCount > 0)
                        {
                            mcb_anbar_d.Enabled = false;
                            mcb_anbar_s.Enabled = false;
                        }
                        else
                        {
                            mcb_anbar_d.Enabled = true;
                            mcb_anbar_s.Enabled = true;
                        }

                    }
                    break;
                case Keys.Up:
                    break;
            }
            // Pause clears user sorts. It is checked after the switch, so it works whatever else
            // the key matched.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanbar);
        }

        /// <summary>
        /// Accepts ASCII letters, codes 128–254, 0x05EB–0x06CC, and codes 40–57 except 47 ('('
        /// through '9' without '/'). Other keys leave the grid to handle them.
        /// </summary>
        private void dg_sanbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (
                     (e.KeyChar >= (char)'A' && e.KeyChar <= (char)'Z') ||
                     (e.KeyChar >= (char)'a' && e.KeyChar <= (char)'z') ||
                     (e.KeyChar > (char)127 && e.KeyChar < (char)255) ||
                     (e.KeyChar > (char)0x05EA && e.KeyChar < (char)0x06CD) ||
                     ((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47)
               )
            {
                string sstrs;
                sstrs = "%" + sstr + "%";
                // Example: sstr "ab" plus a typed 'c' gives sstr "abc" and a search of "%abc%".
                sstr = sstr + e.KeyChar;
                tb_search_s.Text = "%" + sstr + "%";
                if (tb_search_s.Text == sstrs) return;
                // Refreshes at once, then restarts a one-shot 300 ms timer whose tick refreshes
                // again. Rapid keystrokes keep pushing the second refresh back until typing
                // pauses; Enter can cancel it.
                refresh_dg_agnas_sourc();

                barcod_timer.Enabled = false;
                barcod_timer.Interval = 300;
                barcod_timer.Enabled = true;

            }
        }

        private void mcb_anbar_s_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mcb_anbar_d_ValueChanged(object sender, EventArgs e)
        {

        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Checks each pending row's cod and numb with run_sp.chk_numb_havale for a new record and
        /// stops at the first failure. A failure is allowed only when nag_forosh is on and the
        /// source id is 1. Example: with nag_forosh off, any failing row returns false after a
        /// message naming that item.
        /// </summary>
        private bool chk_numb()
        {
            for (int i = 0; i < dg_danbar.RecordCount; i++)
            {
                int idasl = Convert.ToInt32(dg_danbar.GetRow(i).Cells["cod"].Value);
                decimal numb = Convert.ToDecimal(dg_danbar.GetRow(i).Cells["numb"].Value);
                string nam = dg_danbar.GetRow(i).Cells["nam"].Value.ToString();
                if (!run_sp.chk_numb_havale(idasl, numb))
                {
                    if (!globalvarable.nag_forosh)
                    {
                        MessageBox.Show("تعداد کالای  " + nam.Trim() + " منفی می شود ،عملیات متوقف می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                    else
                    {
                        if (Convert.ToInt32(mcb_anbar_s.SelectedValue) != 1)
                        {
                            MessageBox.Show("عملیات متوقف می شود\n\nتعداد کالای  " + nam.Trim() + " منفی می شودو اين انبار، انبار مركزي نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return false;
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Edit-mode version of the quantity check. It passes the record's idtot (0 if
        /// tb_idtot_havale is empty) so the procedure can account for the existing record. There is
        /// no nag_forosh exemption here.
        /// </summary>
        private bool chk_numb_edit()
        {
            for (int i = 0; i < dg_danbar.RecordCount; i++)
            {
                int idasl = Convert.ToInt32(dg_danbar.GetRow(i).Cells["cod"].Value);
                decimal numb = Convert.ToDecimal(dg_danbar.GetRow(i).Cells["numb"].Value);
                string nam = dg_danbar.GetRow(i).Cells["nam"].Value.ToString();
                Int64 idtot = Convert.ToInt64(mainclass.Nz(tb_idtot_havale.Text, "0"));
                if (!run_sp.chk_numb_havale_edit(idasl, numb, idtot))
                {
                    MessageBox.Show("تعداد کالای  " + nam.Trim() + " منفی می شود ،عملیات متوقف می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Makes one procedure call per record. If the first returned row has a nonzero cod, its
        /// nam is shown and the save stops. An empty result or cod 0 passes.
        /// </summary>
        private bool chk_numb_edit_deleted()
        {
            Int64 idtot = Convert.ToInt64(mainclass.Nz(tb_idtot_havale.Text, "0"));
            int idcode = 0;
            string nam = "";
            DataSet ds = run_sp.chk_numb_havale_edit_deleted(idtot);
            if (ds.Tables[0].Rows.Count > 0)
            {
                idcode = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["cod"].ToString(), "0"));
                nam = mainclass.Nz(ds.Tables[0].Rows[0]["nam"].ToString(), "0");
            }
            if (idcode != 0)
            {
                MessageBox.Show("تعداد کالای  " + nam.Trim() + " منفی می شود ،عملیات متوقف می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Common checks run first, in order: pending rows, destination, source, non-empty date,
        /// main.isdatep, main.Is_DateLimitOK. The branch then depends on tb_idhavale: 0 inserts a
        /// new record and nonzero updates that record.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!(dg_danbar.RowCount > 0))
            {
                MessageBox.Show("ثبت حواله بدون کالا امکان پذیر نیست");
                return;
            }
            if (mcb_anbar_d.SelectedIndex == -1)
            {
                MessageBox.Show("انبار مقصد مشخص نشده است");
                return;
            }
            if (mcb_anbar_s.SelectedIndex == -1)
            {
                MessageBox.Show("انبار مبدا مشخص نشده است");
                return;
            }
            if (tb_azdat.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                tb_azdat.SelectAll();
                return;
            }
            if (!main.isdatep(tb_azdat.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                tb_azdat.SelectAll();
                return;
            }
            if (!main.Is_DateLimitOK(tb_azdat.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                return;
            }

            if (Convert.ToInt32(mainclass.Nz(tb_idhavale.Text, "0")) == 0)
            {
                // Quantities are checked before anything is written.
                if (!chk_numb())
                    return;

                int idanbar = Convert.ToInt32(mcb_anbar_s.SelectedValue); ;

                int idanbar_d = 0;

                idanbar_d = Convert.ToInt32(mcb_anbar_d.SelectedValue);
                // The source and destination must differ.
                if (idanbar == idanbar_d)
                {
                    MessageBox.Show("انبار مبدا وانبار مقصد نميتواند يك انبار باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int forush_an = 0;
                int idmodehesab = 1;
                DataSet ds = new DataSet();
                // Mode 1 with the destination id gives the idcast sent to the insert. It stays 0
                // if no row comes back.
                ds = run_sp.anbar_haval(idmodehesab, idanbar_d);
                if (ds.Tables[0].Rows.Count > 0)
                    forush_an = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"]);
                ds.Dispose();

                string yaddasht = Convert.ToString(mainclass.Nz(tb_yaddasht.Text, ""));
                // A new record gets a fresh idtot from run_sp.numf1. The same value is sent as a
                // string and as a decimal, and later cast to int for printing.
                decimal idtot = run_sp.numf1();
                int idcast = forush_an;
                string sidtot = Convert.ToString(idtot);
                decimal didtot = Convert.ToDecimal(idtot);
                // The Shamsi text in tb_azdat is converted with ToSmalMiladiDate before being
                // parsed into a DateTime.
                DateTime dtp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_azdat.Text));
                int idanbarfic = Convert.ToInt32(mcb_anbar_s.SelectedValue);
                int iduser = rpti.curuserid();
                string usernam = rpti.curusernam();
                string anbar_g = mcb_anbar_d.Text.Trim();

                // A positive result is the record number shown to the user. -1, -2 and -3 each
                // have their own error message. Any non-positive result returns without closing,
                // so the pending rows stay for another try.
                int ii = run_sp.anbnar_havalins_sp(idcast, sidtot, didtot, dtp, idanbar_d, idanbarfic, yaddasht, iduser, usernam, anbar_g);
                if (ii > 0)
                    MessageBox.Show("حواله انبار با شماره ثبت   " + ii.ToString() + " ثبت شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                {
                    if (ii == -1)
                    {
                        MessageBox.Show("نوشتن اطلاعات در لیستهای انبار(مین اف پی ار سی) با مشکل مواجه شد و کل عملیات متوقف شد ",
                          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    if (ii == -2)
                    {
                        MessageBox.Show("اضافه کردن به موجودی کالاهای انبار مقصد با مشکل مواجه شد و کل عملیات لغو گردید ",
                          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    if (ii == -3)
                    {
                        MessageBox.Show("کم کردن موجودی از انبار مبدا با مشکل روبرو شدو کل عملیات لغو گردید",
                          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    return;
                }
                tb_yaddasht.Text = "";
                rpti.userset();
                // Both branches ask the same print question. havalanbar_yes only decides whether
                // Yes (Button1) or No (Button2) is the default button.
                if (globalvarable.havalanbar_yes)
                {
                    if (MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala((int)didtot);
                    }
                }
                else
                {
                    if (MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala((int)didtot);
                    }
                }
            }
            else if ((Convert.ToInt32(mainclass.Nz(tb_idhavale.Text, "0")) != 0))
            {
                // Edit mode runs both edit checks: first per row, then for the record as a whole.
                if (!chk_numb_edit())
                    return;
                if (!chk_numb_edit_deleted())
                    return;
                int idanbar = Convert.ToInt32(mcb_anbar_s.SelectedValue); ;

                int idanbar_d = 0;

                idanbar_d = Convert.ToInt32(mcb_anbar_d.SelectedValue);
                if (idanbar == idanbar_d)
                {
                    MessageBox.Show("انبار مبدا وانبار مقصد نميتواند يك انبار باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int forush_an = 0;
                int idmodehesab = 1;
                DataSet ds = new DataSet();
                ds = run_sp.anbar_haval(idmodehesab, idanbar_d);
                if (ds.Tables[0].Rows.Count > 0)
                    forush_an = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"]);
                ds.Dispose();
                if (!main.Is_DateLimitOK(tb_azdat.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                string yaddasht = Convert.ToString(mainclass.Nz(tb_yaddasht.Text, ""));
                // The edited record keeps its existing idtot from tb_idtot_havale instead of
                // getting a new one, so printing and the update refer to the same record.
                decimal idtot = Convert.ToDecimal(mainclass.Nz(tb_idtot_havale.Text, "0"));
                int idcast = forush_an;
                string sidtot = Convert.ToString(idtot);
                decimal didtot = Convert.ToDecimal(idtot);
                DateTime dtp = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_azdat.Text));
                int idanbarfic = Convert.ToInt32(mcb_anbar_s.SelectedValue);
                int iduser = rpti.curuserid();
                string usernam = rpti.curusernam();
                string anbar_g = mcb_anbar_d.Text.Trim();

                int idanbarhaval = Convert.ToInt32(tb_idhavale.Text);
                // Returns a bool. On false the form stays open.
                if (run_sp.anbnar_haval_update_sp(idcast, sidtot, didtot, dtp, idanbar_d, idanbarfic, yaddasht, iduser, usernam, anbar_g, idanbarhaval))
                    MessageBox.Show("حواله انبار  ویرایش شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                {
                    MessageBox.Show("ثبت حواله انبار با شكست مواجه شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                tb_yaddasht.Text = "";
                rpti.userset();
                if (globalvarable.havalanbar_yes)
                {
                    if (MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala((int)didtot);
                    }
                }
                else
                {
                    if (MessageBox.Show("آيا مايل به چاپ حواله هستيد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala((int)didtot);
                    }
                }
            }
            // Reached only after a successful insert or update, because each failure path returns
            // earlier. Any open form named "a1" has its refresh_dg_agnas called before this form
            // closes.
            a1 F = (a1)Application.OpenForms["a1"];
            if (F != null)
            {
                F.refresh_dg_agnas();
            }
            Close();
        }

        /// <summary>
        /// Builds the print table from RptClass.havaleAnbar1 for the record's idtot and passes it
        /// to main.print_Stimul_havale with fixed arguments.
        /// </summary>
        private void print_havala(int idtot)
        {
            RptClass rc = new RptClass();
            DataTable tbl = new DataTable();
            tbl = rc.havaleAnbar1(idtot);
            main.print_Stimul_havale(tbl, 0,1,1,101);
            tbl.Dispose();
        }

        private void frmhavale_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            // Works from any child control because Load sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Keyboard control of the destination grid, active only when a destination is chosen. Left
        /// clears the filter or moves focus, and Delete removes a pending row.
        /// </summary>
        private void dg_danbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (mcb_anbar_d.SelectedIndex == -1) return;

            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_danbar);
            int idasl = 0;
            int idcast = 0;
            switch (e.KeyCode)
            {

                case Keys.Left:
                    {
                        // The first Left clears an active sstr2 filter and reloads the grid. A
                        // Left with no filter moves focus to dg_sanbar.
                        if (sstr2 == "")
                        {
                            dg_sanbar.Focus();
                            return;
                        }
                        sstr2 = "";
                        if (mcb_anbar_d.SelectedIndex == -1)
                        {
                            return;
                        }
                        idasl = Convert.ToInt32(mcb_anbar_d.SelectedValue);
                        idcast = Convert.ToInt32(mainclass.DLookup("idcastanbar", "anbar", "id=" + idasl));
                        refresh_dg_d(idcast, sstr2);
                    }


                    break;
                // Delete needs a current row with numeric id and idcast. The row is removed from
                // prctmp_haval, dg_sanbar is reloaded keeping its row index, and the grid row is
                // then deleted locally without reloading dg_danbar.
                case Keys.Delete:
                    {
                        if (dg_danbar.Row < 0) return;
                        if (dg_danbar.RowCount < 1) return;
                        if (string.IsNullOrEmpty(dg_danbar.GetRow().Cells["id"].ToString().Trim())) return;
                        int idf = -1; ;
                        int rowid = 0;
                        if (!mainclass.IsNumeric(dg_danbar.GetRow().Cells["id"].Value.ToString(), "", 0, 0)) return;
                        if (!mainclass.IsNumeric(dg_danbar.GetRow().Cells["idcast"].Value.ToString(), "", 0, 0)) return;
                        idasl = Convert.ToInt32(dg_danbar.GetRow().Cells["id"].Value);
                        idcast = Convert.ToInt32(dg_danbar.GetRow().Cells["idcast"].Value);

                        idf = dg_danbar.GetRow().RowIndex;

                        run_sp.run_sp_del_from_prctmp_haval(idasl, idcast);
                        int i_id = this.dg_sanbar.Row;
                        refresh_dg_agnas_sourc();
                        this.dg_sanbar.Row = i_id;
                        dg_danbar.CurrentRow.Delete();
                        try
                        {
                            // An empty grid unlocks both combos so a new storehouse pair can be
                            // chosen, and focus returns to the source grid.
                            if (dg_danbar.RowCount < 1)
                            {
                                if (!(dg_danbar.RowCount > 0))
                                {
                                    mcb_anbar_s.Enabled = true;
                                    mcb_anbar_d.Enabled = true;
                                }
                                else
                                {
                                    mcb_anbar_s.Enabled = false;
                                    mcb_anbar_d.Enabled = false;
                                }
                                dg_sanbar.Focus();
                                return;
                            }
                            ///////////////////تغيير جابجايي سطر///////////////////////////////
                            dg_danbar.MoveLast();
                            if (idf > dg_danbar.GetRow().RowIndex)
                            {
                                rowid = Convert.ToInt32(dg_danbar.GetRow(idf - 1).Cells["id"].Value);
                                dg_danbar.Find(dg_danbar.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, rowid, 0, 1);
                            }
                            else
                            {
                                dg_danbar.MoveTo(idf);
                            }
                        }
                        catch (Exception ext)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_danbar_KeyDown()", extention.setlenformsg(ext.Message), "");
                        }
                        // Same rule as after the dialog: combos are locked exactly while pending
                        // rows remain.
                        if (!(dg_danbar.RowCount > 0))
                        {
                            mcb_anbar_s.Enabled = true;
                            mcb_anbar_d.Enabled = true;
                        }
                        else
                        {
                            mcb_anbar_s.Enabled = false;
                            mcb_anbar_d.Enabled = false;
                        }

                    }
                    break;
            }
            // Shift+F11 opens the calculator from this grid.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
        }
        private void dg_sanbar_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click opens a non-modal settings window for this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_sanbar);
                f.Show();

            }
        }
        private void dg_danbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_danbar);
                f.Show();

            }
        }
        /// <summary>
        /// Text typed into the combo that matches no list item gets a warning and keeps focus
        /// there. A valid pick resets the source filter and reloads dg_sanbar.
        /// </summary>
        private void mcb_anbar_s_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_anbar_s.Text.Trim()))
            {
                if (mcb_anbar_s.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار مبدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar_s.Focus();
                    return;
                }
            }
            if (mcb_anbar_s.SelectedIndex != -1)
            {
                sstr = "";
                tb_search_s.Text = "%%";
                refresh_dg_agnas_sourc();
            }
        }

        /// <summary>
        /// Same check and reload as on Leave, run as soon as the user commits a choice from the
        /// list.
        /// </summary>
        private void mcb_anbar_s_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_anbar_s.Text.Trim()))
            {
                if (mcb_anbar_s.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار مبدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar_s.Focus();
                    return;
                }
            }

            if (mcb_anbar_s.SelectedIndex != -1)
            {
                sstr = "";
                tb_search_s.Text = "%%";
                refresh_dg_agnas_sourc();
            }
        }

        private void mcb_anbar_d_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (mcb_anbar_d.SelectedIndex == -1)
            {
            }
            // dg_sanbar is reloaded because the destination id is one of its query parameters.
            refresh_dg_agnas_sourc();
        }

        /// <summary>
        /// Only validates typed text. Destination changes reach dg_danbar through other handlers.
        /// </summary>
        private void mcb_anbar_d_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_anbar_d.Text.Trim()))
            {
                if (mcb_anbar_d.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار مقصد را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar_d.Focus();
                    return;
                }
            }
        }

        private void mcb_anbar_s_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter moves focus in this order: source combo, destination combo, source grid.
            // SuppressKeyPress stops the combo from processing the key itself.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mcb_anbar_d.Focus();
            }
        }

        private void mcb_anbar_d_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_sanbar.Focus();
            }
        }

        private void frmhavale_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// One-shot timer: it disables itself before running the delayed search refresh started in
        /// dg_sanbar_KeyPress.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            barcod_timer.Enabled = false;
            refresh_dg_agnas_sourc();
        }

        /// <summary>
        /// The Enter and Leave handlers below all hand the control to myclass.s.enter or
        /// myclass.s.leave.
        /// </summary>
        private void tb_yaddasht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_anbar_s_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_anbar_d_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idtot_havale_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idhavale_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_s_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yaddasht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idtot_havale_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idhavale_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_s_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            // The typed date is normalized with main.machdate when focus leaves, before
            // bt_sabt_Click validates it.
            tb_azdat.Text = main.machdate(tb_azdat.Text);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmhavale_anbar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #endregion DELEGATES 

        /// <summary>
        /// Uses the same character filter as dg_sanbar_KeyPress, but with no "%" wrapping and no
        /// timer. The key is appended to sstr2 before the destination check, so keys typed with no
        /// destination chosen still carry into the next filter.
        /// </summary>
        private void dg_danbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (
                   (e.KeyChar >= (char)'A' && e.KeyChar <= (char)'Z') ||
                   (e.KeyChar >= (char)'a' && e.KeyChar <= (char)'z') ||
                   (e.KeyChar > (char)127 && e.KeyChar < (char)255) ||
                   (e.KeyChar > (char)0x05EA && e.KeyChar < (char)0x06CD) ||
                   ((e.KeyChar > 39) && (e.KeyChar < 58) && e.KeyChar != 47)
             )
            {

                sstr2 = sstr2 + e.KeyChar;
                if (mcb_anbar_d.SelectedIndex == -1)
                {
                    return;
                }
                int idasl = Convert.ToInt32(mcb_anbar_d.SelectedValue);
                int idcast = Convert.ToInt32(mainclass.DLookup("idcastanbar", "anbar", "id=" + idasl));
                refresh_dg_d(idcast, sstr2);

            }
        }

        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tb_azdat_KeyDown(object sender, KeyEventArgs e)
        {
            // tb_azdat and the multiline tb_yaddasht both use this handler. Enter becomes a Tab,
            // and suppressing the key keeps a newline out of the note.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_yaddasht_ImeModeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requires both storehouses to be chosen. It opens pda_list(4, 0) as a modal dialog and
        /// then reloads dg_danbar unfiltered for the destination's idcastanbar.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (mcb_anbar_s.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا انبار فرستنده را مشخص کنید");
                return;
            }
            if (mcb_anbar_d.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا انبار گیرنده را مشخص کنید");
                return;
            }
            int idmab = Convert.ToInt32(mcb_anbar_s.SelectedValue);
            int idg = Convert.ToInt32(mcb_anbar_d.SelectedValue);
            pda_list f = new pda_list(4,0);
            myclass.s.showf_showdialog(f);
            int idanbar_d = Convert.ToInt32(mcb_anbar_d.SelectedValue);
            int idcast = Convert.ToInt32(mainclass.DLookup("idcastanbar", "anbar", "id=" + idanbar_d));
            refresh_dg_d(idcast, "");
        }
    }

}
