/*
 * Shows the postings and balances for one chosen account selection, which can be a tafseal list
 * entry, a kol or obdato combo item, or an account group. show_report finds which one is selected,
 * checks access and calls sanad_select with the matching st code (3 to 6). sanad_select binds the
 * entries grid and the three breakdown grids on the tabControl2 tabs. Moving to a row in the
 * entries grid loads that row's detail lines into dg_kalaveiw through view_sp. The group tab keeps
 * a per-account sel flag on the server (st 8) and searches it with typed text (st 9). Printing
 * uses Stimulsoft reports, and a Shift key press seen earlier makes the next print open a print
 * dialog instead of printing directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class viewSarfasl : CYVELIN.orginal1
    {
        /// <summary>
        /// Only the (idt, level) constructor sets this to 1, meaning the list was already filled.
        /// When it is still 0, view_Load fills the list itself and selects its first entry.
        /// </summary>
        int flag_load;
        /// <summary>
        /// view_PreviewKeyDown and btn_bedunkoli_KeyDown set this to 1 whenever Shift is down. It
        /// stays 1 until print_rez or print_Stimul_printtotcastreport reads it, opens
        /// frm_PrintDialog and resets it to 0, so only the next print goes to the dialog.
        /// </summary>
        private int shiftstate = 0;        
        /// <summary>
        /// Held false while fill_cast rebinds the list in the constructor and in view_Load. This
        /// keeps lstbx_cast_SelectedValueChanged from clearing the combos on the selection changes
        /// that binding raises.
        /// </summary>
        bool flag_cast = false;
        /// <summary>
        /// Characters accumulated by lstbx_cast_KeyPress for the list search, for example "ab"
        /// becomes the pattern "%ab%". view_Load and the Left and Right keys reset it to "".
        /// </summary>
        string sstr = "";
        /// <summary>
        /// Id handed in by the second constructor, with 0 meaning no preselection. view_Load
        /// selects it in the list when lev is 0, or in cmb_group when lev is 1, and then shows the
        /// report.
        /// </summary>
        int idg = 0;
        int lev = 0;
        /// <summary>
        /// Set to 1 by bt_printkoli_KeyDown and the other button KeyDown handlers. This is a
        /// separate field from shiftstate, and the print methods test shiftstate, not this one.
        /// </summary>
        private int shiftState = 0;
        /// <summary>
        /// Held false while fill_cmbs_sarfasl binds the three combos in view_Load. The
        /// SelectedValueChanged handlers, including cmb_group's st 7 query, then skip the changes
        /// that binding causes.
        /// </summary>
        bool flag_cmb = false;
        /// <summary>
        /// With this constructor idg and flag_load stay 0, so view_Load fills the list and selects
        /// its first entry but shows no report.
        /// </summary>
        public viewSarfasl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the list before the form loads, with flag_cast false during the fill. It stores
        /// the id and level that view_Load uses to preselect an entry or group and show its report.
        /// </summary>
        public viewSarfasl(int idt, int level)
        {
            InitializeComponent();
            flag_cast = false;
            fill_cast();
            flag_cast = true;
            lev = level;
            idg = idt;
            dg_sanadview_sarfasl.Focus();
            // Tells view_Load that the list is already filled, so it does not refill it or reset
            // its selection to the first item.
            flag_load = 1;
        }
        /// <summary>
        /// Exactly one of the four ids is nonzero, as show_report sends it: st 3 with idtaf, 4 with
        /// idkol, 5 with idmoin, 6 with idgroup. Each call replaces the data of all four grids at
        /// once.
        /// </summary>
        public void sanad_select(int idtaf,int idmoin,int idkol,int idgroup, int st)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsarfasl_sp";
                // CommandTimeout is measured in seconds, so the procedure may run for a long time
                // before the command gives up.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idtafseal", idtaf);
                cmd.Parameters.AddWithValue("@idmoin",idmoin);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idgroup",idgroup);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                adapter.Fill(ds);
                // The entries grid is cleared only after Fill has succeeded. If Fill throws, the
                // grids keep the previous account's rows. If the call returns no tables, the
                // entries grid is left empty.
                dg_sanadview_sarfasl.DataSource = null;
                if (ds.Tables.Count > 0)
                {
                    // viewsarfasl_sp returns its result sets as entries, then the kol, obdato and
                    // tafseal balances. The tabs run entries, tafseal, obdato, kol, so tables 1–3
                    // bind in reverse of tab order. Only a count above zero is checked here. A
                    // result with fewer than four tables throws and reaches the general catch,
                    // which logs it without a message box.
                    dg_sanadview_sarfasl.DataSource = ds.Tables[0] ;
                    dg_show_naghd_tafseal_sarfasel.DataSource = ds.Tables[3];
                    dg_show_naghd_obdato_sarfasel.DataSource = ds.Tables[2];
                    dg_show_naghd_kol_sarfasel.DataSource = ds.Tables[1];
                }
                ds.Dispose();
            }
            catch (SqlException Msg)
            {
                // SQL errors are shown to the user and logged. Any other exception is only logged,
                // and the grids keep whatever state they reached before it.
                MessageBox.Show(extention.setlenformsg(Msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(Msg.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Prints the breakdown grid of the current tabControl2 tab: 1 is tafseal, 2 is obdato, 3
        /// is kol. Its only caller, bt_printkoli_Click, calls it when the tab is not 0, because tab
        /// 0 goes through the row-range print instead.
        /// </summary>
        private void print_rez()
        {
            try
            {

                string Report_Name = "";
                DataTable tbl = new DataTable();
                switch (tabControl2.SelectedIndex)
                {
                    case 3:
                        // The template's existence is checked before it is loaded. A missing file
                        // stops the print with a message and does not reach the catch below.
                        if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        Report_Name = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                        // The table to print is built from the grid on the selected tab through
                        // main.get_data_with_sort, not from the DataSet that sanad_select
                        // returned.
                        tbl = main.get_data_with_sort(dg_show_naghd_kol_sarfasel);                        
                        break;                    
                    case 2:
                        if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        Report_Name = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                        tbl = main.get_data_with_sort(dg_show_naghd_obdato_sarfasel);                        
                        break;                    
                    case 1:
                        if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        Report_Name = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                        tbl = main.get_data_with_sort(dg_show_naghd_tafseal_sarfasel);                        
                        break;                    
                }

                string hour,date;
                string title1 = "",title2 = "";                
                RptClass rpt=new RptClass();
                DataTable dt=rpt.Get_title();
                hour = rpt.get_hour();
                date = mainclass.ShamsiDateNow();
                // The report titles come from the first row of Get_title. If it returns no rows,
                // both titles stay as empty strings.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }                

                Stimulsoft.Report.StiReport rep=new Stimulsoft.Report.StiReport();
                rep.Load(Report_Name);                

                // Only components with these five names are changed. Each of them must be a
                // StiText, because a component of another type with one of these names would make
                // the cast throw into the catch.
                foreach (Stimulsoft.Report.Components.StiComponent item in rep.GetComponents())
                {
                    if (item.Name == "txt_hour")
                        ((Stimulsoft.Report.Components.StiText)item).Text = hour;
                    else if (item.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)item).Text = date;
                    else if (item.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)item).Text = title1;
                    else if (item.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)item).Text = title2;
                    else if (item.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)item).Text = "گزارش گردش حساب"; 
                }

                rep.RegData(tbl);
                printer_Option.Set_Stimuls_printer_Option1(rep);
                // When Shift was pressed earlier, the report opens in frm_PrintDialog and the flag
                // is cleared so the following print goes straight to the printer.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rep);
                    myclass.s.showf(frm);
                }
                else
                {


                    // When IPC returns 0 or less, nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        rep.PrinterSettings.ShowDialog = false;
                        rep.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, including loading the template or registering its data, shows the
                // printer message and is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Binds lstbx_tafseal to the st 1 result filtered by the pattern in tb_search_cast, with
        /// "id" as the value and "nam" as the text. Callers set flag_cast false around the first
        /// fill so the binding does not clear the combos.
        /// </summary>
        public void fill_cast()
        {
            // An empty search box is replaced by "%%", the same value view_Load and the Left and
            // Right keys put there.
            if (string.IsNullOrEmpty(tb_search_cast.Text))
            {
                tb_search_cast.Text = "%%";
            }
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsarfasl_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st",1);
                cmd.Parameters.AddWithValue("@sstr", mainclass.uch(tb_search_cast.Text));
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                adapter.Fill(ds);
                // Setting DataSource raises SelectedValueChanged on the list. When flag_cast is
                // true, as it is during typed searches, that can clear the kol, obdato and group
                // combos.
                lstbx_tafseal.DataSource =ds.Tables[0];
                lstbx_tafseal.ValueMember = "id";
                lstbx_tafseal.DisplayMember = "nam";
                ds.Dispose();

            }
            catch (SqlException ex)
            {
                MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cast()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// st 2 returns three tables, and indexing them throws into the general catch, which only
        /// logs, if fewer come back. view_Load calls this with flag_cmb false and then resets the
        /// kol and obdato selections.
        /// </summary>
        public void fill_cmbs_sarfasl()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsarfasl_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                adapter.Fill(ds);
                
                // DisplayMember and ValueMember are set before DataSource so each combo binds once
                // with the right columns. st 2 returns the obdato, kol and group lists in that
                // order.
                cmb_smoin.DisplayMember = "msharh";
                cmb_smoin.ValueMember = "id";
                cmb_smoin.DataSource = ds.Tables[0];

                cmb_skol.DisplayMember = "sharh";
                cmb_skol.ValueMember = "id";
                cmb_skol.DataSource = ds.Tables[1];

                cmb_group.DisplayMember = "nam";
                cmb_group.ValueMember = "id";                                
                cmb_group.DataSource = ds.Tables[2];

                ds.Dispose();

            }
            catch (SqlException ex)
            {
                MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbs_sarfasl()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Does nothing when no list entry is selected. Otherwise it opens viewtot modally with the
        /// selected id in its Tag and disposes it after the dialog closes.
        /// </summary>
        private void bt_listentkhabi_Click(object sender, EventArgs e)
        {
            if (lstbx_tafseal.SelectedIndex != -1)
            {
                Form v = new viewtot();
                v.Tag = Convert.ToInt32(lstbx_tafseal.SelectedValue);
                myclass.s.showf_showdialog(v);
                v.Dispose();
                   
            }

        }
        private void bt_pardakhtaghsati_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// The permission check runs on Shown, which comes after view_Load. The queries in Load
        /// have therefore already run when a user without permission 307 is shown the message and
        /// the form closes.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(307))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ntb_pardakhtnaghd_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void ntb_checkvagozari_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void view_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// view_Load turns on KeyPreview, so Escape pressed in any child control reaches this
        /// handler and closes the form.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// This handler is attached to the form and to many of its controls. Shift sets shiftstate,
        /// and the value stays latched until a print method reads and clears it. Escape closes the
        /// form.
        /// </summary>
        private void view_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftstate = 1;

            }
            if (e.KeyCode == Keys.Escape)
                this.Close();


        }
        private void lb_hazine_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Bound to F10 in the entries grid. It sends bank_sp st 4 with the id of the current row
        /// and then sets that row's bank_asi cell to 1 in the grid, without reloading from the
        /// database.
        /// </summary>
        private void fn_tayid()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int rw = 0;
            int idsanad = 0;
            // idsanad stays 0 when the grid has no rows or the current row's id is 0, and either
            // case only shows the "select a row" message.
            if (dg_sanadview_sarfasl.RowCount!=0)
                idsanad = Convert.ToInt32(dg_sanadview_sarfasl.GetRow().Cells["id"].Value);
            int stt = 4;
            if (idsanad==0)
            {
                MessageBox.Show("لطفا يك ردیف را براي تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {                
                rw = dg_sanadview_sarfasl.Row;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "bank_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", stt);
                    cmd.Parameters.AddWithValue("@id", idsanad);
                    cmd.ExecuteNonQuery();
                    // The grid cell is updated only after ExecuteNonQuery returns. A failed call
                    // leaves bank_asi unchanged in the grid.
                    dg_sanadview_sarfasl.GetRow().Cells["bank_asi"].Value = 1;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), stt.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), stt.ToString());
                }
                finally
                {
                    // The connection is closed whether the call succeeds or fails.
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Bound to F11 and the reverse of fn_tayid. It sends bank_sp st 5 for the current row's id
        /// and sets bank_asi to 0 in the grid after the call succeeds.
        /// </summary>
        private void fn_bar_tayid()
        {
            int rw = 0;
            int idsanad = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            if (dg_sanadview_sarfasl.RowCount != 0)
                idsanad= Convert.ToInt32(dg_sanadview_sarfasl.GetRow().Cells["id"].Value);
            int stt = 5;
            if (idsanad==0)
            {
                MessageBox.Show("لطفا يك حساب را براي حذف تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                rw = dg_sanadview_sarfasl.Row;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "bank_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", stt);
                    cmd.Parameters.AddWithValue("@id", idsanad);
                    cmd.ExecuteNonQuery();
                    dg_sanadview_sarfasl.GetRow().Cells["bank_asi"].Value = 0;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), stt.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), stt.ToString());
                }
                finally
                {
                    conn.Close();
                }

            }
        }
        private void dg_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            // All of the keys below need a current row, so they are ignored while the grid has no
            // records.
            if (dg_sanadview_sarfasl.RecordCount <= 0)
                return;
            // Shift+F8 opens the asnad form modally, with its number box filled from the current
            // row's numfact, and disposes the form when it closes.
            if (e.Shift && e.KeyCode == Keys.F8)
            {
                string stxt = dg_sanadview_sarfasl.GetRow().Cells["numfact"].Value.ToString();
                asnad typeasnad = new asnad();
                typeasnad.tb_shsanad_asnad.Text = stxt;
                myclass.s.showf_showdialog(typeasnad);
                typeasnad.Dispose();
            }
            else
            {
                // Enter picks the row range for a print. The first Enter copies radifid2 into
                // ntb_az and shows ntb_ta, and the next Enter copies radifid2 into ntb_ta. For
                // example, Enter on row 12 and then on row 30 prints rows 12 to 30 when Tag is
                // "1".
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    // ntb_ta is tested before ntb_az. Because of that order, the Enter that makes
                    // ntb_ta visible does not also fill it on the same key press.
                    if (ntb_ta.Visible)
                    {
                        ntb_ta.Text = Convert.ToString(dg_sanadview_sarfasl.GetValue("radifid2"));
                        // Only Tag "1", set by bt_printkoli_Click, prints and then hides both
                        // boxes. With Tag "2" the boxes stay visible, and each later Enter sets
                        // both of them to the current row.
                        if ((string)this.Tag == "1")
                        {
                            this.print_totcast();
                            ntb_az.Text = "";
                            ntb_az.Visible = false;
                            ntb_ta.Text = "";
                            ntb_ta.Visible = false;
                        }
                    }
                    if (ntb_az.Visible)
                    {
                        ntb_az.Text = dg_sanadview_sarfasl.GetValue("radifid2").ToString();
                        ntb_ta.Visible = true;
                        ntb_ta.Enabled = true;
                    }
                }
                // Pause removes any sorting the user applied to the entries grid.
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_sanadview_sarfasl);
                if (e.KeyCode == Keys.F10)
                {
                    fn_tayid();
                }
                if (e.KeyCode == Keys.F11)
                {
                    fn_bar_tayid();
                }
            }

        }
        private void dg_sanad_CursorChanged(object sender, EventArgs e)
        {

        }

        private void bt_printkoli_Click(object sender, EventArgs e)
        {
            // On a breakdown tab the click prints that tab's grid straight away. On the entries
            // tab it starts the Enter-driven range picking in dg_sanad_KeyDown instead.
            if (tabControl2.SelectedIndex != 0)
            {
                print_rez();

            }
            else
            {
                ntb_az.Visible = true;
                ntb_az.Enabled = true;
                // Tag "1" is what later tells dg_sanad_KeyDown to call print_totcast once both
                // range ends are chosen.
                this.Tag = "1";
                dg_sanadview_sarfasl.Focus();
            }
            
        }
        private void dg_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Starts the same range picking as bt_printkoli_Click but sets Tag "2". dg_sanad_KeyDown
        /// does not print for that value.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            this.Tag = "2";
            dg_sanadview_sarfasl.Focus();
        }
        /// <summary>
        /// ltype tells the report which selection lid comes from: 1 list, 2 obdato, 3 kol, 4 group.
        /// This method checks obdato before kol, while show_report checks kol first, so the two agree
        /// only while at most one selection exists. With nothing selected it sends ltype 1 and lid
        /// 0.
        /// </summary>
        private void print_totcast()
        {
            try
            {
                string appPath;
                appPath = rpti.Getpath();
                RptClass rpt = new RptClass();
                DataTable dt = rpt.Get_title();
                int ltype = 1;
                int lid = 0;
                string lst = "";
                if (lstbx_tafseal.SelectedIndex != -1)
                {
                    ltype = 1;
                    lst = lstbx_tafseal.Text;
                    lid = Convert.ToInt32(lstbx_tafseal.SelectedValue);

                }
                else if (cmb_smoin.SelectedIndex != -1)
                {
                    ltype = 2;
                    lst = cmb_smoin.Text;
                    lid = Convert.ToInt32(cmb_smoin.SelectedValue);
                }
                else if (cmb_skol.SelectedIndex != -1)
                {
                    ltype = 3;
                    lst = cmb_skol.Text;
                    lid = Convert.ToInt32(cmb_skol.SelectedValue);
                }
                else if (cmb_group.SelectedIndex != -1)
                {
                    ltype = 4;                    
                    lst = cmb_group.Text;
                    lid = Convert.ToInt32(cmb_group.SelectedValue);
                }

                DataSet ds;
                // Both range boxes are read through Convert.ToDecimal and then converted to an
                // int. Empty text throws a FormatException, which the catch shows as a message.
                ds = rpt.printtotcast_sumnumb_sarfasl(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), ltype, lid);

                string salert = ":چاپ حساب هاي كلي سرفصل ";
                string title1 = "";
                string title2 = "";
                decimal sumf=0;
                decimal sumkharid=0;
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                // The two totals are read only when exactly two tables come back. A missing table
                // or an empty table leaves the matching sum at 0.
                if (ds.Tables.Count == 2)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        sumf = Convert.ToDecimal(ds.Tables[0].Rows[0]["sumf"]);
                    if (ds.Tables[1].Rows.Count > 0)
                        sumkharid = Convert.ToDecimal(ds.Tables[1].Rows[0]["sumkharid"]);
                }

                // The report parameters use the same list text lst that was taken from the chosen
                // selection above. The data is then requested again for the same range, ltype and
                // lid before the report DataSet is filled.
                rpt.printtot_parameter(salert, lst, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, sumf, sumkharid);

                rpt.printtotcast_sarfasl(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)),Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)),ltype,lid);
                DataSet pds = rpt.fill_report_totcast();
                // The template path is built from rpti.Getpath without an existence check. A
                // missing file fails inside print_Stimul_printtotcastreport, which shows and logs
                // the error.
                print_Stimul_printtotcastreport(pds, appPath + "\\stiReports\\printtotcastreport_portrait_sarfasl.mrt");
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Follows the same Shift-or-direct rule as print_rez. It uses Set_Stimuls_printer_Option,
        /// while print_rez calls Set_Stimuls_printer_Option1.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.Load(reportName);                
                stireport.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(stireport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(stireport);
                    myclass.s.showf(frm);
                }
                else if (printer_Option.IPC() > 0)
                {
                    stireport.PrinterSettings.ShowDialog = false;
                    stireport.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Each time the current row changes, this loads that row's detail lines into dg_kalaveiw
        /// through view_sp st 3, keyed by the row's numfact and idtafseal, with idchk fixed at 0.
        /// </summary>
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());     
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                // When there is no current row or numfact cannot be converted, the general catch
                // only logs the error and dg_kalaveiw keeps its previous rows.
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview_sarfasl.GetRow().Cells["numfact"].Value));
                cmd.Parameters.AddWithValue("@idchk", 0);
                cmd.Parameters.AddWithValue("@idcast",dg_sanadview_sarfasl.GetRow().Cells["idtafseal"].Value);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // The grid is cleared only after Fill succeeds, so a failed query leaves the old
                // detail lines on screen.
                dg_kalaveiw.DataSource=null;
                dg_kalaveiw.DataSource = (object)ds.Tables[0];
                conn.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_sanadview_sarfasl);
        }
        private void dg_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_sanadview_sarfasl);
        }
        private void dg_kala_Enter(object sender, EventArgs e)
        {
            
        }
        private void dg_kala_Leave(object sender, EventArgs e)
        {
            
        }
        private void dg_bank_Enter(object sender, EventArgs e)
        {
            
        }
        private void dg_bank_Leave(object sender, EventArgs e)
        {
            
        }
        private void tb_nam_Enter(object sender, EventArgs e)
        {
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void bt_printkoli_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printkoli);
        }
        private void bt_printkoli_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printkoli);
        }
        private void bt_pardakhtaghsati_Enter(object sender, EventArgs e)
        {
            
        }
        private void bt_pardakhtaghsati_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see Escape before any child control handles it.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            rpti.userset();
            // Saved grid layouts are applied only when the global grid_setting option is on.
            // dg_kalaveiw is included, but the three breakdown grids are not.
            if (globalvarable.grid_setting)
            {
                dg_sanadview_sarfasl.LoadComponentSettings();
                dg_kalaveiw.LoadComponentSettings();
                dg_sel_group.LoadComponentSettings();
            }            
            sstr = "";
            tb_search_cast.Text = "%%";
            flag_cmb = false;
            fill_cmbs_sarfasl();
            flag_cmb = true;
            // Binding leaves the first item of each combo selected, and these resets put kol and
            // obdato back to none. flag_cmb is true again, so the handlers run, but their
            // SelectedIndex >= 0 test keeps them from acting.
            cmb_skol.SelectedIndex = -1;
            cmb_smoin.SelectedIndex = -1;
            myclass.s.frm_load(this);
            
            // When idg is set, the preselection happens after the combos are bound and reset, so
            // show_report sees only the selection made here.
            if (idg != 0)
            {
                
                if (lev == 0)
                {
                    // flag_cast was left true by the constructor, so this selection also clears
                    // the combos through lstbx_cast_SelectedValueChanged before show_report runs
                    // with st 3.
                    lstbx_tafseal.SelectedValue = idg;
                    show_report();
                }
                if (lev == 1)
                {
                    lstbx_tafseal.SelectedIndex = -1;
                    // flag_cmb is true here, so setting the group runs
                    // cmb_group_SelectedValueChanged, which loads dg_sel_group with st 7 before
                    // show_report runs with st 6.
                    cmb_group.SelectedValue = idg;
                    show_report();
                }
            }
            if (flag_load == 0)
            {
                flag_cast = false;
                fill_cast();
                flag_cast = true;
                lstbx_tafseal.SelectedIndex = 0;
                // The handler is called directly so the combos are cleared even if setting index 0
                // raises no change event, for example when binding already selected the first
                // item.
                lstbx_cast_SelectedValueChanged(sender, e);
            }
        }
        private void view_Leave(object sender, EventArgs e)
        {
        }
        private void dg_sanad_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        private void dg_sanad_DoubleClick(object sender, EventArgs e)
        {
        }
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings form modelessly for the entries grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(dg_sanadview_sarfasl);
                g.Show();
            }
        }
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void ntb_pardakhtnaghd_Enter(object sender, EventArgs e)
        {
        }
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(ntb_az);
            myclass.s.enter(sender);

        }
        private void ntb_checkvagozari_Enter(object sender, EventArgs e)
        {
        }
        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(ntb_ta);
            myclass.s.enter(sender);

        }
        private void ntb_pardakhtteychk_Enter(object sender, EventArgs e)
        {
        }
        private void ntb_pardakhtnaghdi2_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shift latches shiftstate, the field the print methods read.
        /// </summary>
        private void btn_bedunkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftstate = 1;
        }
        private void dg_sanadview_CellEdited(object sender, ColumnActionEventArgs e)
        {
        }

        private void ntb_az_Click(object sender, EventArgs e)
        {

        }

        private void ntb_ta_Click(object sender, EventArgs e)
        {

        }

        private void cmb_cast_KeyDown(object sender, KeyEventArgs e)
        {           
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_sanadview_sarfasl.Focus();

            }
        }

        private void ntb_pardakhtnaghd_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When a list entry becomes selected, this clears the three combos so that only one
        /// selection is left for show_report and print_totcast.
        /// </summary>
        private void lstbx_cast_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_cast)
            {
                if (lstbx_tafseal.SelectedIndex >= 0)
                {
                    cmb_smoin.SelectedIndex = -1;
                    cmb_skol.SelectedIndex = -1;
                    // Clearing cmb_group runs its own SelectedValueChanged handler when the index
                    // really changes. With flag_cmb true, that handler still queries st 7 with
                    // idgroup -1 and rebinds dg_sel_group.
                    cmb_group.SelectedIndex = -1;
                }                
            }
        }

        private void lstbx_cast_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Left and Right drop the typed search and reload the full list.
                case Keys.Left:
                case Keys.Right:
                    sstr = "";
                    tb_search_cast.Text = "%%";
                    fill_cast();
                    break;
                // Enter shows the report for the selected entry and moves focus to the entries
                // grid. The key is suppressed so the list does not handle it as well.
                case Keys.Enter:
                    show_report();
                    e.SuppressKeyPress = true;
                    dg_sanadview_sarfasl.Focus();
                    break;
                case Keys.Up:
                        break;
            }
        }
        private void lstbx_cast_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A character is appended only if it passes both tests, which leaves 128 to 254 and
            // 1515 to 1740. ASCII letters and digits fail the outer test. Each accepted character
            // requeries the list from the database.
            if ((e.KeyChar >= 127 && e.KeyChar <= 255) || (e.KeyChar >= 1514 && e.KeyChar <= 1741))
            {
                if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
                {
                    sstr += e.KeyChar;
                    tb_search_cast.Text = "%" + sstr + "%";
                    fill_cast();
                }
            }
        }

        /// <summary>
        /// Shift on this button also reaches view_PreviewKeyDown, which sets shiftstate. This
        /// handler sets only shiftState.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftState = 1;

        }

        private void bt_printlistkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftState = 1;

        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftState = 1;
        }

        /// <summary>
        /// Selecting an obdato item clears the list and the other combos. Setting them to -1
        /// re-enters their handlers, where the SelectedIndex &gt;= 0 test stops kol and the list
        /// from doing more.
        /// </summary>
        private void cmb_smoin_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_cmb)
            {
                if (cmb_smoin.SelectedIndex >= 0)
                {
                    lstbx_tafseal.SelectedIndex = -1;
                    cmb_skol.SelectedIndex = -1;
                    cmb_group.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Selecting a kol item clears the list, obdato and group, the same way the obdato handler
        /// does.
        /// </summary>
        private void cmb_skol_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_cmb)
            {
                if (cmb_skol.SelectedIndex >= 0)
                {
                    lstbx_tafseal.SelectedIndex = -1;
                    cmb_smoin.SelectedIndex = -1;
                    cmb_group.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Enter runs the report for whatever selection is current, not only this combo's, and
        /// moves focus to the entries grid.
        /// </summary>
        private void cmb_skol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                show_report();
                dg_sanadview_sarfasl.Focus();
            }
        }

        private void cmb_smoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                show_report();
                dg_sanadview_sarfasl.Focus();
            }
        }

        /// <summary>
        /// Exports the grid of the current tabControl2 tab. Any other index exports nothing.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            switch (tabControl2.SelectedIndex)
            {
                case 0:
                    myclass.s.sendToExcell(dg_sanadview_sarfasl);
                    break;
                case 1:
                    myclass.s.sendToExcell(dg_show_naghd_tafseal_sarfasel);
                    break;
                case 2:
                    myclass.s.sendToExcell(dg_show_naghd_obdato_sarfasel);
                    break;
                case 3:
                    myclass.s.sendToExcell(dg_show_naghd_kol_sarfasel);
                    break;
            }
        }

        /// <summary>
        /// Saves the form's settings before it closes, while its controls still exist.
        /// </summary>
        private void viewSarfasl_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// Reports on the first selection found in the order list, kol, obdato, group. The
        /// SelectedValueChanged handlers keep at most one of them selected. When cup2 denies the
        /// account, sanad_select is not called.
        /// </summary>
        private void show_report()
        {
            if (lstbx_tafseal.SelectedIndex >= 0)
            {
                int idt = 0;
                idt = Convert.ToInt32(lstbx_tafseal.SelectedValue);
                // When cup2 denies the account, the entries grid is bound to a query that matches
                // id -1, which leaves it with no rows. The breakdown grids keep the previous
                // account's data.
                if (!mainclass.cup2(idt, 3, 0, 1))
                {
                    DataSet ds0;
                    ds0 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                    dg_sanadview_sarfasl.DataSource = ds0.Tables[0];

                }
                else
                {
                    sanad_select(Convert.ToInt32(idt), 0, 0, 0, 3);
                    // MoveLast puts the cursor on the final entry. That raises SelectionChanged,
                    // which loads the detail lines for that row.
                    if (dg_sanadview_sarfasl.RowCount > 0)
                        dg_sanadview_sarfasl.MoveLast();
                    // Clearing the other selections after the report keeps exactly one of them set
                    // for a later print_totcast.
                    cmb_smoin.SelectedIndex = -1;
                    cmb_skol.SelectedIndex = -1;
                    cmb_group.SelectedIndex = -1;
                }
            }
            else if (cmb_skol.SelectedIndex >= 0)
            {
                int idkol = 0;
                idkol = Convert.ToInt32(cmb_skol.SelectedValue);
                if (!mainclass.cup2(idkol,1, 0, 1))
                {
                    DataSet ds0;
                    ds0 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                    dg_sanadview_sarfasl.DataSource = ds0.Tables[0];
                }
                else
                {
                    sanad_select(0, 0, idkol, 0, 4);
                    if (dg_sanadview_sarfasl.RowCount > 0)
                        dg_sanadview_sarfasl.MoveLast();
                    lstbx_tafseal.SelectedIndex = -1;
                    cmb_smoin.SelectedIndex = -1;
                    cmb_group.SelectedIndex = -1;
                }                
            }
            else if (cmb_smoin.SelectedIndex >= 0)
            {
                int idmoin = 0;
                idmoin = Convert.ToInt32(cmb_smoin.SelectedValue);

                if (!mainclass.cup2(idmoin,2, 0, 1))
                {
                    DataSet ds0;
                    ds0 = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                    dg_sanadview_sarfasl.DataSource = ds0.Tables[0];
                }
                else
                {
                    sanad_select(0, idmoin, 0, 0, 5);
                    if (dg_sanadview_sarfasl.RowCount > 0)
                        dg_sanadview_sarfasl.MoveLast();
                    lstbx_tafseal.SelectedIndex = -1;
                    cmb_skol.SelectedIndex = -1;
                    cmb_group.SelectedIndex = -1;
                }                
            }
            else if (cmb_group.SelectedIndex >= 0)
            {
                int idgroup = 0;
                idgroup = Convert.ToInt32(cmb_group.SelectedValue);
                // The group branch runs no cup2 check and clears dg_kalaveiw before loading with
                // st 6.
                dg_kalaveiw.DataSource = null;                
                sanad_select(0, 0, 0,idgroup,  6);
                if (dg_sanadview_sarfasl.RowCount > 0)
                    dg_sanadview_sarfasl.MoveLast();
                lstbx_tafseal.SelectedIndex = -1;
                cmb_skol.SelectedIndex = -1;
                cmb_smoin.SelectedIndex = -1;
            }
        }


        private void btn_view_Click(object sender, EventArgs e)
        {
            // The detail grid is cleared first, so no detail lines from the previous account
            // remain when the new report loads no rows.
            dg_kalaveiw.DataSource = null;
            show_report();
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs from btn_show_sabt and from a double click on the entries grid. It opens the asnad
        /// form modelessly for the current row's numfact, but only when cup(0) allows it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Returns quietly when the grid is empty or has no current row, so GetRow is not read.
            if (dg_sanadview_sarfasl.RowCount == 0)
                return;
            if (dg_sanadview_sarfasl.Row < 0)
                return;
            int num = Convert.ToInt32(dg_sanadview_sarfasl.GetRow().Cells["numfact"].Value.ToString());
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                asnad f = new asnad(num);
                myclass.s.showf(f);
            }
        }

        private void dg_sanadview_sarfasl_DoubleClick(object sender, EventArgs e)
        {
            uiButton1_Click(sender, e);
        }

        /// <summary>
        /// Keeps the group selection exclusive and refreshes dg_sel_group with st 7 on every change
        /// while flag_cmb is true. When no group is selected, pm stays -1 and that value is sent.
        /// </summary>
        private void cmb_group_SelectedValueChanged(object sender, EventArgs e)
        {
            int pm = -1;
            if (flag_cmb)
            {
                if (cmb_group.SelectedIndex >= 0)
                {
                    pm = Convert.ToInt32(cmb_group.SelectedValue);
                    // These resets run only for a real group selection. The st 7 query below runs
                    // in both cases.
                    lstbx_tafseal.SelectedIndex = -1;
                    cmb_skol.SelectedIndex = -1;
                    cmb_smoin.SelectedIndex = -1;
                }

                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewsarfasl_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 7);
                    cmd.Parameters.AddWithValue("@idgroup",pm);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    ds.Clear();
                    adapter.Fill(ds);
                    
                    dg_sel_group.DataSource = ds.Tables[0];
                    

                    ds.Dispose();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "7");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        /// <summary>
        /// Refreshes dg_sel_group with st 9 using sstr2 wrapped in "%". For example, sstr2 "ab"
        /// sends "%ab%". The local sstr hides the field of the same name, so the list search is not
        /// affected.
        /// </summary>
        private void search_group()
        {
            string sstr = "%" + sstr2 + "%";
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsarfasl_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                adapter.Fill(ds);

                dg_sel_group.DataSource = ds.Tables[0];


                ds.Dispose();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,search_group()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after a cell of the group grid is committed. It stores the row's sel state at once,
        /// with "True" stored as 1 and anything else as 0.
        /// </summary>
        private void dg_sel_group_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            if (dg_sel_group.Row < 0)
                return;
            // A null id or sel value throws here. The exception is not caught in this handler.
            int record = Convert.ToInt32(dg_sel_group.GetValue("id").ToString());
            int pz;
            string  str1 = dg_sel_group.GetValue("sel").ToString();
            if (str1 == "True")
            {
                pz = 1;
            }
            else
            {
                pz = 0;
            }
            set_sel(record, pz);
                       
        }

        /// <summary>
        /// Writes one account's sel flag through st 8. Failures are shown and logged, and the grid
        /// is not reloaded.
        /// </summary>
        private void set_sel(int id,int sel)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsarfasl_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@id",id);
                cmd.Parameters.AddWithValue("@sel",sel);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsarfasl_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void cmb_group_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Emptying the group text truncates tmp_group_view on the server, which removes every row
        /// in it, and unbinds dg_sel_group.
        /// </summary>
        private void cmb_group_TextChanged(object sender, EventArgs e)
        {
            if (cmb_group.Text == "")
            {
                

                mainclass.runsql("truncate table tmp_group_view");
                dg_sel_group.DataSource = null;
                
            }
        }

        private void cmb_skol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_smoin_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void lstbx_tafseal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_skol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_smoin_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void lstbx_tafseal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
           

            myclass.s.leave(sender);

        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);

        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_kalaveiw_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX g = (GridEX)sender;
                frmgridxsetting gs = new frmgridxsetting(g);
                gs.Show();
            }

        }

        private void dg_sel_group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX g = (GridEX)sender;
                frmgridxsetting gs = new frmgridxsetting(g);
                gs.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this); 

        }

        /// <summary>
        /// ResumeLayout is called on each resize without a matching SuspendLayout in this handler.
        /// </summary>
        private void viewSarfasl_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();  
        }

        /// <summary>
        /// btn_show_sabt reads rows of the entries grid, so it is enabled only on tab 0.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                btn_show_sabt.Enabled = true;
                
                
            }
            else
            {
                btn_show_sabt.Enabled = false;
            }
        }

        /// <summary>
        /// Clears sel for every row now shown in dg_sel_group, with one st 8 call per row, so 50
        /// rows means 50 calls. It then reruns search_group with the current sstr2 to show the
        /// stored flags.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            int idrec;

            for (int i = 0; i < dg_sel_group.RowCount; i++)
            {
                idrec = Convert.ToInt32(dg_sel_group.GetRow(i).Cells["id"].Value.ToString());
                set_sel(idrec, 0);               
            }
            search_group();
        }

        /// <summary>
        /// The same loop as the clear-all button, but it sets every shown row's sel flag to 1
        /// before refreshing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            int idrec;
            for (int i = 0; i < dg_sel_group.RowCount; i++)
            {
                idrec = Convert.ToInt32(dg_sel_group.GetRow(i).Cells["id"].Value.ToString());
                set_sel(idrec, 1);
                
            }
            search_group();
        }

        /// <summary>
        /// Each accepted key adds to sstr2 and runs a new st 9 search. The accepted keys are ASCII
        /// letters, 40 to 57 except 47, 128 to 254 and 1515 to 1740.
        /// </summary>
        private void dg_sel_group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                sstr2 +=  e.KeyChar.ToString();
                search_group();
                
            }
        }
        /// <summary>
        /// The search text for the group grid, kept apart from sstr, which belongs to the tafseal
        /// list. Only the Left key in dg_sel_group resets it.
        /// </summary>
        private string sstr2 = "";

        private void dg_sel_group_KeyDown(object sender, KeyEventArgs e)
        {
            // Left clears the group search and reloads the grid with the pattern "%%".
            if (e.KeyCode == Keys.Left)
            {
                sstr2 = "";
                search_group();
            }
        }

        private void cmb_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter in the group combo moves focus on as a Tab instead of calling show_report,
                // unlike the kol and obdato combos.
                SendKeys.Send("{Tab}");
            }
        }

    }
}
