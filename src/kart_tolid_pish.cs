/*
 * Runs the production pre-card screen: every database step goes through the stored procedure
 * kart_tolid_pish_sp, and the @st value picks the operation. The card grid dg_kart_tolid is the
 * hub. Its selected row's "idtot" value feeds the used-items load (st 4), the cost-line load (st
 * 8) and the totals (st 9), and every add, delete, renumber (st 14), print and save acts on that
 * card. The item list comes from st 20, filtered by a pattern built from keys typed into that
 * grid. It stays empty until Load sets first_open. Conversion of the selected card uses its "id"
 * column and runs st 17, 18 and 19 in order, stopping at the first check that fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace CYVELIN
{
    public partial class kart_tolid_pish : Form
    {
       /// <summary>
       /// Index to select in cmb_type, set by the parameterized constructor and applied in Load
       /// only after first_open is set. cmb_type holds three items, so only 0, 1 and 2 select an
       /// item.
       /// </summary>
       int type_tabdil1 = 0;
       /// <summary>
       /// Stays 0 until near the end of Load. While it is 0, refresh_dg_detail_free returns at
       /// once, so the early refresh calls in Load query nothing.
       /// </summary>
       int first_open = 0;
       /// <summary>
       /// Keeps the idsanad passed to the parameterized constructor.
       /// </summary>
       int idsanadtmp = 0;
       /// <summary>
       /// Characters typed into dg_list_detail_kart, added one by one in
       /// dg_list_detail_free_KeyPress and reset to "" by the arrow keys and Return. It starts as
       /// null, and string concatenation treats null as empty, so the first key 'a' makes it "a".
       /// </summary>
       public string sstr;
       /// <summary>
       /// Typed-text buffer paired with tb_search2; dg_list_prc_free_KeyDown resets it together
       /// with that box.
       /// </summary>
       public string sstr2;
       /// <summary>
       /// Grows by one character for each key that dg_sarfasl_kart_KeyPress accepts; it starts
       /// empty.
       /// </summary>
       string sstr3 = "";


        public kart_tolid_pish()
        {
            InitializeComponent();
            // KeyPreview lets the form's KeyDown handler see Escape before the focused control
            // does, so Escape closes the form from any field.
            this.KeyPreview = true;
        }
        /// <summary>
        /// Opens the form already tied to a production run. The id and quantity go into hidden
        /// read-only boxes, and the conversion type becomes the cmb_type index that Load applies
        /// later.
        /// </summary>
        public kart_tolid_pish(int idtolid, decimal numb, int type_tabdil, string dat,int idsanad,int reftmp)
        {
            InitializeComponent();
            this.KeyPreview = true;
            tb_idtolid.Text = idtolid.ToString();
            tb_numb_tolid.Text = numb.ToString();


            // The int passes through mainclass.Nz as text, with "0" as its fallback, and is
            // converted back before it is stored.
            type_tabdil1 = Convert.ToInt32(mainclass.Nz(type_tabdil.ToString(), "0"));
            cmb_type.Enabled = false;

            // This date only lasts until Load runs: Load writes today's date into tb_date, and
            // selecting a card writes that card's "dat" value into it.
            tb_date.Text = dat;
            idsanadtmp = idsanad;

            // ntb_ref is hidden. chk_data sets it back to "0" if its text is found empty.
            ntb_ref.Text = reftmp.ToString();

        }
        private void fill_cmb_obdato()
        {

        }
        private void fill_cmb_tafseal(int idm)
        {
        }

        /// <summary>
        /// Loads the selectable item list into dg_list_detail_kart through st 20, passing a search
        /// pattern wrapped in '%'. It does nothing until Load has set first_open.
        /// </summary>
        public void refresh_dg_detail_free()
        {
            if (first_open == 0)
                return;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dt = new DataSet();
            try
            {
              // This local hides the field of the same name and wraps tb_search.Text again. For
              // example, after typing "ab" the box holds "%ab%", so "%%ab%%" is sent. After a
              // cmb_type change clears the box, "%%" is sent.
              string  sstr = "%" + tb_search.Text + "%";
              // The fixed operation selector for the item list query.
              int st = 20;

                conn.Open();
                SqlCommand SqlCom;
                SqlCom = conn.CreateCommand(); 
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.CommandText = "kart_tolid_pish_sp";
                SqlCom.Parameters.AddWithValue("@st", st);
                SqlCom.Parameters.AddWithValue("@sstr", sstr);

                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();
            }

            // Binding happens after the finally block, so the grid only receives the table once
            // the fill is complete and the connection has been closed.
            dg_list_detail_kart.DataSource = dt.Tables[0];

            dt.Dispose();
        }

        /// <summary>
        /// Loads the items already used on the selected card into dg_used_detail_kart (st 4) and
        /// refreshes the summary totals. It then enables or disables cmb_type depending on whether
        /// that list is empty.
        /// </summary>
        public void fill_prcdg_free()
        {

            // With no card selected there is no "idtot" to read, so nothing is loaded.
            if (dg_kart_tolid.Row < 0)
                return;

            int st;
            int idsanad ;
            idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                 // Operation selector for the card's used items; its only parameter is the card's
                 // idsanad.
                 st = 4;

                DataSet dt = new System.Data.DataSet();
                dt.Clear();
                conn.Open();
                SqlCommand SqlCom;
                SqlCom = conn.CreateCommand(); 
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.CommandText = "kart_tolid_pish_sp";
                SqlCom.Parameters.AddWithValue("@st", st);
                SqlCom.Parameters.AddWithValue("@idsanad",idsanad );

                SqlDataAdapter da = new SqlDataAdapter(SqlCom);

                da.Fill(dt);

                dg_used_detail_kart.DataSource = dt.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();

            }
            // The totals are reloaded after the item list so the summary tab matches the rows just
            // shown.
            refresh_kholasa();

            // Once a card has used items its conversion type is locked; it can only be changed
            // while the list is empty. cmb_type is hidden in the designer, so this only affects
            // its enabled state.
            if (dg_used_detail_kart.RowCount != 0)
            {
                cmb_type.Enabled = false;

            }
            else
            {
                cmb_type.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the form when it opens. The order matters: most refreshes run before first_open
        /// is set, and the item list is only really loaded by the calls after it.
        /// </summary>
        private void free_tolid_Load(object sender, EventArgs e)
        {
            // When the permission check fails, the form closes and returns before any query or
            // setting is loaded.
            if (!mainclass.cup(163))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            this.KeyPreview = true;
            // Today's date fills tb_date, replacing any date given to the constructor. Selecting a
            // card later replaces it again.
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_search.Text = "%%"; 
            tb_search2.Text = "%%";
            // This call returns at once because first_open is still 0. The next two calls load the
            // used items and cost lines for whatever card row is current, and both return early if
            // none is selected.
            refresh_dg_detail_free();
            fill_prcdg_free();
            refresh_dg_haz();
            // If this assignment raises SelectedIndexChanged, that handler's refresh also returns
            // early, because first_open is still 0.
            cmb_type.SelectedIndex = 0;
            myclass.s.frm_load(this);
            rpti.userset();

            // When the global grid_setting flag is on, each of the five grids reloads its saved
            // layout.
            if (globalvarable.grid_setting == true)
            {
                dg_list_detail_kart.LoadComponentSettings();
                dg_used_detail_kart.LoadComponentSettings();
                dg_sarfasl_bed_kart.LoadComponentSettings();
                dg_kart_tolid.LoadComponentSettings();
                dg_sarfasl_kart.LoadComponentSettings();

                
            }

            fill_cmb_obdato();
            // From here on, refresh_dg_detail_free actually queries. Calling the change handler
            // directly makes sure the item list loads even if setting the same index raises no
            // change event.
            first_open = 1;
            cmb_type.SelectedIndex = type_tabdil1;
            cmb_type_SelectedIndexChanged(sender,null);
            // The card list is loaded before the item list refresh and the fixed cost-heading
            // rows.
            refresh_list_kart();
            refresh_dg_detail_free();
            refresh_dg_sarfasl();

        }

        /// <summary>
        /// Type-to-search in the item list. A digit '0'–'9' or a character in one of the two listed
        /// code ranges is added to sstr, shown wrapped in '%' in tb_search, and the list is queried
        /// again. Other keys are ignored here.
        /// </summary>
        private void dg_list_detail_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar > 127) && (e.KeyChar < 255)) ||
       ((e.KeyChar > 1514) && (e.KeyChar < 1741)) ||
       ((e.KeyChar > 47) && (e.KeyChar < 58)))
            {
                string sstr1 = "%" + sstr + "%";
                // Trace: with sstr "a", pressing 'b' sets sstr to "ab" and tb_search.Text to
                // "%ab%". refresh_dg_detail_free then sends "%%ab%%".
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == sstr1) return;

                refresh_dg_detail_free();
            }



        }

        /// <summary>
        /// Keyboard actions for the item list. Pause clears the grid's sorting. Left or Right
        /// clears the typed search and reloads the full list. Return opens the quantity dialog for
        /// the highlighted item against the selected card.
        /// </summary>
        private void dg_list_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_detail_kart);
            switch (e.KeyCode)
            {

                // Both arrow keys do the same thing: empty the buffer, reset the box to "%%" and
                // requery, which sends "%%%%".
                case Keys.Right:
                     sstr = "";
                     tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;
                case Keys.Left:
                     sstr = "";
                     tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;
                case Keys.Return:

                    // Items can only be added to a card, so a card must be selected in
                    // dg_kart_tolid first.
                    if (dg_kart_tolid.Row < 0)
                    {
                        MessageBox.Show(" لطفا ابتدا کارت تولید مورد نظر را انتخاب کنبد", "صبا");
                        return;
                    
                    }

                    if (dg_list_detail_kart.RowCount ==0 )
                        return;
                     // The search buffer is reset here without a requery, so the filtered list
                     // stays on screen until the next refresh.
                     sstr = "";
                     tb_search.Text = "%%";

                     // The dialog gets this form and Tag 2. After it returns, the card's idtot is
                     // read again and st 14 runs for that card.
                     kart_tolid_getnumb_pish uf = new kart_tolid_getnumb_pish(this);
                     uf.Tag = 2;
                    myclass.s.showf_showdialog(uf);

                    int idsanads = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
                    uf.Dispose();

                    re_cod_kala_naghd_kart(idsanads);
                    break;

                case Keys.Up:
                    break;


            }




        }

        /// <summary>
        /// Right-click opens the column-settings window for this grid; it is shown modeless, so the
        /// form stays usable.
        /// </summary>
        private void dg_list_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_list_detail_kart);
                frm.Show();
            }
        }

        /// <summary>
        /// Resets the secondary search buffer and tb_search2 on Left or Right. Unlike the item list
        /// handler, it does not requery.
        /// </summary>
        private void dg_list_prc_free_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Right:
                   sstr2  = "";
                     tb_search2.Text = "%%";
                    break;
                case Keys.Left:
                     sstr2 = "";
                     tb_search2.Text = "%%";
                    break;
                case Keys.Return:

                    break;
                case Keys.Up:
                    break;



            }


        }

        /// <summary>
        /// Pause clears sorting. Delete removes the current used-item row from the card,
        /// recalculates, renumbers the card's lines with st 14, and reloads the used list and
        /// totals.
        /// </summary>
        private void dg_used_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_used_detail_kart);

            if (e.KeyCode == Keys.Delete)
            {
                if (dg_used_detail_kart.RowCount > 0)
                {
                    // The row's "id" identifies the line in kart_pish_mainfprc. The card id is
                    // read as well, for the renumbering step below.
                    int id = Convert.ToInt32(dg_used_detail_kart.GetRow().Cells["id"].Value);
                    int ids =Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());

                    // id is an int, so the SQL text gets only its digits.
                    mainclass.runsql("delete from kart_pish_mainfprc where id=" + id);
                    // The recalculation runs after the delete with the same line id. Renumbering
                    // and the reload come last, so the grid shows the state after both steps.
                    run_sp.calculate_numbprc(1, id);

                  re_cod_kala_naghd_kart(ids);
                    fill_prcdg_free();

                }
            }
 


        }

        private void dg_used_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_used_detail_kart);
                frm.Show();
            }
        }

        /// <summary>
        /// Prints the card list exactly as dg_kart_tolid holds it, using kart_tolid_list.mrt and
        /// the company titles. Printing stops with a message if the report file is missing.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {


            // refresh_list_kart binds a DataTable, which is read back here as the report data.
            DataTable dt = (System.Data.DataTable)dg_kart_tolid.DataSource;

            string title1 = "";
            string title2 = "";


            RptClass rc = new RptClass();
            // Both title strings stay "" when Get_title returns no rows.
            DataTable tbl = rc.Get_title();

            if (tbl.Rows.Count > 0)
            {
                title1 = tbl.Rows[0]["title1"].ToString();
                title2 = tbl.Rows[0]["title2"].ToString();

            }


            try
            {

                // The existence check comes before loading, so a missing file gives a message
                // instead of a load exception.
                if (objstimal.isReportExists("kart_tolid_list.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_list.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                string rpth = main.getStimulReportsPath() + "kart_tolid_list.mrt";
                reports.Load(rpth);

                // Only components named txt_title1 and txt_title2 get text; every other report
                // component is left as designed.
                foreach (Stimulsoft.Report.Components.StiComponent comp in reports.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    else
                        if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                }
                // The data is registered before the printer options are applied and the print
                // dialog is shown.
                reports.RegData(dt);



                printer_Option.Set_Stimuls_printer_Option1(reports);
                frm_PrintDialog uf = new frm_PrintDialog(reports);

                myclass.s.showf(uf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
  MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }




        }


        /// <summary>
        /// Runs st 14 for one card with no result set. It is called after each add through the
        /// quantity dialog and after each used-item delete.
        /// </summary>
        private void re_cod_kala_naghd_kart(int idsanad)
        {


            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dt = new DataSet();
            cmd.Connection = conn;

            //1
            try
            {
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so this call may run far longer than the others in
                // this form.
                cmd.CommandTimeout = 150000;

                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                conn.Open();

                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,re_cod_kala_naghd_kart()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

        }

        private void refresh_dg_sarfasl()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nam", typeof(string));
            DataRowCollection rows = dt.Rows;
            // The id values are given as strings; the DataTable converts them to the int column
            // type when each row is added.
            rows.Add(new object[] { "2", "دستمزد"});
            rows.Add(new object[] { "1", " سربار" });
            dg_sarfasl_kart.DataSource = dt;
        }

        /// <summary>
        /// Opens the new pre-card window modally and reloads the card list only when it closes with
        /// OK.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
      {

            add_kart_pish uf = new add_kart_pish();

          
            uf.ShowDialog();
            if (uf.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                refresh_list_kart();
                
            }

        }

        /// <summary>
        /// Loads every card into dg_kart_tolid through st 2, with no filter parameter.
        /// </summary>
        public void refresh_list_kart()
        {
            
         SqlConnection conn = new SqlConnection(mainclass.ConString());
         SqlCommand SqlCom = new SqlCommand();
            DataSet dt = new DataSet();
         SqlCom.Connection = conn;

         // Any exception is caught and dropped without a message or log, so after a failure
         // dg_kart_tolid keeps its previous rows.
         try
         {
             conn.Open();
             SqlCom.CommandType = CommandType.StoredProcedure;
             SqlCom.CommandTimeout = 15000;
             SqlCom.CommandText = "kart_tolid_pish_sp";
             SqlCom.Parameters.AddWithValue("@st", 2);
       
             SqlDataAdapter Sqlda = new SqlDataAdapter(SqlCom);

             Sqlda.Fill(dt);

             dg_kart_tolid.DataSource = dt.Tables[0];
         }
         catch (SqlException ex)
         {
          
         }
         catch (Exception ex)
         {
          
         }
         finally
         {
             conn.Close();

         }
        }

        /// <summary>
        /// Thanks to KeyPreview, Escape reaches this handler from any focused control and closes
        /// the form.
        /// </summary>
        private void free_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void dg_prc_tolid_free_KeyPress(object sender, KeyPressEventArgs e)
        {
          
          


        }

        /// <summary>
        /// Pause clears sorting. Delete removes the current cost line through del_haz (st 15) and
        /// reloads the cost-line grid.
        /// </summary>
        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_sarfasl_bed_kart);
                
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Both guards are needed: an empty grid has no row, and Row below 0 means no row
                // is current even when rows exist.
                if (dg_sarfasl_bed_kart.RowCount == 0)
                    return;
                if (dg_sarfasl_bed_kart.Row < 0)
                    return;
                int id = Convert.ToInt32(dg_sarfasl_bed_kart.GetRow().Cells["id"].Value.ToString());
                del_haz(id);
                refresh_dg_haz();
            }
        }

        /// <summary>
        /// Adds one cost line to the selected card. It needs a heading row, a card, a positive
        /// whole amount, a description and a non-zero quantity, and the amount times the quantity
        /// must stay within twelve digits. It then sends st 7 and resets the entry fields.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (dg_sarfasl_kart.Row < 0)
            {
                MessageBox.Show("لطفا سر فصل را انتخاب کنید", "صبا");
                return;
             
            }

            if (dg_kart_tolid.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا کارت مورد نظر را انتخاب کنید", "صبا");
                return;
            }

            // idtaf is 2 or 1, the only ids refresh_dg_sarfasl puts in the heading grid.
            int idtaf = Convert.ToInt32(dg_sarfasl_kart.GetValue("id"));
            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot"));

            string mabstr3;

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            // Commas are removed before each check. For example, "1,250,000" is tested as
            // "1250000".
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",",""),"",0,0) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }

            mabstr3 = ntb_mab.Text.Replace(",", "");
            mabstr3 = mabstr3.Replace(",", "");
            // The amount must also be a whole number, so a text like "12.5" that passes the
            // numeric test is rejected here.
            if (mainclass.isint(mabstr3) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            // Zero and negative amounts are refused.
            if (Convert.ToInt32(mabstr3) <= 0)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید");
                ntb_mab.Focus();
                return;
            }


            // A description of only spaces counts as empty.
            if (tb_sharh.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح را وارد کنید");
                tb_sharh.Focus();
                return;
            }


            if (mainclass.IsNumeric(tb_numb.Text.Replace(",", "") ,"",0,1) == false)
            {
                MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }

            // The quantity may contain a fraction, but zero is refused.
            if(Convert.ToDecimal(tb_numb.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show(" تعداد صفر قابل ثبت نیست");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }

            decimal numb = Convert.ToDecimal(tb_numb.Text.Replace(",", ""));
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));


            // 999999999999 is the largest twelve-digit value, which is the limit the messages
            // name.
            if (mab > 999999999999)
            {
                MessageBox.Show(" مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }

            if (numb > 999999999999)
            {
                MessageBox.Show(" تعداد نمی تواند از 12 رقم بزرگتر باشد");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }
            // The product is checked too. For example, an amount of 1,250,000 with a quantity of 3
            // gives 3,750,000 and passes, while an amount of 500,000,000 with a quantity of 2,000
            // gives 1,000,000,000,000 and is refused.
            if (numb * mab > 999999999999)
            {
                MessageBox.Show(" جمع کل مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }


            try
            {

                conn.Open(); 
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                // The amount and quantity are sent as the comma-free strings, not as the parsed
                // decimals.
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                cmd.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString().Trim());
                cmd.Parameters.AddWithValue("@mab", mabstr3);
                cmd.Parameters.AddWithValue("@numb", tb_numb.Text.Replace(",",""));
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "7");
                // A failed insert returns before the fields are cleared, so the user can correct
                // the entry and try again.
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sabt", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }

            // Once the insert succeeds, the fields are reset, the cost lines and totals are
            // reloaded, and focus goes back to the heading grid for the next line.
            tb_sharh.Text = "";
            ntb_mab.Text = "0";
            tb_numb.Text = "0";
            refresh_dg_haz();
            refresh_kholasa();
            dg_sarfasl_kart.Focus();
        }

        /// <summary>
        /// Loads the selected card's cost lines into dg_sarfasl_bed_kart through st 8. With no card
        /// selected, it unbinds the grid and stops.
        /// </summary>
        private void refresh_dg_haz()
        {
            if (dg_kart_tolid.Row < 0)
            {
                dg_sarfasl_bed_kart.DataSource= null;
                return;
            }
            int ids1 = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dt = new DataSet();
            try
            {


                conn.Open();
                SqlCommand SqlCom;
                SqlCom = conn.CreateCommand();
                SqlCom.CommandText = "kart_tolid_pish_sp";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 8);
                SqlCom.Parameters.AddWithValue("@idsanad", ids1);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "7");
            }
            finally
            {
                conn.Close();
            }
            // The old binding is replaced first, so if the fill produced no table the grid no
            // longer shows the previous card's lines.
            dg_sarfasl_bed_kart.DataSource = "";
         if (dt.Tables.Count > 0)
         {

             dg_sarfasl_bed_kart.DataSource = dt.Tables[0];
         }

         
        }

        /// <summary>
        /// Deletes one cost line by id through st 15. The caller reloads the grid afterward.
        /// </summary>
        private void del_haz( int id)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand SqlCom;
                SqlCom = conn.CreateCommand();
                SqlCom.CommandText = "kart_tolid_pish_sp";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 15);
                SqlCom.Parameters.AddWithValue("@idprc", id);
              
                SqlCom.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "9");
            }
            finally
            {
                conn.Close();
            }
         
        }
        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_sarfasl_bed_kart);
                frm.Show();
            }
        }

        /// <summary>
        /// FormClosed runs after FormClosing has saved the form settings, and hands the form to the
        /// shared close routine.
        /// </summary>
        private void free_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Checks the date when focus leaves tb_date. Empty text, or text that fails main.isdatep
        /// after normalization, shows a message and sends focus back to the box.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
               MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_date.Focus();
                return;
            }

            // main.machdate normalizes the typed date, and only the normalized form is checked and
            // written back.
            string s = main.machdate(tb_date.Text.Trim());
            if (main.isdatep(s) == false)
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_date.Focus();
                return;
            }
            tb_date.Text = s;
        }

        /// <summary>
        /// Return moves on to tb_yad instead of being typed. The header chain continues from tb_yad
        /// to the item list grid.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_yad.Focus();
            }

        }

        /// <summary>
        /// Saves the form settings while the form is closing, before FormClosed runs.
        /// </summary>
        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return is suppressed and moves focus into the item list grid, ending the header's Enter
        /// chain.
        /// </summary>
        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_list_detail_kart.Focus();
            }

        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form, which also runs the FormClosing and FormClosed handlers.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When focus leaves the amount box, it evaluates a simple "a*b" entry and shows whole
        /// numbers with digit grouping. For example, "1,200*3" becomes "1200*3" with the '*' at
        /// position 4, so str2 is "1200" and str3 is "3". Their product, 3600, is then shown as
        /// "3,600".
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            string str1;
            decimal dmab;

            myclass.s.leave(sender);

            try
            {
                // Only the first '*' splits the text. In "2*3*4" the right side is "3*4"; if
                // either side fails the numeric check, the method returns and leaves the text as
                // typed.
                if (ntb_mab.Text.Replace(",", "").IndexOf('*') != -1)
                {
                    int pos;
                    pos = ntb_mab.Text.Replace(",", "").IndexOf('*');

                    string str2;
                    string str3;
                    str2 = ntb_mab.Text.Replace(",", "").Substring(0, pos);
                    str3 = ntb_mab.Text.Replace(",", "").Substring(pos + 1);

                    if (mainclass.IsNumeric(str2,"",0,0) == false)
                        return;
                    if (mainclass.IsNumeric(str3, "", 0, 0) == false)
                        return;

                    dmab = Convert.ToDecimal(str3) * Convert.ToDecimal(str2);
                    ntb_mab.Text = (dmab).ToString();

                  


                }
            }
            catch (Exception ex)
            {

            }

            // Whole numbers are regrouped with ToString("N0"). Text that is not a whole number is
            // left unchanged.
            if (mainclass.isint(ntb_mab.Text.Replace(",", "")) == true)
            {

                try
                {
                    ntb_mab.Text = Convert.ToInt64(ntb_mab.Text.Replace(",", "")).ToString("N0");
                }
                catch (Exception ex)
                {

                }
                }

         
        }

        /// <summary>
        /// Return moves on to the quantity box, continuing the cost-line Enter chain from heading
        /// grid to amount, quantity, description and the add button.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_numb.Focus();
            }

        }

        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            // Selection is set both before and after the shared enter hook, so the whole amount is
            // selected once focus arrives.
            ntb_mab.SelectAll();
            myclass.s.enter(sender);
            ntb_mab.SelectAll();


        }

        /// <summary>
        /// Each Enter handler below passes its control to myclass.s.enter. The matching Leave
        /// handlers further down pass it to myclass.s.leave.
        /// </summary>
        private void cmb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

       

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

       

        private void tb_numb_tolid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_idtolid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

      

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }


        /// <summary>
        /// Leave counterparts of the Enter handlers above; each passes the control losing focus to
        /// myclass.s.leave.
        /// </summary>
        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

      
        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

     
        private void tb_numb_tolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_idtolid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

      

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Clears both search boxes and reloads the item list. After Load, an empty tb_search means
        /// the pattern "%%" is sent.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            refresh_dg_detail_free();

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the summary tab from st 9, formatting the first row's "kala", "khadamat" and "kol"
        /// values as grouped whole numbers. Only SqlException is caught here; other exceptions go
        /// to the caller.
        /// </summary>
        private void refresh_kholasa()
        {
            if (dg_kart_tolid.Row < 0)
                return;
            int id = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dt = new DataSet();
            try
            {


                conn.Open();
                SqlCommand SqlCom;
                SqlCom = conn.CreateCommand();
                SqlCom.CommandText = "kart_tolid_pish_sp";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 9);
                SqlCom.Parameters.AddWithValue("@idsanad", id);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(dt);


                // For example, a "kol" value of 1500000 is shown as "1,500,000". uiButton2_Click_1
                // later parses that grouped text back with Convert.ToDecimal.
                tb_kala.Text = Convert.ToInt64(dt.Tables[0].Rows[0]["kala"].ToString()).ToString("N0");
                tb_khadamat.Text = Convert.ToInt64(dt.Tables[0].Rows[0]["khadamat"].ToString()).ToString("N0");
                tb_kol.Text = Convert.ToInt64(dt.Tables[0].Rows[0]["kol"].ToString()).ToString("N0");

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "9");
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// A new card selection copies its date and name into the header and reloads the used
        /// items, the cost lines and the totals.
        /// </summary>
        private void dg_kart_tolid_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
                return;
            tb_date.Text = dg_kart_tolid.GetValue("dat").ToString();
            tb_yad.Text = dg_kart_tolid.GetValue("nam").ToString();

            fill_prcdg_free();
            refresh_dg_haz();
            refresh_kholasa();


        }

        /// <summary>
        /// Return goes from the heading grid to the amount box; Left is consumed with no action.
        /// </summary>
        private void dg_sarfasl_kart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {

            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ntb_mab.Focus();
            }

        }

        /// <summary>
        /// Accepts ASCII letters, the two listed code ranges, and codes 40 to 57 except '/'. Each
        /// accepted key is appended to sstr3, and the two fixed heading rows are rebuilt.
        /// </summary>
        private void dg_sarfasl_kart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) ||
((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) ||
((e.KeyChar > 127) && (e.KeyChar < 255)) ||
((e.KeyChar > 1514) && (e.KeyChar < 1741)) ||
((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47)))
            {



                sstr3 = sstr3 + e.KeyChar;
                refresh_dg_sarfasl();


            }
        }

        /// <summary>
        /// Return moves focus to the add button, the last step of the cost-line Enter chain.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btn_add.Focus();
            }

        }

        /// <summary>
        /// Runs st 10 for the selected card, with no result set. uiButton2_Click calls it only
        /// after chk_data has passed.
        /// </summary>
        private void sabt()
        {

            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dt = new DataSet();
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// Returns true only when every pre-save check passes, in this order: the period allows new
        /// entries, at least one used item exists, st 11 reports no short item, st 12 returns 100,
        /// and the date is inside the allowed range and not in the future. Each failure shows its
        /// own message and returns false.
        /// </summary>
        private bool chk_data(int idsanad)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                return false;
            }

            // Counts the rows loaded in dg_used_detail_kart, so the check reflects the last
            // fill_prcdg_free call.
            if (dg_used_detail_kart.RowCount == 0)
            {
                MessageBox.Show("حداقل یک ماده اولیه لازم است", "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                return false;
            }
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // st 11 fills the output @err. A non-zero value is the id of the item that falls
                // short.
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }


            if (err != 0)
            {
                // The non-zero @err is used as an id in fn_prc() to get the item name for the
                // message.
                DataSet dts = mainclass.selsql("select * from fn_prc() where id="+err);
                MessageBox.Show(" تعداد مورد نیاز از کالای   " + dts.Tables[0].Rows[0]["nam"].ToString() + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد ");
                dts.Dispose();
                return false;
            }


            try
            {
                // The connection closed above is opened again for the second check.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // st 12 reuses the same output parameter. The message below treats the returned
                // value as a percentage total that must be exactly 100.
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (String.IsNullOrEmpty(ntb_ref.Text))
            {
                ntb_ref.Text = "0";
            }

            if (err != 100)
            {
                MessageBox.Show("جمع درصد محصول باید 100 باشد");
                return false;
            }


            // The date checks run last, after both database checks, and put focus back on tb_date
            // when they fail.
            if (main.Is_DateLimitOK(tb_date.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                                tb_date.Focus();
                                return false;
            }

            if (main.Is_DateOkForFuture(tb_date.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return false;
            }





            return true;
        }

        /// <summary>
        /// Saves the selected card: chk_data validates it, sabt writes it, and the list is reloaded
        /// with the same row index selected again.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {

            if (dg_kart_tolid.Row < 0)
                MessageBox.Show(" هیچ کارتی انتخاب نشده است");

            int idsanad = Convert.ToInt16(dg_kart_tolid.GetValue("idtot").ToString());
            if (chk_data(idsanad) == false)
                return;

            sabt();

            // The row index is kept because refresh_list_kart rebinds the grid; it is restored as
            // a position, not by card id.
            int rw = dg_kart_tolid.Row;
            refresh_list_kart();
            dg_kart_tolid.Row = rw;

            MessageBox.Show(" ثبت شد");
        }

        /// <summary>
        /// Prints the selected card with kart_tolid_report.mrt, using the st 13 result set as the
        /// report data and the company titles in the header.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
                return;
            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());


            DataSet dt = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                SqlDataAdapter Sqlda = new SqlDataAdapter(cmd);
                Sqlda.Fill(dt);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "13");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }




         

            string title1 = "";
            string title2 = "";


            RptClass rc = new RptClass();
            DataTable tbl = rc.Get_title();

            if (tbl.Rows.Count > 0)
            {
                title1 = tbl.Rows[0]["title1"].ToString();
                title2 = tbl.Rows[0]["title2"].ToString();

            }


            try
            {

                if (objstimal.isReportExists("kart_tolid_report.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_report.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                string rpth = main.getStimulReportsPath() + "kart_tolid_report.mrt";
                reports.Load(rpth);

                foreach (Stimulsoft.Report.Components.StiComponent comp in reports.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    else
                        if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                }
                reports.RegData(dt);



                printer_Option.Set_Stimuls_printer_Option1(reports);
                frm_PrintDialog uf = new frm_PrintDialog(reports);

                myclass.s.showf(uf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
  MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }




        }

        private void dg_kart_tolid_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_kart_tolid.SearchColumn.Key == "sel")
                dg_kart_tolid.GetRows().SetValue("sel", 1);
        }

        /// <summary>
        /// Handler of btn_print_mosh. It fills from st 16 and prints with
        /// kart_tolid_report_pish.mrt; otherwise it follows the same steps as uiButton3_Click.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {

            if (dg_kart_tolid.Row < 0)
                return;
            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());


            DataSet dt = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 16);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                SqlDataAdapter Sqlda = new SqlDataAdapter(cmd);
                Sqlda.Fill(dt);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "16");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }






            string title1 = "";
            string title2 = "";


            RptClass rc = new RptClass();
            DataTable tbl = rc.Get_title();

            if (tbl.Rows.Count > 0)
            {
                title1 = tbl.Rows[0]["title1"].ToString();
                title2 = tbl.Rows[0]["title2"].ToString();

            }


            try
            {

                if (objstimal.isReportExists("kart_tolid_report_pish.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_report_pish.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                string rpth = main.getStimulReportsPath() + "kart_tolid_report_pish.mrt";
                reports.Load(rpth);

                foreach (Stimulsoft.Report.Components.StiComponent comp in reports.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    else
                        if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                }
                reports.RegData(dt);



                printer_Option.Set_Stimuls_printer_Option1(reports);
                frm_PrintDialog uf = new frm_PrintDialog(reports);

                myclass.s.showf(uf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
  MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,btn_print_pish__Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Uses sender instead of a named grid, so the same handler could serve any GridEX it is
        /// attached to.
        /// </summary>
        private void dg_kart_tolid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }

            

        }

        private void dg_sarfasl_kart_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        /// <summary>
        /// Converts the selected pre-card into a card in three stored-procedure steps that share
        /// one connection. st 17 refuses cards already converted, st 18 refuses when any item is
        /// short, and st 19 performs the conversion and returns the new number.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
            {
                MessageBox.Show(" لطفا کارت مورد نظر را انتخاب کنید");
                return;
            }
            // This step is keyed by the card's "id" column, while the rest of the form uses
            // "idtot".
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());

            //1

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd1 = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            SqlCommand cmd3 = new SqlCommand();
            DataSet dt1 = new DataSet();
            DataSet dt2 = new DataSet();
            DataSet dt3 = new DataSet();
            try
            {
                cmd1.Connection = conn;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "kart_tolid_pish_sp";
                // Each of the three steps gets a very long timeout, in seconds.
                cmd1.CommandTimeout = 1500000;

                conn.Open();
                cmd1.Parameters.AddWithValue("@st", 17);
                cmd1.Parameters.AddWithValue("@idkart", idkart);

                SqlDataAdapter Sqlda = new SqlDataAdapter(cmd1);

                Sqlda.Fill(dt1);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                conn.Close();
            }

            // A non-zero "nf" in the first row is the number of the card this pre-card already
            // became, so the conversion stops and shows it.
            if (dt1.Tables[0].Rows.Count > 0)
            {
                int idfacket = Convert.ToInt32(dt1.Tables[0].Rows[0]["nf"].ToString());
                if (idfacket != 0)
                {
                    string str1 = " این پیش کارت قبلا به کارت تبدیل شده است  شماره کارت " + idfacket.ToString() + "  است ";
                    MessageBox.Show(str1);
                    return;
                }

            }

            // tb_kol holds the grouped text from refresh_kholasa. Convert.ToDecimal accepts group
            // separators, so "1,500,000" parses as 1500000.
            if (Convert.ToDecimal(tb_kol.Text) > 999999999999)
            {
                MessageBox.Show(" جمع مبلغ از 12 رقم بیشتر است و قابل ثبت نیست");
                return;
            }

            //2
       

            try
            {
                cmd2.Connection = conn;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.CommandText = "kart_tolid_pish_sp";
                cmd2.CommandTimeout = 1500000;

                conn.Open();
                cmd2.Parameters.AddWithValue("@st", 18);
                cmd2.Parameters.AddWithValue("@idkart", idkart);

                SqlDataAdapter Sqlda = new SqlDataAdapter(cmd2);

                Sqlda.Fill(dt2);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                conn.Close();
            }


            // Any row from st 18 means something is missing, and the first column names it in the
            // message.
            if (dt2.Tables[0].Rows.Count > 0)
            {
                string str1 = dt2.Tables[0].Rows[0][0].ToString();
                str1 = " به دلیل موجود نبودن  " + str1 + "  امکان تبدیل وجود ندارد";
                MessageBox.Show(str1);
                return;
            }


            //3
    

            try
            {
                cmd3.Connection = conn;
                cmd3.CommandType = CommandType.StoredProcedure;
                cmd3.CommandText = "kart_tolid_pish_sp";
                cmd3.CommandTimeout = 1500000;

                conn.Open();
                cmd3.Parameters.AddWithValue("@st", 19);
                cmd3.Parameters.AddWithValue("@idkart", idkart);

                SqlDataAdapter Sqlda = new SqlDataAdapter(cmd3);

                Sqlda.Fill(dt3);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                conn.Close();
            }

            // A returned row carries the new card number in "nf".
            if (dt3.Tables[0].Rows.Count > 0)
            {
                string str1 = dt3.Tables[0].Rows[0]["nf"].ToString();
                str1 = "پیش کارت  با شماره  کارت  " + str1 + "  ذخیره شد";
                MessageBox.Show(str1);
            }

        }

        /// <summary>
        /// Return moves from quantity to description.
        /// </summary>
        private void tb_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_sharh.Focus();
            }

        }

        /// <summary>
        /// Each edit is reformatted by mainclass.num_format. Assigning Text moves the caret to the
        /// start, so it is put back at the end for typing to continue.
        /// </summary>
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            ntb_mab.Select(ntb_mab.Text.Length, 0);

        }

        /// <summary>
        /// Same reformatting and caret reset as the amount box, applied to the quantity.
        /// </summary>
        private void tb_numb_TextChanged(object sender, EventArgs e)
        {

            tb_numb.Text = mainclass.num_format(tb_numb.Text);
            tb_numb.Select(tb_numb.Text.Length, 0);

        }

        /// <summary>
        /// Selecting all on entry lets a new quantity replace the old one.
        /// </summary>
        private void tb_numb_Enter(object sender, EventArgs e)
        {
            tb_numb.SelectAll();


        }

        /// <summary>
        /// Opens the help view for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void kart_tolid_pish_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no arguments carries out any pending layout, so this runs on
            // every resize.
            ResumeLayout();
        }
    }
}
