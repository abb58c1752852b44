/*
 * Runs an expense entry form. The user picks a kol, obdato and detail account for the expense, an
 * amount, a date and a description, then a payment type and its source: cash box, bank cheque,
 * petty cash or credit card. Saving posts a voucher through the run_sp wrappers and can print a
 * receipt with Stimulsoft. haz_Load_1 fills default dates, then haz_Shown checks permission, binds
 * the lookup lists from haz_sp (each query picked by the st selector), and reloads a stored
 * voucher for editing when the public tb_shsanad holds a non-zero number. The kol, obdato and
 * detail lists cascade through faslemoien_select and fasletafseal_select, most queries share the
 * conn and st fields, and bt_sabt_Click branches first on new versus edit and then on payment-type
 * index 0 to 3.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class haz : CYVELIN.orginal1
    {
        /// <summary>
        /// Read by the receipt printing in bt_sabt_Click. A value of 1 sends the built report to an
        /// frm_PrintDialog and resets the flag to 0. Any other value prints directly without a
        /// dialog, and only when printer_Option.IPC() returns more than zero.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Builds the controls and wires their events. No data is loaded here; the lookup lists are
        /// bound later in haz_Shown, once the form is on screen.
        /// </summary>
        public haz()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One connection shared by the list loaders and the bank lookups in this class. Each use
        /// opens it and closes it in a finally block, so one query must finish before the next
        /// opens it, because Open on an already open SqlConnection throws. faslekol_select, for
        /// instance, calls faslemoien_select only after its own finally has run.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        int st = 0;
        /// <summary>
        /// Loads the kol list (st 2) into mcb_kol, shown by sharh with id as value, then cascades
        /// to the obdato and detail lists.
        /// </summary>
        private void faslekol_select()
        {
            // Created before the try so it still exists after the finally block, where the result
            // is bound to the combo box.
            DataSet ds = new DataSet();
            // Selector 2 returns the kol rows; their sharh and id columns become the display and
            // value members below.
            st = 2;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                // CommandTimeout is in seconds, so 15000 lets a query run a little over four hours
                // (15000 / 3600 ≈ 4.2) before ADO.NET stops waiting. Every haz_sp call in this
                // class uses the same value.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter apt = new SqlDataAdapter(cmd);
                // The connection is already open, so the adapter leaves it open after filling; the
                // finally block below is what closes it.
                apt.Fill(ds);
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged together with the selector. Other
                // exceptions, caught next, are only logged. In both cases execution continues past
                // the finally block to the binding.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,faslekol_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closing here, before the binding below, matters: binding can raise selection
                // events whose handlers open conn again.
                conn.Close();
            }
            // Binding can change the kol selection and raise mcb_kol_SelectedIndexChanged, which
            // queries through conn again. That works only because the finally block above has
            // already closed the connection.
            mcb_kol.DataSource = ds.Tables[0];
            mcb_kol.DisplayMember = "sharh";
            mcb_kol.ValueMember = "id";
            if (mcb_kol.Items.Count > 0)
                ds.Dispose();
            // Cascade: the kol list drives the obdato list, which in turn reloads the detail list.
            faslemoien_select();
        }
        /// <summary>
        /// Binds the banks returned by selector 4 to mcb_bank, shown by nam and valued by id.
        /// haz_Shown runs the same selector-4 query with its own inline code.
        /// </summary>
        private void bank_select()
        {
            DataSet ds = new DataSet();
            // Selector 4 takes no other parameter.
            st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter apt = new SqlDataAdapter(cmd);
                apt.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,bank_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Binding may select a bank and raise mcb_bank_SelectedIndexChanged, which looks up
            // the account number for that bank into tb_shomarehesab.
            mcb_bank.DataSource = ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
        }
        /// <summary>
        /// Binds the cash boxes returned by selector 7 to mcb_sandogh by nam and id. The same
        /// selector is also queried inline at the start of haz_Shown.
        /// </summary>
        private void sandogh_select()
        {
            DataSet ds = new DataSet();
            // Selector 7 takes no other parameter.
            st = 7;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter apt = new SqlDataAdapter(cmd);
                apt.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,sandogh_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            mcb_sandogh.DataSource = ds.Tables[0];
            mcb_sandogh.DisplayMember = "nam";
            mcb_sandogh.ValueMember = "id";
        }
        /// <summary>
        /// Binds the petty cash funds returned by selector 9 to mcb_tankhah by nam and id.
        /// haz_Shown calls this and then clears the selection, so no fund is preselected when the
        /// form opens.
        /// </summary>
        private void tankhah_select()
        {
            DataSet ds = new DataSet();
            // Selector 9 takes no other parameter.
            st = 9;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter apt = new SqlDataAdapter(cmd);
                apt.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,tankhah_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            mcb_tankhah.DataSource = ds.Tables[0];
            mcb_tankhah.DisplayMember = "nam";
            mcb_tankhah.ValueMember = "id";
        }
        /// <summary>
        /// Loads the detail accounts (st 1) for the selected kol and obdato, leaving none selected.
        /// </summary>
        private void fasletafseal_select()
        {
            // Filled only when an obdato is selected. In the other branch it stays empty and is
            // never bound.
            DataSet ds = new DataSet();
            // Without a obdato there is nothing to filter by. The detail combo is only deselected
            // and keeps its previous list.
            if (!(mcb_obdato.SelectedIndex == -1))
            {
                // Selector 1 needs both parent ids, sent as @idkol and @idmoin.
                st = 1;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "haz_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    // Convert.ToInt32 turns a null SelectedValue into 0, so a missing kol
                    // selection reaches the procedure as 0 instead of throwing here.
                    cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(mcb_kol.SelectedValue));
                    cmd.Parameters.AddWithValue("@idmoin", Convert.ToInt32(mcb_obdato.SelectedValue));
                    SqlDataAdapter apt = new SqlDataAdapter(cmd);
                    apt.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,fasletafseal_select()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
               
                // The text is cleared before rebinding so the previous detail name does not stay
                // in the edit area over a list it may not belong to.
                mcb_tafseal.Text = "";
                mcb_tafseal.DataSource = ds.Tables[0];
                mcb_tafseal.DisplayMember = "nam";
                mcb_tafseal.ValueMember = "id";
                // After the new list is bound, no detail stays selected, and the save check on
                // mcb_tafseal's text then asks the user to choose one. haz_Shown therefore assigns
                // the stored detail only after calling this method; assigned before, it would be
                // cleared again here.
                mcb_tafseal.SelectedIndex = -1;
            }
            else
            { 
                // With no obdato, only the selection is reset; the list bound for the last obdato
                // stays in place.
                mcb_tafseal.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Loads the obdato accounts (st 3) for the selected kol, shown by msharh, then refreshes the
        /// detail list.
        /// </summary>
        private void faslemoien_select()
        {
            // Filled only when a kol is selected.
            DataSet ds = new DataSet();
            // With no kol selected the obdato list is left as it is, but the detail list is still
            // refreshed below.
            if (!(mcb_kol.SelectedIndex == -1))
            {
                // Selector 3 returns the obdato rows of one kol, with msharh and id columns used
                // below.
                st = 3;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "haz_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    // As in the detail query, a null SelectedValue is sent as 0.
                    cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(mcb_kol.SelectedValue));
                    SqlDataAdapter apt = new SqlDataAdapter(cmd);
                    apt.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,faslemoien_select()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // Rebinding the obdato list can raise mcb_obdato_SelectedIndexChanged, which
                // clears the detail selection. The fasletafseal_select call below then rebuilds
                // the detail list for whichever obdato ends up selected.
                mcb_obdato.DataSource = ds.Tables[0];
                mcb_obdato.DisplayMember = "msharh";
                mcb_obdato.ValueMember = "id";
            }
            // Runs in both branches, so even with no kol selected the detail combo is at least
            // deselected.
            fasletafseal_select();
        }
        /// <summary>
        /// Disables the three payment sources: the cash box, the petty cash fund and the cheque
        /// group g3. mcb_pardakht_SelectionChangeCommitted calls this first and then enables only
        /// the control that matches the chosen payment type, so a source enabled for an earlier
        /// choice does not stay usable.
        /// </summary>
        private void screen_show()
        {

            mcb_sandogh.Enabled = false;
            mcb_tankhah.Enabled = false;
            g3.Enabled = false;
        }
       
        /// <summary>
        /// Row ids of the voucher being edited. idn_edit1 comes from the payment-side row and
        /// idn_edit2 from the expense-side row returned by selector 11. Both stay 0 for a new entry
        /// and are passed to hasins1_sp_edit and hazins2_sp_edit in the edit branch of
        /// bt_sabt_Click.
        /// </summary>
        long idn_edit1 = 0, idn_edit2 = 0;
        private void haz_Shown(object sender, EventArgs e)
        {
            // Without the permission tested by mainclass.cup(38), the form shows an error and
            // closes, and none of the queries below run.
            if (!(mainclass.cup(38)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // Cash box list, selector 7, bound inline with its own DataSet, which is disposed
                // once the combo box has been bound.
                DataSet dt_sandogh = new DataSet();
                st = 7;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "haz_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter apt = new SqlDataAdapter(cmd);
                    apt.Fill(dt_sandogh);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,haz_Shown()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                mcb_sandogh.DataSource = dt_sandogh.Tables[0];
                mcb_sandogh.DisplayMember = "nam";
                mcb_sandogh.ValueMember = "id";
                // The combo box keeps its reference to the table, so disposing the DataSet here
                // does not unbind the list.
                dt_sandogh.Dispose();


                // Bank list, selector 4, bound the same way as the cash box list above.
                DataSet dt_bank = new DataSet();
                st = 4;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "haz_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter apt = new SqlDataAdapter(cmd);
                    dt_bank.Clear();
                    apt.Fill(dt_bank);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,haz_Shown()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // Binding can raise mcb_bank_SelectedIndexChanged and fill tb_shomarehesab; the
                // reset to -1 below clears it again.
                mcb_bank.DataSource = dt_bank.Tables[0];
                mcb_bank.DisplayMember = "nam";
                mcb_bank.ValueMember = "id";
                // Next comes the petty cash list, then screen_show disables every source until a
                // payment type is chosen, then faslekol_select builds the kol list and cascades to
                // obdato and detail.
                tankhah_select();
                screen_show();
                faslekol_select();
                // These resets open the form with no source chosen, whatever binding selected. The
                // save checks then require the user to choose the source that matches the payment
                // type.
                mcb_tankhah.SelectedIndex = -1;
                mcb_sandogh.SelectedIndex = -1;
                // When this changes the selection, mcb_bank_SelectedIndexChanged clears
                // tb_shomarehesab.
                mcb_bank.SelectedIndex = -1;

                // tb_shsanad is a public, hidden field that starts as "0". A caller that puts a
                // voucher number there before the form is shown turns the form into an edit of
                // that voucher; zero skips the whole reload block.
                int ii = Convert.ToInt32(mainclass.Nz(tb_shsanad.Text, "0"));
                // A separate connection, opened and closed just for the selector-11 read below.
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                int typemoin = 0;
                if (ii != 0)
                {
                    int typetafseal = 0;
                    DataSet dts_sub = new DataSet();
                    // Selector 11 reads the stored voucher by its number. The code uses Tables[0]
                    // as the payment-side row (idkol, idmoin, id, idtafseal, sharh), Tables[1] as
                    // the expense-side row (id, idkol, idmoin, idtafseal, pdat, fdate, edate, bed,
                    // sharh) and Tables[3] as the cheque row (sh, paydate, shhasab, sharh).
                    st = 11;
                    try
                    {
                        cn.Open();
                        SqlCommand cmd = cn.CreateCommand();
                        cmd.CommandText = "haz_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        // The voucher number is sent as the text of tb_shsanad.
                        cmd.Parameters.AddWithValue("@numfact", tb_shsanad.Text.ToString());
                        SqlDataAdapter apt = new SqlDataAdapter(cmd);
                        dts_sub.Clear();
                        apt.Fill(dts_sub);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,haz_Shown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        cn.Close();
                    }

                    // With no payment-side row, the payment type and source stay unset, and the
                    // expense side below is still loaded if present.
                    if (dts_sub.Tables[0].Rows.Count > 0)
                    {
                        typemoin = Convert.ToInt32(dts_sub.Tables[0].Rows[0]["idkol"]);
                        int idmoin = Convert.ToInt32(dts_sub.Tables[0].Rows[0]["idmoin"]);
                        // st_obdato of the payment-side obdato drives the switch below. A null lookup
                        // result converts to 0 and matches no case.
                        typetafseal = Convert.ToInt32(mainclass.DLookup("st_obdato", "obdato", "id=" + idmoin.ToString()));
                        // Kept for the edit call in bt_sabt_Click.
                        idn_edit1 = Convert.ToInt32(dts_sub.Tables[0].Rows[0]["id"]);
                        // st_obdato of the payment-side obdato picks the payment type. 1 is cash box
                        // (index 0), 30 is cheque (index 1), 32 is petty cash (index 2) and 2 is
                        // credit card (index 3), matching the item order of mcb_pardakht. 31 and
                        // any other value leave the payment type unset.
                        switch (typetafseal)
                        {
                            case 1:
                                // In each case the payment type is set before the source. A new
                                // mcb_pardakht selection raises mcb_pardakht_SelectedItemChanged,
                                // which clears the cash box, petty cash and bank selections and
                                // the cheque fields, so a source set first would be wiped.
                                if (mcb_pardakht.Items.Count > 0)
                                {
                                    mcb_pardakht.SelectedIndex = 0; 
                                }
                                if (mcb_sandogh.Items.Count > 0)
                                {
                                    // For a cash box payment, the payment row's idtafseal is the
                                    // cash box id. It is passed through Nz with "0" before
                                    // conversion.
                                    mcb_sandogh.SelectedValue = Convert.ToInt32(mainclass.Nz(dts_sub.Tables[0].Rows[0]["idtafseal"].ToString(),"0"));
                                }
                                break;
                            case 30:
                                if (mcb_pardakht.Items.Count > 0)
                                {
                                    mcb_pardakht.SelectedIndex = 1; 
                                }
                                if (mcb_bank.Items.Count > 0)
                                {
                                    // For a cheque, the payment row's idtafseal is the bank id in
                                    // mcb_bank. Selecting it also fires
                                    // mcb_bank_SelectedIndexChanged, which fills tb_shomarehesab
                                    // before the cheque table below can overwrite it.
                                    mcb_bank.SelectedValue = Convert.ToInt32(mainclass.Nz(dts_sub.Tables[0].Rows[0]["idtafseal"].ToString(),"0"));
                                }
                                if (dts_sub.Tables[3].Rows.Count > 0)
                                {
                                    // The cheque fields come from Tables[3]. Serial, account and
                                    // description are trimmed; the due date is copied as the
                                    // procedure returns it.
                                    ntb_serial.Text = dts_sub.Tables[3].Rows[0]["sh"].ToString().Trim();
                                    tb_sarresid.Text = dts_sub.Tables[3].Rows[0]["paydate"].ToString();
                                    tb_shomarehesab.Text = dts_sub.Tables[3].Rows[0]["shhasab"].ToString().Trim();
                                    tb_tovzihat_g2.Text = dts_sub.Tables[3].Rows[0]["sharh"].ToString().Trim();
                                }
                                break;
                            case 32:
                               if (mcb_pardakht.Items.Count > 0)
                                {
                                    mcb_pardakht.SelectedIndex = 2; 
                                }
                                if (mcb_tankhah.Items.Count > 0)
                                {
                                    // For petty cash, the payment row's idtafseal is the
                                    // mcb_tankhah value.
                                    mcb_tankhah.SelectedValue = Convert.ToInt32(mainclass.Nz(dts_sub.Tables[0].Rows[0]["idtafseal"].ToString(),"0"));
                                }
                                break;
                            case 2: // كارت اعتباري
                               if (mcb_pardakht.Items.Count > 0)
                                {
                                    mcb_pardakht.SelectedIndex = 3; 
                                }
                               // For a credit card, the payment row's idtafseal is matched against
                               // tafseal.idbank, restricted to st_taf 30 and stut 0. The id of the
                               // first matching row is selected in mcb_bank, and with no match the
                               // bank stays unselected. The value is passed through
                               // Convert.ToInt64 before it is joined into the SQL text.
                               DataSet dssar = mainclass.selsql("select id from tafseal where st_taf=30 and stut=0 and idbank=" + Convert.ToInt64(mainclass.Nz(dts_sub.Tables[0].Rows[0]["idtafseal"].ToString(),"0")).ToString());
                               if (dssar.Tables[0].Rows.Count > 0)
	                            {
                                   if (mcb_bank.Items.Count > 0)
                                   {
                                       mcb_bank.SelectedValue = Convert.ToInt32(mainclass.Nz(dssar.Tables[0].Rows[0]["id"].ToString(),"0"));
                                   }
	                            }
                               dssar.Dispose();
                               // The payment row's sharh is shown in ntb_serial. The credit card
                               // branches of bt_sabt_Click pass ntb_serial's text as bsharh.
                               ntb_serial.Text = dts_sub.Tables[0].Rows[0]["sharh"].ToString().Trim();
                               
                                break;
                            case 31:
                                break;
                            default:
                                break;
                        }
                        // Runs the enabling step for the loaded type after the sources are set, so
                        // the matching source controls end up enabled. For 31 and unmatched values
                        // no type was set, and every source stays disabled.
                        mcb_pardakht_SelectionChangeCommitted(sender, e);
                    }
                    // The expense-side row restores the account chain, dates, amount and
                    // description.
                    if (dts_sub.Tables[1].Rows.Count > 0)
                    {
                        ntb_mab.Focus();
                        // Kept for the edit call in bt_sabt_Click.
                        idn_edit2 = Convert.ToInt32(dts_sub.Tables[1].Rows[0]["id"]);
                        // The order kol, obdato list reload, obdato, detail list reload, detail is
                        // required. Each SelectedValue must exist in a list built for its parent,
                        // and mcb_kol_SelectedIndexChanged resets mcb_obdato to -1 whenever kol
                        // changes.
                        if (mcb_kol.Items.Count > 0)
                        {
                            mcb_kol.SelectedValue = Convert.ToInt32(dts_sub.Tables[1].Rows[0]["idkol"]);
                            // Called even though a kol change already reloads obdato, so the list is
                            // current when the stored kol equals the one already selected.
                            faslemoien_select();
                        }
                        if (mcb_obdato.Items.Count > 0)
                        {
                            mcb_obdato.SelectedValue = Convert.ToInt32(dts_sub.Tables[1].Rows[0]["idmoin"]);
                        }
                        // Rebuilds the details for the stored kol and obdato. It also clears the
                        // detail selection, which is why the stored detail is assigned only after
                        // this call.
                        fasletafseal_select();
                        if (mcb_tafseal.Items.Count > 0)
                        {
                            mcb_tafseal.SelectedValue = Convert.ToInt32(dts_sub.Tables[1].Rows[0]["idtafseal"]);
                        }
                        // pdat, fdate and edate are copied as text. On save they go through
                        // mainclass.ToMiladiDate and ToSmalMiladiDate, so they must come back in a
                        // form those accept.
                        tb_date.Text = dts_sub.Tables[1].Rows[0]["pdat"].ToString();
                        tb_fdat.Text = dts_sub.Tables[1].Rows[0]["fdate"].ToString();
                        tb_edat.Text = dts_sub.Tables[1].Rows[0]["edate"].ToString();
                        // Setting the amount raises ntb_mab_TextChanged, which, for numeric text,
                        // reformats it and writes the amount in words into tb_behorouf.
                        ntb_mab.Text = Convert.ToString(dts_sub.Tables[1].Rows[0]["bed"]);
                        tb_tovzihat_g1.Text = dts_sub.Tables[1].Rows[0]["sharh"].ToString().Trim();
                        // The amount is selected and focused so the user can retype it straight
                        // away.
                        ntb_mab.SelectAll();
                        ntb_mab.Focus();
                    }
                    // The save button's label changes for edit mode; bt_sabt_Click sets it back
                    // after a completed edit.
                    bt_sabt.Text = "ذخیره";
                }
                rpti.userset();
                // When the voucher date may not be changed, the date box is disabled here as well
                // as made read-only in haz_Load_1.
                if (!globalvarable.change_sdate)
                    tb_date.Enabled = false;
            }
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The checks run roughly in screen order. Each failure shows a message, focuses the
            // control at fault and returns before anything is posted. This first one,
            // run_sp.chk_permis_sanad, refuses any new entry in the current period.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A description is required. Text made only of spaces counts as empty because it is
            // trimmed first.
            if (string.IsNullOrEmpty(tb_tovzihat_g1.Text.Trim()))
            {
                MessageBox.Show("ثبت  هزينه بدون شرح امكان پذير نيست.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tovzihat_g1.Focus();

                return;
            }
            if (tb_date.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // An empty date focuses tb_date. When change_sdate is off that box is read-only or
                // disabled, so the message is all the user can act on.
                tb_date.Focus();
                return;
            }
            else
            {
                // A non-empty date still has to pass main.isdatep after trimming.
                if (!main.isdatep(tb_date.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
            }
            // An empty amount becomes "0", so the numeric test below has a value to check and the
            // zero test then reports the missing amount.
            if (string.IsNullOrEmpty(ntb_mab.Text))
            {
                ntb_mab.Text = "0";
            }
            // Commas are stripped before the numeric test because ntb_mab_TextChanged inserts them
            // into the amount as it is typed.
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ هزينه را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            // A zero amount is refused. For example, both "0" and "0,000" strip to text that
            // converts to 0.
            if (Convert.ToDecimal(ntb_mab.Text.ToString().Replace(",", "")) == 0)
            {
                MessageBox.Show("لطفا مبلغ هزينه را وارد کنید ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                return;
            }
            // Only the shown text of kol, obdato and detail is checked here. Their ids are read from
            // SelectedValue when posting.
            if (string.IsNullOrEmpty(mcb_kol.Text.Trim()))
            {
                // kol, obdato and detail are each checked in turn, all with the same message.
                // Focus goes to the first one that is empty.
                MessageBox.Show("لطفا نوع هزينه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_kol.Focus();
                return;
            }
            if (string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                MessageBox.Show("لطفا نوع هزينه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_obdato.Focus();
                return;
            }
            if (string.IsNullOrEmpty(mcb_tafseal.Text.Trim()))
            {
                MessageBox.Show("لطفا نوع هزينه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_tafseal.Focus();
                return;
            }
            // The payment type is refused when its text is empty or when no item is selected.
            if (string.IsNullOrEmpty(mcb_pardakht.Text.Trim()) || Convert.ToInt32(mcb_pardakht.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا نوع پرداخت را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_pardakht.Focus();
                return;
            }
            // For a cash box payment, the error fires only when no cash box is selected and its
            // text is also empty. The message moves focus to mcb_pardakht rather than to the cash
            // box.
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 0)
            {
                if (mainclass.Nz(mcb_sandogh.SelectedIndex.ToString(),"0") == "-1")
                {
                    if (string.IsNullOrEmpty(mcb_sandogh.Text.Trim()))
                    {
                        MessageBox.Show("لطفا صندوق پرداخت كننده وجه هزينه را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_pardakht.Focus();
                        return;
                    }
                }
            }
            // The index is compared as a string: mcb_pardakht.SelectedIndex.ToString() gives "2"
            // for petty cash, which then needs a selected fund.
            if (mainclass.Nz(mcb_pardakht.SelectedIndex.ToString(),"0") == "2")
            {
                if (mainclass.Nz(mcb_tankhah.SelectedIndex.ToString(),"0")=="-1")
                {
                    MessageBox.Show("لطفا تنخواه گردان را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_tankhah.Focus();
                    return;
                }
            }
            // Cheque checks, in order: bank chosen, serial numeric and not negative, serial free
            // for this bank, due date present and valid, account number present and not "0".
            if (mainclass.Nz(mcb_pardakht.SelectedIndex.ToString(), "0") == "1")
            {
                if (string.IsNullOrEmpty(mcb_bank.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_bank.Focus();
                    return;
                                           
                }
                // IsNumeric is called with the same extra arguments used for the amount.
                if (!mainclass.IsNumeric(ntb_serial.Text, "", 0, 1))
                {
                    MessageBox.Show("شماره سريال بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                    
                }
                // IsNumeric has already accepted the text, so Convert.ToInt64 is expected to parse
                // it; a negative serial is still refused here.
                if (Convert.ToInt64(ntb_serial.Text) < 0)
                {
                    MessageBox.Show("شماره سريال چك را درست وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                }
                // For a cheque, the hidden period fields take the voucher date, so fm_date and
                // em_date equal the voucher date rather than the values from haz_Load_1 or an edit
                // reload.
                tb_edat.Text = tb_date.Text;
                tb_fdat.Text = tb_date.Text;
                rpti.userset();
                if (globalvarable.use_chksereal)
                {
                    // When serial checking is on, main.chksereal decides for this bank id and
                    // serial. A false result returns before posting, and this method shows no
                    // message of its own.
                    if (!main.chksereal(Convert.ToInt32(mcb_bank.SelectedValue), Convert.ToInt32(mainclass.Nz( ntb_serial.Text , "0"))))
                    {
                        return;
                    }
                    
                }

                // Selector 10 counts earlier uses of this serial for this bank and returns the
                // count in column c of the first row.
                st = 10;
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                DataSet dts = new DataSet();
                // Sent as @id together with the trimmed serial as @sh.
                int id_mbank = Convert.ToInt32(mcb_bank.SelectedValue);
                string sh = ntb_serial.Text.Trim();
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "haz_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", id_mbank);
                    cmd.Parameters.AddWithValue("@sh", sh);
                    SqlDataAdapter apt = new SqlDataAdapter(cmd);
                    dts.Clear();
                    apt.Fill(dts);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    cn.Close();
                }
                
                // With serial checking on, a reused serial is refused outright. With it off, the
                // user may confirm and go on with a leaf that was already recorded.
                if (Convert.ToInt32(dts.Tables[0].Rows[0]["c"]) > 0)
                {
                    if (globalvarable.use_chksereal)
                    {
                        MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        // The question's default button is Yes, so pressing Enter continues with
                        // the duplicate.
                        if (MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // A cheque also needs a due date in tb_sarresid, checked with the same isdatep
                // rule as the voucher date.
                if (tb_sarresid.Text.Trim().Length == 0)
                {
                    MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid.Focus();
                    return;
                }
                else
                {
                    if (!main.isdatep(tb_sarresid.Text.Trim()))
                    {
                        MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sarresid.Focus();
                        return;
                    }
                }
                if (string.IsNullOrEmpty( tb_shomarehesab.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shomarehesab.Focus();
                    return;
                }
                // Besides empty text, an account number of "0" is refused.
                if (mainclass.Nz(tb_shomarehesab.Text,"0") == "0")
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shomarehesab.Focus();
                    return;
                }
            }

            // Credit card checks cover only the bank and the serial.
            // mcb_pardakht_SelectionChangeCommitted disables the due date, account and cheque
            // description for this type, and they are not checked here.
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 3)
            {
                if (string.IsNullOrEmpty(mcb_bank.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_bank.Focus();
                    return;
                                                          
                }
                if (!mainclass.IsNumeric(ntb_serial.Text, "", 0, 1))
                {
                    MessageBox.Show("شماره سريال بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                    
                }
                // The same non-negative rule as for cheque serials.
                if (Convert.ToInt64(ntb_serial.Text) < 0)
                {
                    MessageBox.Show("شماره سريال را درست وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_serial.Focus();
                    return;
                }
            }
            // A zero tb_shsanad means a new voucher. Any other number is the voucher loaded in
            // haz_Shown and goes to the edit branch.
            if (Convert.ToInt32(mainclass.Nz( tb_shsanad.Text,"0")) == 0)
            {
                // run_sp.numf supplies the temporary voucher number. It is reused as line_number,
                // sharh_g and sandoghnumber (credit cards send 0 there), as the number shown to
                // the user and as the key passed to the receipt methods.
                double gettemp = run_sp.numf();
 
                // Cash box branch. Each branch builds its full argument set from scratch. The
                // amount is parsed from ntb_mab with commas removed, so "1,500,000" becomes
                // 1500000 for mandeh, mande, bed and mandeabedi.
                if (mcb_pardakht.SelectedIndex.ToString() == "0")
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    // fdate is tb_date converted with ToMiladiDate. fm_date and em_date come from
                    // the hidden tb_fdat and tb_edat through ToSmalMiladiDate; they hold the
                    // values set by haz_Load_1, an edit reload or the cheque check.
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = " هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    // The generated text wraps the user's description in brackets and is sent as
                    // both sharh and bsharh, while bsharh_g carries the description alone.
                    string sharh =  "برداشت وجه از صندوق بابت ثبت هزينه (" + tb_tovzihat_g1.Text + ")";
                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal( ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    // bedmbed differs by branch: 2 for cash box, 0 for cheque and credit card, 7
                    // for petty cash. Keep each branch's value when changing it, including in the
                    // matching edit branch.
                    int bedmbed = 2;
                    int baki = 5;
                    string bsharh = sharh;
                    string bsharh_g =  tb_tovzihat_g1.Text;
                    // The detail account id is read twice, once through Nz into idtafseal and once
                    // directly into idtafshasab.
                    int idtafseal = Convert.ToInt32(mainclass.Nz( mcb_tafseal.SelectedValue.ToString(),"0"));
                    string shcheck = "";
                    string shvaz = "";
                    int tb_shvaz= 0;
                    // The current user's id and name come from rpti.
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del = false;
                    int idbank = 0;
                    int idsandogh = run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmoien = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    // idtank carries the raw cash box id, next to the two values derived from it
                    // above.
                    int idtank = Convert.ToInt32(mcb_sandogh.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    // Here sandoghnumber is the temporary number.
                    Int64 sandoghnumber = Convert.ToInt64(gettemp);
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    int id = 1;
                    // readidpc1 supplies the numer argument. If it fails, nothing has been posted
                    // yet and the method stops with a message.
                    if (!run_sp.readidpc1(out id))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id;
                    // hasins1_sp takes its arguments by position. After idbank come the source's
                    // ckc result, the expense kol, the source's cmc result, the expense obdato, the
                    // source id and the detail account id. The detail id also sits in the slot
                    // right after bsharh_g. The petty cash and credit card branches fill the same
                    // slots with their own values, so keep this order in every branch.
                    if (!run_sp.hasins1_sp(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                                    mandeabedi, bedmbed, baki, bsharh, bsharh_g, idtafseal, shcheck, shvaz, tb_shvaz, iduser, curusernam_g, del, idbank,
                                    idsandogh, idkol, idmoien, idmok, idtank, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                                    file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Cheque branch. Besides the voucher it records a cheque through hazins2_sp, using
                // the bank lookup made with selector 6.
                if (mcb_pardakht.SelectedIndex.ToString() == "1")
                {

                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = " هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    // The generated text names the bank shown in mcb_bank and brackets the user's
                    // description.
                    string sharh = "پرداخت هزينه از بانك " + mcb_bank.Text + "(" + tb_tovzihat_g1.Text + ")";
                    DataSet dtb = new DataSet();
                    st = 6;

                    // Selector 6 is queried with the bank id. The first column of its first row
                    // becomes both isname and idnamcg for the cheque.
                    int xid = Convert.ToInt32(mcb_bank.SelectedValue);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "haz_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", xid);
                        SqlDataAdapter apt = new SqlDataAdapter(cmd);
                        apt.Fill(dtb);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }


                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 0;
                    int baki = 5;
                    string bsharh = sharh;
                    // bsharh_g joins the generated bank text and the description, unlike the cash
                    // box branch, where it is the description alone.
                    string bsharh_g = sharh + " " + tb_tovzihat_g1.Text;
                    int shcheck = 0;
                    int shvaz = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(), "0"));
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idsn = Convert.ToInt32(mcb_bank.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(mcb_bank.SelectedValue));
                    int idbk = run_sp.ckc(Convert.ToInt32(mcb_bank.SelectedValue));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = Convert.ToInt64(gettemp);
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id = 1;
                    if (!run_sp.readidpc1(out id))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id;

                    // The serial is sent as the untrimmed text of ntb_serial.
                    string sber = ntb_serial.Text;
                    decimal mabtanch = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    // sdate is today's date from the system clock, and sabtdate is the due date in
                    // tb_sarresid converted with ToMiladiDate.
                    DateTime sdate = System.DateTime.Now.Date;
                    DateTime sabtdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
                    int isbank = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    // sharhch is the cheque's own description; basec is the bank name as shown in
                    // mcb_bank.
                    string sharhch = "چك پرداختني بابت هزينه -" + tb_tovzihat_g1.Text;
                    string basec = mcb_bank.Text.Trim();
                    // The temporary number also goes out as tavzih and isnum.
                    string tavzih = gettemp.ToString();
                    Int64 isnum = Convert.ToInt64(gettemp);
                    int nv = 2;
                    int isname = Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    idnamcg = Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    int tchanse = 0;
                    int fintb = 0;
                    // The account number shown in tb_shomarehesab, which the checks above require
                    // to be present and not "0".
                    string shhasab = tb_shomarehesab.Text;
                    bool havalekh = false;
                    int idmbank = Convert.ToInt32(mcb_bank.SelectedValue);
                    // hazins2_sp takes the cheque fields first, then the voucher fields in the
                    // hasins1_sp order. Here the detail id travels as shvaz and shcheck is 0. The
                    // source slots are filled from the bank: ckc result, kol, cmc result, obdato,
                    // bank id.
                    if (!run_sp.hazins2_sp(sber, mabtanch, sdate, sabtdate, isbank, sharhch, basec, tavzih, isnum, nv, isname, tchanse, fintb,
                        shhasab, havalekh, idmbank, line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, shvaz, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date))
                    {
                        MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Petty cash branch. The source values come from the selected petty cash fund
                // instead of a cash box, and the detail account id goes in the int slot right
                // after bsharh_g.
                if (mcb_pardakht.SelectedIndex == 2) //تنخواه
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = " هزينه";
                    int fish =0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    // The generated text brackets the user's description; the new and edit
                    // branches word it differently.
                    string sharh = "تنخواه گردان بابت  هزينه (" + tb_tovzihat_g1.Text + ")";
                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 7;
                    int baki = 5;
                    string bsharh = sharh;
                    string bsharh_g = tb_tovzihat_g1.Text;
                    int shcheck = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(),"0")); 
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    // The raw fund id is the source id, and run_sp.cmc and run_sp.ckc derive the
                    // other two source values from it.
                    int idsn = Convert.ToInt32(mcb_tankhah.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(mcb_tankhah.SelectedValue));
                    int idbk = run_sp.ckc(Convert.ToInt32(mcb_tankhah.SelectedValue));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = Convert.ToInt64(gettemp);
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id = 1;
                    if (!run_sp.readidpc1(out id))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id;

                    if (!run_sp.hasins1_sp(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                // Credit card branch. Selector 6 is queried with the chosen bank id, and its
                // idbank column, not mcb_bank's own value, becomes the source id and the input to
                // run_sp.cmc and run_sp.ckc.
                if (mcb_pardakht.SelectedIndex == 3) // کارت اعتباری 
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = " هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    // The generated text names the bank shown in mcb_bank and brackets the user's
                    // description.
                    string sharh = "پرداخت هزينه از کارت اعتباری بانک  " + mcb_bank.Text + "(" + tb_tovzihat_g1.Text + ")";
                    DataSet dtb = new DataSet();
                    st = 6;

                    int xid = Convert.ToInt32(mcb_bank.SelectedValue);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "haz_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", xid);
                        SqlDataAdapter apt = new SqlDataAdapter(cmd);
                        apt.Fill(dtb);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 0;
                    int baki = 5;
                    // Here bsharh is the trimmed card serial and bsharh_g the generated bank text,
                    // unlike the other branches, where bsharh holds the generated text. haz_Shown
                    // later shows this row's sharh in ntb_serial.
                    string bsharh = ntb_serial.Text.Trim();
                    string bsharh_g = sharh;
                    int shcheck = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(),"0"));
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idsn = Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]));
                    int idbk = run_sp.ckc(Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = 0;
                    int file_number = 0;
                    // idnamcg falls back to 0 when selector 6 returned no row.
                    int idnamcg = dtb.Tables[0].Rows.Count == 0 ? 0 : Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id = 1;
                    if (!run_sp.readidpc1(out id))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id;
                    if (!run_sp.hasins1_sp(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                // The temporary number is shown once the branch for the chosen payment type has
                // posted.
                MessageBox.Show("شماره ثبت موقت " + gettemp, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                rpti.userset();
                // haz_p_yes changes only the default button of the print question: Yes when set,
                // No otherwise. The receipt steps that follow are the same in both branches.
                if (globalvarable.haz_p_yes)
                { 
                    if (MessageBox.Show("ايا مايل به چاپ رسيد هزينه هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        RptClass rpt = new RptClass();
                        // The first row of Get_title supplies the two header lines; with no row
                        // they stay empty.
                        DataTable dttitle = rpt.Get_title();
                        string title1 = "", title2 = "", basnam = "";
                        if (dttitle.Rows.Count > 0)
                        {
                            title1 = dttitle.Rows[0]["title1"].ToString();
                            title2 = dttitle.Rows[0]["title2"].ToString();
                        }
                        string otherpname = " هزينه";
                        // bedname is the detail account as shown in its combo. basnam is the
                        // source's shown name, picked from the control that matches the payment
                        // type index.
                        string bedname = mcb_tafseal.Text.ToString();
                        switch (mcb_pardakht.SelectedIndex)
                        {
                            case 0:
                                basnam = mcb_sandogh.Text.ToString();
                                break;
                            case 1:
                                basnam = mcb_bank.Text.ToString();                            
                                break;
                            case 2:
                                basnam = mcb_tankhah.Text.ToString();
                                break;
                            case 3:
                                basnam = mcb_bank.Text.ToString();
                                break;
                            default:
                                break;
                        }

                        // Both report methods receive the temporary number before the report's
                        // data is fetched with residhazina_reprort below.
                        rpt.hazchksub(gettemp);
                        rpt.residhazina(gettemp);
                        try
                        {
                            // A missing report file stops printing with a message. Returning here
                            // also skips the clearing of entry fields at the end of this method,
                            // though the voucher is already posted.
                            if (!objstimal.isReportExists("residhazinaReport_haz.mrt"))
                            {
                                MessageBox.Show("در مسیر موجود نیست residhazinaReport_haz.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            // The file is loaded from the folder given by
                            // main.getStimulReportsPath.
                            string path = main.getStimulReportsPath() + "residhazinaReport_haz.mrt";
                            Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                            re.Load(path);
                            // Fills the report's text boxes by component name. A name the template
                            // lacks is simply not set, and a component with a listed name must be
                            // a StiText, or the cast throws into the catch below.
                            foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                            {
                                if (c.Name == "txt_title1")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                                if (c.Name == "txt_title2")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                                if (c.Name == "txt_name")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = otherpname;
                                if (c.Name == "txt_bednam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = bedname;
                                if (c.Name == "txt_basnam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = basnam;
                                if (c.Name == "txt_tim")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.get_hour();
                                if (c.Name == "txt_user")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = rpti.curusernam();
                            }
                            // The receipt data from rpt.residhazina_reprort is registered after
                            // the header texts are set.
                            re.RegData(rpt.residhazina_reprort());
                            printer_Option.Set_Stimuls_printer_Option1(re);
                            // Shift state 1 shows the report in frm_PrintDialog through
                            // myclass.s.showf and resets the flag. Otherwise the report prints
                            // directly when printer_Option.IPC() is above zero; when it is not,
                            // nothing is printed.
                            if (shiftstate == 1)
                            {
                                shiftstate = 0;
                                frm_PrintDialog frmap = new frm_PrintDialog(re);
                                myclass.s.showf(frmap);
                            }
                            else
                            {
                                if (printer_Option.IPC() > 0)
                                {

                                    // With ShowDialog false, Print sends the job without asking
                                    // the user.
                                    re.PrinterSettings.ShowDialog = false;
                                    re.Print();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while loading, filling or printing the report shows a
                            // printer message and is logged; the posting already made is not
                            // affected.
                            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                        }
                    }
                }
                else
                {
                    // Same receipt steps as above; only the default button differs, No here.
                    if (MessageBox.Show("ايا مايل به چاپ رسيد هزينه هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        RptClass rpt = new RptClass();
                        DataTable dttitle = rpt.Get_title();
                        string title1 = "", title2 = "", basnam = "";
                        if (dttitle.Rows.Count > 0)
                        {
                            title1 = dttitle.Rows[0]["title1"].ToString();
                            title2 = dttitle.Rows[0]["title2"].ToString();
                        }
                        string otherpname = " هزينه";
                        string bedname = mcb_tafseal.Text.ToString();
                        switch (mcb_pardakht.SelectedIndex)
                        {
                            case 0:
                                basnam = mcb_sandogh.Text.ToString();
                                break;
                            case 1:
                                basnam = mcb_bank.Text.ToString();
                                break;
                            case 2:
                                basnam = mcb_tankhah.Text.ToString();
                                break;
                            case 3:
                                basnam = mcb_bank.Text.ToString();
                                break;
                            default:
                                break;
                        }

                        rpt.hazchksub(gettemp);
                        rpt.residhazina(gettemp);
                        try
                        {
                            if (!objstimal.isReportExists("residhazinaReport_haz.mrt"))
                            {
                                MessageBox.Show("در مسیر موجود نیست residhazinaReport_haz.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            string path = main.getStimulReportsPath() + "residhazinaReport_haz.mrt";
                            Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                            re.Load(path);
                            foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                            {
                                if (c.Name == "txt_title1")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                                if (c.Name == "txt_title2")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                                if (c.Name == "txt_name")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = otherpname;
                                if (c.Name == "txt_bednam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = bedname;
                                if (c.Name == "txt_basnam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = basnam;
                                if (c.Name == "txt_tim")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.get_hour();
                                if (c.Name == "txt_user")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = rpti.curusernam();
                            }
                            re.RegData(rpt.residhazina_reprort());
                            printer_Option.Set_Stimuls_printer_Option1(re);
                            if (shiftstate == 1)
                            {
                                shiftstate = 0;
                                frm_PrintDialog frmap = new frm_PrintDialog(re);
                                myclass.s.showf(frmap);
                            }
                            else
                            {
                                if (printer_Option.IPC() > 0)
                                {

                                    re.PrinterSettings.ShowDialog = false;
                                    re.Print();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                        }
                    }
                }
            }
            else  // edit
            {
                // Edit mode. id is the current user, del is true and dd is
                // mainclass.ShamsiDateNow() passed through ToSmalMiladiDate. These three and
                // idn_edit1 and idn_edit2 are appended to the edit procedures' arguments.
                int id =rpti.curuserid();
                bool del=true;
                DateTime dd= Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow()));
                // The voucher number in tb_shsanad replaces the temporary number: it becomes
                // line_number, sharh_g and the key for the receipt.
                double gettemp = Convert.ToDouble(tb_shsanad.Text);

                // Cash box edit. The arguments match the new cash box branch except sandoghnumber,
                // which is 0 here; the locals del_value and id1 keep apart from the method-level
                // del and id.
                if (mcb_pardakht.SelectedIndex.ToString() == "0")
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = " هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    string sharh =  "برداشت وجه از صندوق بابت ثبت هزينه (" + tb_tovzihat_g1.Text + ")";
                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 2;
                    int baki = 5;
                    string bsharh = sharh;
                    string bsharh_g = tb_tovzihat_g1.Text;
                    int idtafseal = Convert.ToInt32( mainclass.Nz( mcb_tafseal.SelectedValue.ToString(),"0"));
                    string shcheck = "";
                    string shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del_value = false;
                    int idbank = 0;
                    int idsandogh = run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmoien = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idtank = Convert.ToInt32(mcb_sandogh.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = 0;
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id1 = 1;
                    // readidpc1 still supplies numer in edit mode, and failure stops before the
                    // edit call.
                    if (!run_sp.readidpc1(out id1))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id1;
                    // hasins1_sp_edit takes the hasins1_sp arguments in the same order, followed
                    // by the user id, the del flag, the date and the two stored row ids.
                    if (!run_sp.hasins1_sp_edit(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, idtafseal, shcheck, shvaz, tb_shvaz, iduser, curusernam_g, del_value, idbank,
                        idsandogh, idkol, idmoien, idmok, idtank, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date, 
                            id, del, dd, idn_edit1, idn_edit2))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }
                // Cheque edit. moideni has a different text from the new cheque branch, bsharh_g
                // is the description alone, and hazins2_sp_edit receives the same trailing edit
                // arguments.
                if (mcb_pardakht.SelectedIndex.ToString() == "1")
                {

                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = "ثبت هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    string sharh = "پرداخت هزينه از بانك " + mcb_bank.Text + "(" + tb_tovzihat_g1.Text + ")";
                    DataSet dtb = new DataSet();
                    st = 6;



                    // Selector 6 again supplies isname and idnamcg from the first column of its
                    // first row.
                    int xid = Convert.ToInt32(mcb_bank.SelectedValue);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "haz_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", xid);
                        SqlDataAdapter apt = new SqlDataAdapter(cmd);
                        apt.Fill(dtb);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 0;
                    int baki = 5;
                    string bsharh = sharh;
                    string bsharh_g = tb_tovzihat_g1.Text;
                    int shcheck = 0;
                    int shvaz = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(),"0"));
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del_value = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idsn = Convert.ToInt32(mcb_bank.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(mcb_bank.SelectedValue));
                    int idbk = run_sp.ckc(Convert.ToInt32(mcb_bank.SelectedValue));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    // Unlike the cash box edit, the cheque edit keeps the voucher number as
                    // sandoghnumber.
                    Int64 sandoghnumber = Convert.ToInt64(gettemp);
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id1 = 1;
                    if (!run_sp.readidpc1(out id1))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id1;

                    string sber = ntb_serial.Text;
                    decimal mabtanch = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime sdate = System.DateTime.Now.Date;
                    // The due date is converted again from tb_sarresid, which the cheque checks
                    // above have validated.
                    DateTime sabtdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
                    int isbank = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    string sharhch = "چك پرداختني بابت هزينه -" + tb_tovzihat_g1.Text;
                    string basec = mcb_bank.Text.Trim();
                    string tavzih = gettemp.ToString();
                    Int64 isnum = Convert.ToInt64(gettemp);
                    int nv = 2;
                    int isname = Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    idnamcg = Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    int tchanse = 0;
                    int fintb = 0;
                    string shhasab = tb_shomarehesab.Text;
                    bool havalekh = false;
                    int idmbank = Convert.ToInt32(mcb_bank.SelectedValue);

                    if (!run_sp.hazins2_sp_edit(sber, mabtanch, sdate, sabtdate, isbank, sharhch, basec, tavzih, isnum, nv, isname, tchanse, fintb,
                        shhasab, havalekh, idmbank, line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, shvaz, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del_value, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date, id, del, dd, idn_edit1, idn_edit2))

                    {
                        MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Petty cash edit. The values match the new petty cash branch except the texts of
                // moideni and sharh.
                if (mcb_pardakht.SelectedIndex == 2) //تنخواه
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = "ثبت هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    string sharh = "تنخواه گردان بابت ثبت هزينه (" + tb_tovzihat_g1.Text + ")";
                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 7;
                    int baki = 5;
                    string bsharh = sharh;
                    string bsharh_g = tb_tovzihat_g1.Text;
                    int shcheck = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(),"0"));
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del_value = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idsn = Convert.ToInt32(mcb_tankhah.SelectedValue);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(mcb_tankhah.SelectedValue));
                    int idbk = run_sp.ckc(Convert.ToInt32(mcb_tankhah.SelectedValue));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = Convert.ToInt64(gettemp);
                    int file_number = 0;
                    int idnamcg = 0;
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id1 = 1;
                    if (!run_sp.readidpc1(out id1))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id1;
                    if (!run_sp.hasins1_sp_edit(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del_value, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, 
                            fm_date, em_date, id, del,dd,idn_edit1,idn_edit2))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                // Credit card edit. It mirrors the new credit card branch, including taking the
                // source from selector 6's idbank column; only moideni's text differs.
                if (mcb_pardakht.SelectedIndex ==3) // کارت اعتباری 
                {
                    Int64 line_number = Convert.ToInt64(gettemp);
                    decimal mandeh = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal mande = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    DateTime fdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                    DateTime fm_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_fdat.Text));
                    DateTime em_date = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_edat.Text));
                    int numer_moi = 11;
                    string moideni = "ثبت هزينه";
                    int fish = 0;
                    int type_fish = 0;
                    int sharh_number = 0;
                    string sharh = "پرداخت هزينه از کارت اعتباری بانک  " + mcb_bank.Text + "(" + tb_tovzihat_g1.Text + ")";
                    DataSet dtb = new DataSet();
                    st = 6;



                    int xid = Convert.ToInt32(mcb_bank.SelectedValue);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "haz_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", xid);
                        SqlDataAdapter apt = new SqlDataAdapter(cmd);
                        apt.Fill(dtb);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    string sharh_g = gettemp.ToString();
                    decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    decimal bes = 0;
                    decimal mbed = 0;
                    decimal mandeabedi = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                    int bedmbed = 0;
                    int baki = 5;
                    // As in the new credit card branch, the card serial goes in as bsharh.
                    string bsharh = ntb_serial.Text.Trim();
                    string bsharh_g = sharh;
                    int shcheck = Convert.ToInt32(mainclass.Nz(mcb_tafseal.SelectedValue.ToString(),"0"));
                    string tav_shcheck = "";
                    string tav_shvaz = "";
                    int tb_shvaz = 0;
                    int iduser = rpti.curuserid();
                    string curusernam_g = rpti.curusernam();
                    bool del_value = false;
                    int idbank = 0;
                    int idkol = Convert.ToInt32(mcb_kol.SelectedValue);
                    int idmok = Convert.ToInt32(mcb_obdato.SelectedValue);
                    int idsn = Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]);
                    int idtafshasab = Convert.ToInt32(mcb_tafseal.SelectedValue);
                    int idbm = run_sp.cmc(Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]));
                    int idbk = run_sp.ckc(Convert.ToInt32(dtb.Tables[0].Rows[0]["idbank"]));
                    int boodjeh = 0;
                    decimal boodjehbed = 0;
                    decimal boodjehbes = 0;
                    string tav_koli = "";
                    string tav_resid = "";
                    Int64 sandoghnumber = 0;
                    int file_number = 0;
                    int idnamcg = dtb.Tables[0].Rows.Count == 0 ? 0 : Convert.ToInt32(dtb.Tables[0].Rows[0][0]);
                    int set_tafseli = 0;
                    bool edit1 = false;
                    bool edit2 = false;
                    
                    int id1 = 1;
                    if (!run_sp.readidpc1(out id1))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    int numer = id1;


                    if (!run_sp.hasins1_sp_edit(line_number, mandeh, mande, fdate, numer_moi, moideni, fish, type_fish, sharh_number, sharh_g, bed, bes, mbed,
                        mandeabedi, bedmbed, baki, bsharh, bsharh_g, shcheck, tav_shcheck, tav_shvaz, tb_shvaz, iduser, curusernam_g, del_value, idbank,
                        idbk, idkol, idbm, idmok, idsn, idtafshasab, boodjeh, boodjehbed, boodjehbes, tav_koli, tav_resid, sandoghnumber,
                        file_number, idnamcg, set_tafseli, edit1, edit2, numer, fm_date, em_date, id, del, dd, idn_edit1, idn_edit2))
                    {
                        MessageBox.Show("مشكل در اجراي hasins1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // The receipt steps below match the new-entry printing except otherpname's text.
                rpti.userset();
                if (globalvarable.haz_p_yes)
                {
                    // With haz_p_yes set, the question defaults to Yes.
                    if (MessageBox.Show("ايا مايل به چاپ رسيد هزينه هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        RptClass rpt = new RptClass();
                        DataTable dttitle = rpt.Get_title();
                        string title1 = "", title2 = "", basnam = "";
                        if (dttitle.Rows.Count > 0)
                        {
                            title1 = dttitle.Rows[0]["title1"].ToString();
                            title2 = dttitle.Rows[0]["title2"].ToString();
                        }
                        string otherpname = "ثبت هزينه";
                        string bedname = mcb_tafseal.Text.ToString();
                        switch (mcb_pardakht.SelectedIndex)
                        {
                            case 0:
                                basnam = mcb_sandogh.Text.ToString();
                                break;
                            case 1:
                                basnam = mcb_bank.Text.ToString();
                                break;
                            case 2:
                                basnam = mcb_tankhah.Text.ToString();
                                break;
                            case 3:
                                basnam = mcb_bank.Text.ToString();
                                break;
                            default:
                                break;
                        }

                        rpt.hazchksub(gettemp);
                        rpt.residhazina(gettemp);
                        if (!objstimal.isReportExists("residhazinaReport_haz.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست residhazinaReport_haz.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string path = main.getStimulReportsPath() + "residhazinaReport_haz.mrt";
                        Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                        re.Load(path);
                        foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                        {
                            if (c.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                            if (c.Name == "txt_title2")
                                ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                            if (c.Name == "txt_name")
                                ((Stimulsoft.Report.Components.StiText)c).Text = otherpname;
                            if (c.Name == "txt_bednam")
                                ((Stimulsoft.Report.Components.StiText)c).Text = bedname;
                            if (c.Name == "txt_basnam")
                                ((Stimulsoft.Report.Components.StiText)c).Text = basnam;
                            if (c.Name == "txt_tim")
                                ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.get_hour();
                            if (c.Name == "txt_user")
                                ((Stimulsoft.Report.Components.StiText)c).Text = rpti.curusernam();
                        }
                        re.RegData(rpt.residhazina_reprort());
                        printer_Option.Set_Stimuls_printer_Option1(re);
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frmap = new frm_PrintDialog(re);
                            myclass.s.showf(frmap);
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {

                                re.PrinterSettings.ShowDialog = false;
                                re.Print();
                            }
                        }
                    }
                }
                else
                {
                    // Default button No here, and the whole report build runs inside the try.
                    if (MessageBox.Show("ايا مايل به چاپ رسيد هزينه هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        try
                        {
                            RptClass rpt = new RptClass();
                            DataTable dttitle = rpt.Get_title();
                            string title1 = "", title2 = "", basnam = "";
                            if (dttitle.Rows.Count > 0)
                            {
                                title1 = dttitle.Rows[0]["title1"].ToString();
                                title2 = dttitle.Rows[0]["title2"].ToString();
                            }
                            string otherpname = "ثبت هزينه";
                            string bedname = mcb_tafseal.Text.ToString();
                            switch (mcb_pardakht.SelectedIndex)
                            {
                                case 0:
                                    basnam = mcb_sandogh.Text.ToString();
                                    break;
                                case 1:
                                    basnam = mcb_bank.Text.ToString();
                                    break;
                                case 2:
                                    basnam = mcb_tankhah.Text.ToString();
                                    break;
                                case 3:
                                    basnam = mcb_bank.Text.ToString();
                                    break;
                                default:
                                    break;
                            }

                            rpt.hazchksub(gettemp);
                            rpt.residhazina(gettemp);
                            if (!objstimal.isReportExists("residhazinaReport_haz.mrt"))
                            {
                                MessageBox.Show("در مسیر موجود نیست residhazinaReport_haz.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            string path = main.getStimulReportsPath() + "residhazinaReport_haz.mrt";
                            Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                            re.Load(path);
                            foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                            {
                                if (c.Name == "txt_title1")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                                if (c.Name == "txt_title2")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                                if (c.Name == "txt_name")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = otherpname;
                                if (c.Name == "txt_bednam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = bedname;
                                if (c.Name == "txt_basnam")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = basnam;
                                if (c.Name == "txt_tim")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.get_hour();
                                if (c.Name == "txt_user")
                                    ((Stimulsoft.Report.Components.StiText)c).Text = rpti.curusernam();
                            }
                            re.RegData(rpt.residhazina_reprort());
                            printer_Option.Set_Stimuls_printer_Option1(re);
                            if (shiftstate == 1)
                            {
                                shiftstate = 0;
                                frm_PrintDialog frmap = new frm_PrintDialog(re);
                                myclass.s.showf(frmap);
                            }
                            else
                            {
                                if (printer_Option.IPC() > 0)
                                {

                                    re.PrinterSettings.ShowDialog = false;
                                    re.Print();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                        }
                    }
                }
                // After an edit the form returns to new-entry mode: the button label is reset and
                // tb_shsanad set to "0", so the next save takes the new-voucher path. A return
                // from the printing block above skips this reset.
                bt_sabt.Text = "ثبت";
                tb_shsanad.Text = "0";
            }
            // Description, amount and cheque fields are cleared for the next entry. Kol, obdato,
            // detail, payment type and source selections are kept.
            tb_tovzihat_g1.Clear();
            tb_tovzihat_g2.Clear();
            ntb_mab.Clear();
            // Clear is followed by "0" so the amount box shows zero rather than staying blank.
            ntb_mab.Text = "0";
            ntb_serial.Text = "";
            tb_shomarehesab.Text = "";
            tb_sarresid.Text = "";

            // Focus moves to the detail account combo for the next entry.
            mcb_tafseal.Focus();

        }
        /// <summary>
        /// Ignores text that is not a number once commas are removed. Otherwise it reformats the
        /// text with mainclass.num_format, puts the caret at the end so typing continues after the
        /// last digit, and writes the amount in words from mainclass.AdadBeHoruf into tb_behorouf.
        /// </summary>
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1))
                return;
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            // Replacing Text moves the caret, so it is put back at the end of the formatted text.
            ntb_mab.Select(ntb_mab.Text.Length, 0);
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.ToString());
        }
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            // tb_shsanad is reset before closing, so a caller that reads the public field
            // afterwards sees "0".
            tb_shsanad.Text = "0";
            this.Close();
        }
        /// <summary>
        /// Escape closes the form, and Shift+F11 opens the calculator through
        /// myclass.s.showcalculator.
        /// </summary>
        private void haz_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            if (keys != Keys.Escape) { }
            else this.Close();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
        }

        private void mcb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fasletafseal_select();
        }

        /// <summary>
        /// Wired to mcb_pardakht.SelectedIndexChanged despite its name, and also called directly
        /// from haz_Shown. It disables every source, then enables the one for the index: 0 the cash
        /// box, 1 the cheque group with account, due date and description, 2 petty cash, 3 the
        /// cheque group with those three disabled so only bank and serial stay usable.
        /// </summary>
        private void mcb_pardakht_SelectionChangeCommitted(object sender, EventArgs e)
        {
            screen_show();
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 0)
                mcb_sandogh.Enabled = true;
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 1)
            {

                g3.Enabled = true;
                // tb_shomarehesab is enabled but stays read-only from InitializeComponent, so it
                // shows the looked-up account number without being typed into.
                tb_shomarehesab.Enabled = true;
                tb_tovzihat_g2.Enabled = true;
                tb_sarresid.Enabled = true;
                label7.Enabled = true;
                label12.Enabled = true;
                label13.Enabled = true;
            }
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 2)
                mcb_tankhah.Enabled = true;
            if (Convert.ToInt32(mcb_pardakht.SelectedIndex) == 3)
            {

                g3.Enabled = true;
                // For credit cards the account, due date, cheque description and their labels are
                // turned off; bt_sabt_Click does not check these fields for this type.
                tb_shomarehesab.Enabled = false;
                tb_tovzihat_g2.Enabled = false;
                tb_sarresid.Enabled = false;
                label7.Enabled = false;
                label12.Enabled = false;
                label13.Enabled = false;
            }
        }
         
        /// <summary>
        /// Enter acts like Tab: SendKeys moves focus to the next control in tab order, and
        /// SuppressKeyPress keeps the key from reaching the combo box.
        /// </summary>
        private void mcb_pardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_tovzihat_g2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_shomarehesab_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ntb_serial_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_tovzihat_g1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Rejects a non-empty bank text whose value converts to 0. Otherwise it reads the account
        /// number with selector 5 into tb_shomarehesab from column sh of the first row.
        /// mcb_bank_SelectedIndexChanged does a similar lookup with mainclass.DLookup.
        /// </summary>
        private void mcb_bank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_bank.Text.Trim()))
                if (Convert.ToInt32(mcb_bank.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_bank.Focus();
                    return;
                }
            DataTable dt = new DataTable();
            // Selector 5 is sent with the bank id.
            st = 5;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("id", Convert.ToInt32(mcb_bank.SelectedValue));
                SqlDataAdapter apt = new SqlDataAdapter(cmd);
                apt.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "haz_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,mcb_bank_SelectionChangeCommitted()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            tb_shomarehesab.Text = dt.Rows[0]["sh"].ToString();
            
        }

        private void mcb_kol_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mcb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mcb_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mcb_tankhah_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The save button sits to the right of the exit button, so Left moves from save to exit
        /// and Right in bt_enseraf_KeyDown moves back. Handled stops the arrow's default handling.
        /// </summary>
        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
                bt_enseraf.Focus();
                e.Handled = true;
            }
        }

        private void bt_enseraf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt.Focus();
                e.Handled = true;
            }
        }

        private void tb_sarresid_TextChanged(object sender, EventArgs e)
        {

        }

        private void mcb_pardakht_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void haz_Load(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Load runs before haz_Shown, so these are the starting values of a new entry, and an edit
        /// reload overwrites them. tb_fdat and tb_edat are hidden here but still feed fm_date and
        /// em_date when saving.
        /// </summary>
        private void haz_Load_1(object sender, EventArgs e)
        {
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_fdat.Text = mainclass.ShamsiDateNow();
            tb_edat.Text = mainclass.ShamsiDateNow();
            // myclass.s.frm_load receives the form after the dates are filled.
            myclass.s.frm_load(this);
            tb_edat.Visible = false;
            tb_fdat.Visible = false;
            if (!globalvarable.change_sdate)
            {
                // Without permission to change the voucher date the box keeps
                // mainclass.ShamsiDateNow(); haz_Shown disables it too.
                tb_date.ReadOnly = true;
            }
            
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void mcb_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_kol_Leave(object sender, EventArgs e)
        {
            
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_pardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_pardakht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {

        }

        private void mcb_tankhah_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_tankhah_Leave(object sender, EventArgs e)
        {

        }

        private void mcb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {

        }

        private void tb_tovzihat_g1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tovzihat_g1);
        }

        private void tb_tovzihat_g1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_tovzihat_g1);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_behorouf);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_behorouf);
        }

        private void tb_tovzihat_g2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_tovzihat_g2);
        }

        private void tb_tovzihat_g2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_tovzihat_g2);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date);
        }

        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_serial_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(ntb_serial);
        }

        private void ntb_serial_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(ntb_serial);
        }

        private void tb_sarresid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_sarresid);
        }

        private void tb_shomarehesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_shomarehesab);
        }

        private void tb_shomarehesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_shomarehesab);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf);
        }

        private void haz_Leave(object sender, EventArgs e)
        {
        }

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

        private void lbl_date_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(lbl_date);
        }

        private void lbl_date_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(lbl_date);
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

        private void label10_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label10);
        }

        private void label10_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label10);
        }

        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label9);
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label8);
        }

        private void label8_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label8);
        }

        private void label11_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label11);
        }

        private void label11_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label11);
        }

        private void tb_fdat_KeyDown(object sender, KeyEventArgs e)
        {
        
        }

        private void tb_fdat_Leave(object sender, EventArgs e)
        {
        }

        private void tb_edat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_edat_Leave(object sender, EventArgs e)
        {
       }

        private void haz_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so myclass.s.save_form_setting runs before
        /// myclass.s.frm_close.
        /// </summary>
        private void haz_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_shsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_fdat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_edat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// A kol change invalidates the chosen obdato. The obdato list is rebuilt, and through it the
        /// detail list.
        /// </summary>
        private void mcb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            mcb_obdato.SelectedIndex = -1;
            faslemoien_select();

        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the selection is cleared here. The detail list itself is rebuilt when mcb_obdato
            // loses focus or through faslemoien_select.
            mcb_tafseal.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears and disables every source and empties the serial, account and due date, so values
        /// entered for the previous payment type do not carry over. Enabling the controls for the
        /// new type is left to mcb_pardakht_SelectionChangeCommitted.
        /// </summary>
        private void mcb_pardakht_SelectedItemChanged(object sender, EventArgs e)
        {
            mcb_sandogh.SelectedIndex = -1;
            mcb_sandogh.Enabled = false;
            mcb_tankhah.Enabled = false;
            g3.Enabled = false;
            mcb_tankhah.SelectedIndex = -1;
            mcb_bank.SelectedIndex = -1;
            ntb_serial.Text = "";
            tb_shomarehesab.Text = "";
            tb_sarresid.Text = "";
        }

        /// <summary>
        /// Shared Enter handler attached in InitializeComponent to kol, obdato, detail, cash box,
        /// bank, serial, due date, account, the first description box and both date-range boxes.
        /// </summary>
        private void mcb_kol_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_kol_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The designer attaches this handler to the Leave of mcb_kol and also of the hidden
            // tb_fdat and tb_edat. Leaving any of them rebuilds the obdato list, and through it the
            // detail list.
            faslemoien_select();
        }

        /// <summary>
        /// Shared KeyDown handler for mcb_kol, both date-range boxes and the cheque text boxes.
        /// Enter moves on like Tab, and the key itself is suppressed.
        /// </summary>
        private void mcb_kol_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_obdato_SelectedItemChanged(object sender, EventArgs e)
        {
        }

        private void g1_Leave(object sender, EventArgs e)
        {
            
        }

        private void mcb_obdato_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // This rebuilds the detail list for the current kol and obdato and clears its selection.
            // mcb_tafseal's own Leave handler rebuilds nothing.
            fasletafseal_select();
        }

        private void mcb_tankhah_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_obdato_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_tafseal_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_sandogh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_tankhah_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_tankhah_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_bank_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Raised by a user choice, by binding and by the -1 resets in haz_Shown and
        /// mcb_pardakht_SelectedItemChanged. With -1 the account number is cleared; otherwise the
        /// bank's sh is looked up in tafseal by id and shown, which is the value the cheque save
        /// requires to be present and not "0".
        /// </summary>
        private void mcb_bank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mcb_bank.SelectedIndex  == -1)
            {
                tb_shomarehesab.Text = "";
            }
            else
            {
                // The selected value is parsed as the tafseal id and joined into the lookup
                // criteria as text.
                int indx = Convert.ToInt32(mcb_bank.SelectedValue.ToString());
                tb_shomarehesab.Text = mainclass.DLookup("sh", "tafseal", "id=" + indx.ToString());
            }
        }

        private void tb_date_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shomarehesab_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sarresid_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_serial_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_bank_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_tovzihat_g1_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// tb_tovzihat_g1 is multiline, so suppressing Enter means the key moves to the next field
        /// instead of adding a line break.
        /// </summary>
        private void tb_tovzihat_g1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_mab_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter in the amount box moves on to the description like Tab.
        /// </summary>
        private void ntb_mab_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_mab_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// Enter in the date box moves on to the next field in tab order.
        /// </summary>
        private void tb_date_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_date_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tovzihat_g2_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// tb_tovzihat_g2 is multiline too; Enter moves focus on instead of starting a new line.
        /// </summary>
        private void tb_tovzihat_g2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_tovzihat_g2_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


    }
}
