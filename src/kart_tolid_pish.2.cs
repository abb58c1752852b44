/*
 * Runs a Windows Forms screen for draft production cards: it lists the cards, and for the selected
 * card it shows the goods used, the cost lines and their totals. It also registers a card,
 * converts it into a final card and prints reports. Every database step calls the stored procedure
 * kart_tolid_pish_sp, and the @st value chooses the branch; most calls also pass the selected
 * card's id. That id comes from the idtot column of the current dg_kart_tolid row, so changing the
 * selection reloads the used-goods grid, the cost grid and the summary boxes. Typed characters
 * build the search pattern for the goods list, which stays blocked until Load sets first_open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace CYVELIN
{
	/// <summary>
	/// The form has four tabs. The first holds the card list and its action buttons. The second
	/// holds the goods picker and the goods used by the card. The third holds cost entry and the
	/// cost lines already entered. The fourth shows the goods, services and grand totals. Each
	/// detail view reads the current row of dg_kart_tolid when it refreshes, so a detail view is
	/// only as current as the last refresh after a selection change.
	/// </summary>
	public class kart_tolid_pish : System.Windows.Forms.Form
	{
		private TextBox tb_search2;
		/// <summary>
		/// A hidden text box that holds the LIKE pattern for the goods list. refresh_dg_detail_free
		/// wraps its text in percent signs again, so "%ab%" is sent as "%%ab%%". That matches the
		/// same rows, because an extra percent sign also matches an empty run.
		/// </summary>
		private TextBox tb_search;
        /// <summary>
        /// Stores the idsanad argument of the parameterized constructor; the members shown here
        /// take the card id from the grid's idtot column instead.
        /// </summary>
        private int idsanadtmp = 0;
        /// <summary>
        /// Holds the characters typed into the goods grid since the last reset.
        /// dg_list_detail_free_KeyPress appends to it, and the Right, Left and Return keys in that
        /// grid clear it.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// Holds the search characters for the second search box. dg_list_prc_free_KeyDown clears
        /// it together with tb_search2.
        /// </summary>
        public string sstr2 = "";
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_used_detail_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_list_detail_kart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sharh;
        private Janus.Windows.EditControls.UIButton btn_add;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed_kart;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private TextBox tb_idtolid;
        private TextBox tb_numb_tolid;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The index that Load gives cmb_type once first_open is set. It is 0 unless the
        /// parameterized constructor supplied a value.
        /// </summary>
        private int type_tabdil1 = 0;
        /// <summary>
        /// Stays 0 until Load has finished its first setup pass. While it is 0,
        /// refresh_dg_detail_free returns at once, so the earlier refresh calls made during Load do
        /// no database work.
        /// </summary>
        private int first_open = 0;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label9;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_kart;
        public TabControl tc;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage4;
        public Janus.Windows.GridEX.GridEX dg_kart_tolid;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private TabPage tabPage5;
        private TextBox tb_kol;
        private TextBox tb_khadamat;
        private TextBox tb_kala;
        private Label label6;
        private Label label5;
        private Label label4;
        private Janus.Windows.EditControls.UIButton btn_print_mosh;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label7;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        /// <summary>
        /// Collects the characters typed into the cost-heading grid; dg_sarfasl_kart_KeyPress
        /// appends one character per accepted key.
        /// </summary>
        private string sstr3 = "";
        private TextBox tb_numb;
        private TextBox ntb_mab;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// With KeyPreview on, the form's KeyDown handler sees Escape before the focused control
        /// does, so Escape closes the form from any field.
        /// </summary>
        public kart_tolid_pish()
        {
            InitializeComponent();
			this.KeyPreview =true;
			
		}
        /// <summary>
        /// Copies the card id, quantity, date and reference into hidden or header boxes and locks
        /// the type combo. Load runs afterwards and overwrites tb_date with today's date, so the
        /// dat argument only lasts until the form loads.
        /// </summary>
        public kart_tolid_pish(int idtolid, decimal numb, int type_tabdil, string dat, int idsanad, int reftmp)
        {
            InitializeComponent();
			this.KeyPreview =true;
            this.tb_idtolid.Text = idtolid.ToString();
            this.tb_numb_tolid.Text = numb.ToString();
            // The number passes through its string form and mainclass.Nz before it is stored as
            // the combo index used later in Load.
            this.type_tabdil1 = Convert.ToInt32(mainclass.Nz(type_tabdil.ToString(),"0"));
            this.cmb_type.Enabled = false;
            this.tb_date.Text = dat;
            idsanadtmp = idsanad;
            this.ntb_ref.Text = reftmp.ToString();

			
		}

        private void fill_cmb_obdato()
        { 
           
          
        }
        private void fill_cmb_tafseal(int idm)
        {
            
          


           
        }
        /// <summary>
        /// Reloads the goods list on the second tab from procedure branch 20, using tb_search as
        /// the LIKE filter. Keystrokes, arrow keys, the type combo and Load all call it.
        /// </summary>
        public void refresh_dg_detail_free()
		{

           
            // This gate keeps the early calls during Load, and any SelectedIndexChanged raised
            // before setup ends, from querying the database.
            if (this.first_open == 0) { return; }
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                
                // The filter wraps the box text in percent signs; when the box holds "%ab%", the
                // value sent is "%%ab%%".
                string sstr1 = "%" + this.tb_search.Text + "%";
                int st = 20;

                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sstr1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The connection is closed in finally, whether the fill worked or not. The DataSet
                // already holds its rows, so the grid is bound after the connection is gone.
                cn.Close();
            }
            // The grid takes the first result table. Disposing the DataSet afterwards leaves the
            // bound table in use by the grid.
            this.dg_list_detail_kart.DataSource = ds.Tables[0];
            ds.Dispose();


}
/// <summary>
/// Loads the goods already used by the selected card (branch 4, keyed by idtot) into the used-goods
/// grid. It then refreshes the summary totals and enables the type combo only when the card has no
/// used goods.
/// </summary>
public void fill_prcdg_free()
		{
            // With no card selected it returns before any query, so the used-goods grid keeps its
            // previous rows.
            if (this.dg_kart_tolid.Row < 0) { return; }
            int idsanad = 0;
            idsanad = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                
                int st = 4;
                DataSet ds = new DataSet();
                ds.Clear();


                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                this.dg_used_detail_kart.DataSource = ds.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "4");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            // refresh_kholasa runs after the connection is closed and on every path, including
            // after a logged error.
            refresh_kholasa();
            // The type combo stays locked once the card has at least one used item. For example, 3
            // used rows disable it and 0 rows enable it.
            if (this.dg_used_detail_kart.RowCount != 0) { this.cmb_type.Enabled = false; }
            else { this.cmb_type.Enabled = true; }
 
        }
		
		/// <summary>
		/// Setup on load. It checks permission first, then fills grids and layout, opens the
		/// first_open gate, applies the requested type index and reloads the lists. Moving the gate
		/// changes which refresh calls actually query.
		/// </summary>
		private void free_tolid_Load(object sender, System.EventArgs e)
		{

           
            // The check on mainclass.cup with this number decides entry. On false the form shows a
            // message, closes itself and stops the rest of the setup.
            if (mainclass.cup(163) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;

            }
 			this.KeyPreview =true;
            // This replaces any date passed to the parameterized constructor; selecting a card
            // later replaces it again with that card's date.
            this.tb_date.Text = mainclass.ShamsiDateNow();
            this.tb_search.Text = "%%";
            this.tb_search2.Text = "%%";
            // first_open is still 0 here, so this call returns without querying.
            refresh_dg_detail_free();
            fill_prcdg_free();
            refresh_dg_haz();
            // Setting the index can raise SelectedIndexChanged, whose refresh is still blocked by
            // the gate at this point.
            this.cmb_type.SelectedIndex = 0;
            myclass.s.frm_load(this);
            rpti.userset();
            // Saved grid layouts are loaded only when the global grid-setting flag is on;
            // otherwise the design-time layouts stay.
            if (globalvarable.grid_setting == true)
            {
                this.dg_list_detail_kart.LoadComponentSettings();
                this.dg_used_detail_kart.LoadComponentSettings();
                this.dg_sarfasl_bed_kart.LoadComponentSettings();
                this.dg_kart_tolid.LoadComponentSettings();
                this.dg_sarfasl_kart.LoadComponentSettings();
            }

            fill_cmb_obdato();



            // The gate opens here, so every refresh from this point on hits the database.
            first_open = 1;
            this.cmb_type.SelectedIndex = type_tabdil1;
            // Calling the handler directly ensures one search reset and reload after the gate
            // opens, whether or not the assignment above raised the event.
            cmb_type_SelectedIndexChanged(sender, null);
            // The card list is loaded after the goods list; binding it can raise SelectionChanged,
            // which fills the detail grids for the first card.
            refresh_list_kart();
            refresh_dg_detail_free();

            // Fills the cost-heading grid with its fixed rows so that btn_add has a heading to
            // pick.
            refresh_dg_sarfasl();
          


		}

		/// <summary>
		/// Builds an incremental search from the keys typed into the goods grid. It accepts
		/// character codes 128–254, 1515–1740 and the digits '0'–'9'. Any other key is ignored and
		/// leaves the filter unchanged.
		/// </summary>
		private void dg_list_detail_free_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
           
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)
                || (e.KeyChar > '/' && e.KeyChar < ':'))
            {
                string prev_str;
                prev_str = "%" + sstr + "%";
                // Typing 'a' then 'b' makes sstr "ab" and the box "%ab%". Each key then reloads
                // the list through refresh_dg_detail_free.
                this.sstr = this.sstr + e.KeyChar;
                this.tb_search.Text = "%" + sstr + "%";
                if (this.tb_search.Text == prev_str) { return; }

                this.refresh_dg_detail_free();

            }

           
		}

		/// <summary>
		/// Handles keys on the goods list. Pause clears the grid's sorts, and Right or Left clears
		/// the search and reloads the full list. Return adds the highlighted goods item to the
		/// selected card through a quantity dialog.
		/// </summary>
		private void dg_list_detail_free_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)   myclass.s.remove_gridex_sorts(this.dg_list_detail_kart);
			switch (e.KeyCode)
			{
				case Keys.Right :
					sstr ="";
					this.tb_search.Text = "%%";
					refresh_dg_detail_free();
				
					break;
				case Keys.Left :

					sstr ="";
					this.tb_search.Text = "%%";
					refresh_dg_detail_free();
					break;
				case Keys.Return :
                    // A card must be selected in the first tab before any goods can be added;
                    // otherwise only a message appears.
                    if (this.dg_kart_tolid.Row < 0) { MessageBox.Show(" لطفا ابتدا کارت تولید مورد نظر را انتخاب کنبد", "صبا"); }
                    else if (this.dg_list_detail_kart.RowCount == 0)
                    {


                        break;
                    }
                    else
                    {
                        this.sstr = "";
                        this.tb_search.Text = "%%";
                        // The dialog receives this form, whose grids are public, and is marked
                        // with Tag 2; it is shown modally, so the code below runs only after it
                        // closes.
                        kart_tolid_getnumb_pish krtolidn = new kart_tolid_getnumb_pish(this);
                        krtolidn.Tag = 2;
                        myclass.s.showf_showdialog(krtolidn);
                        // The card id is read after the dialog closes, from the card grid's
                        // current row.
                        int idkart = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
                        krtolidn.Dispose();
                        // Recomputes the card through procedure branch 14 once the dialog has done
                        // its work.
                        this.re_cod_kala_naghd_kart(idkart);

                    }
				
					break;
				
				case Keys.Up : 
					
					break;
			
			}

		}

        

		/// <summary>
		/// A right-click opens the column-settings window for the goods list; it is shown without
		/// blocking the form.
		/// </summary>
		private void dg_list_detail_free_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_list_detail_kart);
                frm.Show();
            }
		}

        /// <summary>
        /// The arrow keys reset the second search string and its hidden box to the match-all
        /// pattern "%%"; Return and Up do nothing.
        /// </summary>
        private void dg_list_prc_free_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			switch (e.KeyCode)
			{
				case Keys.Right :
					sstr2="";this.tb_search2.Text = "%%";
					break;
				case Keys.Left :
					
					sstr2="";this.tb_search2.Text = "%%";
					
					break;
				case Keys.Return :
					break;
				
				case Keys.Up : 
					
					break;
                
			}

			
		}

		/// <summary>
		/// Pause clears sorting. Delete removes the highlighted used-goods row and brings the card
		/// back in line.
		/// </summary>
		private void dg_used_detail_free_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)   myclass.s.remove_gridex_sorts(this.dg_used_detail_kart);
			

            if (e.KeyCode == Keys.Delete)
            {

                if (this.dg_used_detail_kart.RowCount > 0)
                {

                    // Both ids are read before the delete, while the row still exists in the grid.
                    int id_detail = Convert.ToInt32(this.dg_used_detail_kart.GetRow().Cells["id"].Value);
                    int idkart1 = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
                    // The row is deleted first. The recount through run_sp.calculate_numbprc, the
                    // recompute in branch 14 and the grid reload then run against data that no
                    // longer holds it.
                    mainclass.runsql("delete from kart_pish_mainfprc where id=" + id_detail.ToString());
                    run_sp.calculate_numbprc(1, id_detail);
                    this.re_cod_kala_naghd_kart(idkart1);
                    this.fill_prcdg_free();

                }
            }
 
		}

        private void dg_used_detail_free_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_used_detail_kart);
                frm.Show();
            }

        }



		/// <summary>
		/// Prints the whole card list bound to dg_kart_tolid through the Stimulsoft report
		/// kart_tolid_list.mrt. The report titles come from the first row of RptClass.Get_title.
		/// </summary>
		private void bt_sabt_Click(object sender, System.EventArgs e)
		{


            DataTable dt = new DataTable();
            // The cast needs the grid to be bound to a DataTable, which is what refresh_list_kart
            // assigns.
            dt = (DataTable)this.dg_kart_tolid.DataSource;
            string title1 = "";
            string title2 = "";
            RptClass r = new RptClass();
            DataTable dttitle = r.Get_title();
            // When the title table has no rows, both report titles stay empty strings.
            if (dttitle.Rows.Count > 0)
            {
                title1 = dttitle.Rows[0]["title1"].ToString();
                title2 = dttitle.Rows[0]["title2"].ToString();
            }
            try
            {
                // The print stops with a message if the report file is missing from the reports
                // path.
                if (!objstimal.isReportExists("kart_tolid_list.mrt"))
                {

                    MessageBox.Show("در مسیر موجود نیست " + "kart_tolid_list.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;



                }
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "kart_tolid_list.mrt";
                rpt.Load(path);
                // Only the text components named txt_title1 and txt_title2 get values; all other
                // report components are left as loaded.
                foreach (Stimulsoft.Report.Components.StiComponent var in rpt.GetComponents())
                {
                    if (var.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)var).Text = title1;
                    else if (var.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)var).Text = title2;


                }

                // The card table is registered as the report's data source, printer options are
                // applied, and a print dialog form is shown for the report.
                rpt.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                frm_PrintDialog frm = new frm_PrintDialog(rpt);

                myclass.s.showf(frm);
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }

 			
		}
        /// <summary>
        /// Runs procedure branch 14 for one card id and returns no data. Adding goods and deleting
        /// a used item both call it before their grids reload.
        /// </summary>
        private void re_cod_kala_naghd_kart(int  idsanad)
        { 
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;

                DataSet ds = new DataSet();

                try
                {
                    cmd.CommandText = "kart_tolid_pish_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    // SqlCommand.CommandTimeout is in seconds, so this call may run for a very
                    // long time before timing out.
                    cmd.CommandTimeout = 150000;
                    cmd.Parameters.AddWithValue("@st", 14);
                    cmd.Parameters.AddWithValue("@idsanad", idsanad);
                    cn.Open();

                    cmd.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "14");

                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,re_cod_kala_naghd_kart()", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    cn.Close();
                }
        }

        private void refresh_dg_sarfasl()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(Int32));
            dt.Columns.Add("nam", typeof(string));


            // DataTable converts the string "2" to the Int32 column type when the row is added;
            // the ids are 2 and 1.
            dt.Rows.Add("2", "دستمزد");
            dt.Rows.Add("1", " سربار");
            dg_sarfasl_kart.DataSource = dt;

        }


		/// <summary>
		/// Opens the new-draft-card dialog modally and reloads the card list only when it returns
		/// OK.
		/// </summary>
		private void bt_exit_Click(object sender, System.EventArgs e)
		{
            add_kart_pish ww = new add_kart_pish();
            ww.ShowDialog();
            if (ww.DialogResult == DialogResult.OK)
            {
                this.refresh_list_kart();


            }
		}

        /// <summary>
        /// Loads all cards from procedure branch 2 into the first-tab grid. Both catch blocks
        /// swallow errors without a message, so on failure the grid keeps its previous data.
        /// </summary>
        public void refresh_list_kart()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = cn;
            try
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_kart_tolid.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                cn.Close();
            }
        }

		/// <summary>
		/// Because KeyPreview is on, Escape closes the form even while a grid or text box has
		/// focus.
		/// </summary>
		private void free_tolid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{

		if (e.KeyCode == Keys.Escape)  
			this.Close();
}

		private void dg_prc_tolid_free_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Pause clears sorting. Delete removes the highlighted cost line through del_haz and
		/// reloads the cost grid.
		/// </summary>
		private void dg_sarfasl_bed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

          

            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_sarfasl_bed_kart);
            }
            if (e.KeyCode == Keys.Delete)
            {

                // Both an empty grid and a missing current row end the handler before the id is
                // read.
                if (this.dg_sarfasl_bed_kart.RowCount == 0) { return; }
                if (this.dg_sarfasl_bed_kart.Row < 0) { return; }
                int id_prc = Convert.ToInt32(dg_sarfasl_bed_kart.GetRow().Cells["id"].Value.ToString());
                del_haz(id_prc);
                refresh_dg_haz();


            }
		}

        /// <summary>
        /// Adds a cost line to the selected card. The amount and count must pass every check, then
        /// procedure branch 7 is called, the inputs are cleared and the cost grid and totals
        /// reload.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // A cost heading and a card must both be selected, in that order of checking.
            if(this.dg_sarfasl_kart.Row <0){MessageBox.Show("لطفا سر فصل را انتخاب کنید","صبا"); return;}
            if (this.dg_kart_tolid.Row < 0) { MessageBox.Show("لطفا ابتدا کارت مورد نظر را انتخاب کنید", "صبا"); return; }
            int idtaf = Convert.ToInt32(dg_sarfasl_kart.GetValue("id"));
            int idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot"));
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            // The amount must pass mainclass.IsNumeric and then mainclass.isint after the commas
            // are stripped, and it must be greater than zero. For example, "1,500" becomes "1500"
            // and passes, while "0" is rejected.
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 0) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            string bdbs = ntb_mab.Text.Replace(",", "");
            bdbs = bdbs.Replace(",", "");
            if (mainclass.isint(bdbs) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            //////////////////////////////////////////
            if (Convert.ToInt32(bdbs) <= 0)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید");
                ntb_mab.Focus();
                return;
            }
            //////////////////////////////////////////
            if (this.tb_sharh.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح را وارد کنید");
                tb_sharh.Focus();
                return;
            }
            // The count goes through mainclass.IsNumeric with different flags from the amount, and
            // zero is rejected separately below.
            if (mainclass.IsNumeric(tb_numb.Text.Replace(",", ""), "", 0, 1) == false)
            {

                MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
                 

            }
            if (Convert.ToDecimal(tb_numb.Text.Replace(",", "")) == new decimal(0))
            {
                MessageBox.Show(" تعداد صفر قابل ثبت نیست");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return ;


            }

            // Both values are parsed as decimals only after the checks above, so the limit tests
            // work on the stripped numbers.
            decimal numb = Convert.ToDecimal(tb_numb.Text.Replace(",", ""));
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));


            // 999999999999 is the largest 12-digit value. The amount, the count and their product
            // are each held under it.
            if (mab > new decimal(999999999999))
            {
                MessageBox.Show(" مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            if (numb > new decimal(999999999999))
            {
                MessageBox.Show(" تعداد نمی تواند از 12 رقم بزرگتر باشد");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }
            // The product check catches pairs that pass on their own. For example, an amount of
            // 1,000,000 times a count of 1,000,000 gives 10^12, which is over the limit.
            if ((numb*mab) > new decimal(999999999999))
            {
                MessageBox.Show(" جمع کل مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The amount and count go to the procedure as the stripped strings, not as the
                // parsed decimals.
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                cmd.Parameters.AddWithValue("@sharh", this.tb_sharh.Text.ToString().Trim());
                cmd.Parameters.AddWithValue("@mab", bdbs);
                cmd.Parameters.AddWithValue("@numb", tb_numb.Text.Replace(",", ""));
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                cmd.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "7");
                // On an error the method returns before clearing the fields, so the user keeps the
                // typed values.
                return;

            }
            catch (Exception ex)
            {
               
                run_sp.set_exception_log(this.Name,  "sabt", extention.setlenformsg(ex.Message), "");
                return;

            }
            finally
            {
                cn.Close();
            }
          
            // After a successful insert the inputs reset to empty and "0", the cost grid and
            // totals reload, and focus goes back to the heading grid for the next line.
            this.tb_sharh.Text ="";
            this.ntb_mab.Text = "0";
            this.tb_numb.Text = "0";

            refresh_dg_haz();
            refresh_kholasa();
            this.dg_sarfasl_kart.Focus();
          
        
        
        }

        /// <summary>
        /// Loads the selected card's cost lines (branch 8) into the cost grid. With no card
        /// selected it unbinds the grid.
        /// </summary>
        private void refresh_dg_haz()
        {
            if (this.dg_kart_tolid.Row < 0) { this.dg_sarfasl_bed_kart.DataSource = null; return; }
            int idsanad = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "7");

            }
            finally
            {
                cn.Close();
            }
            // The grid is unbound before rebinding. If the query failed and filled no table, the
            // grid is left with no rows instead of stale ones.
            dg_sarfasl_bed_kart.DataSource = "";
            if (ds.Tables.Count > 0)
            {
                dg_sarfasl_bed_kart.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Deletes one cost line by id through procedure branch 15; the caller reloads the grid.
        /// </summary>
        private void  del_haz(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@idprc", id);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "9");

            }
            finally
            {
                cn.Close();
            }


        }

        private void dg_sarfasl_bed_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_sarfasl_bed_kart);
                frm.Show();
            }
        }

        
        /// <summary>
        /// Runs after the form has closed and hands the form to myclass.s.frm_close.
        /// </summary>
        private void free_tolid_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Checks the date on leaving the box. An empty or invalid date shows a message and takes
        /// focus back; a valid one is replaced by the form returned from main.machdate.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


            if (string.IsNullOrEmpty(this.tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                // main.machdate rewrites the typed date, and main.isdatep then checks the
                // rewritten value, not the raw text.
                string strdat = main.machdate(this.tb_date.Text.Trim());


                if (main.isdatep(strdat) == false)
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else this.tb_date.Text = strdat;
            }
        }

        /// <summary>
        /// Return moves through the header from the date to the title box; the title box then sends
        /// focus to the goods list.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.tb_yad.Focus();
        }

        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.dg_list_detail_kart.Focus();
        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The exit button closes the form, which raises the closing and closed handlers.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When the amount contains '*', the two sides are multiplied. For example, "1,000*3"
        /// becomes 1000 × 3 = 3000, which is then formatted as "3,000". If either side is not
        /// numeric, the text is left unchanged.
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);

           try
            {



                if (this.ntb_mab.Text.Replace(",", "").IndexOf('*') != -1)
                {
                    int k = this.ntb_mab.Text.Replace(",", "").IndexOf('*');
                    string str1 = this.ntb_mab.Text.Replace(",", "").Substring(0, k);
                    string str2 = this.ntb_mab.Text.Replace(",", "").Substring(k + 1);
                    if (mainclass.IsNumeric(str1, "", 0, 0) == false) { return; }
                    if (mainclass.IsNumeric(str2, "", 0, 0) == false) { return; }
                    decimal mabt = Convert.ToDecimal(str1) * Convert.ToDecimal(str2);
                    this.ntb_mab.Text = mabt.ToString();
                }
            }
            catch (Exception) { }
            // Whole numbers get thousands separators through the "N0" format; writing Text also
            // raises ntb_mab_TextChanged.
            if (mainclass.isint(ntb_mab.Text.Replace(",", "")) == true)
            {
                try
                {
                    this.ntb_mab.Text = Convert.ToInt64(this.ntb_mab.Text.Replace(",", "")).ToString("N0");
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Return moves from the amount to the count, then the count goes to the description and
        /// the description to the add button.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tb_numb.Focus();
            }
        }

        /// <summary>
        /// The text is selected both before and after the myclass.s.enter call, so typing replaces
        /// the whole amount.
        /// </summary>
        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            ntb_mab.SelectAll();
            myclass.s.enter(sender);
            ntb_mab.SelectAll();
        }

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
        /// Clears both search boxes and reloads the goods list. Refresh then wraps the empty text
        /// into "%%", which matches every row.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.tb_search.Text = "";
            this.tb_search2.Text = "";
            this.refresh_dg_detail_free();
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the summary tab from procedure branch 9 for the selected card. The kala, khadamat
        /// and kol columns of the first row go into the three total boxes.
        /// </summary>
        private void refresh_kholasa()
        {
            if (this.dg_kart_tolid.Row < 0) { return; }
            int idsanad = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Each value is parsed as a 64-bit integer and shown with separators; for example,
                // 1234567 is shown as "1,234,567".
                this.tb_kala.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["kala"].ToString()).ToString("N0");
                this.tb_khadamat.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["khadamat"].ToString()).ToString("N0");
                this.tb_kol.Text = Convert.ToInt64(ds.Tables[0].Rows[0]["kol"].ToString()).ToString("N0");

            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "9");

            }
            finally
            {
                cn.Close();
            }

        }

        /// <summary>
        /// Selecting a card copies its date and title into the header and reloads the used goods,
        /// the cost lines and the totals. fill_prcdg_free already refreshes the totals, so they are
        /// loaded twice.
        /// </summary>
        private void dg_kart_tolid_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dg_kart_tolid.Row < 0) { return; }
            // With no current row the handler returns before reading any column.
            this.tb_date.Text = this.dg_kart_tolid.GetValue("dat").ToString();
            this.tb_yad.Text = this.dg_kart_tolid.GetValue("nam").ToString();
            this.fill_prcdg_free();
            this.refresh_dg_haz();
            this.refresh_kholasa();
        }

        /// <summary>
        /// Return on a cost heading sends focus to the amount box to begin a new cost line; Left
        /// does nothing.
        /// </summary>
        private void dg_sarfasl_kart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) 
            { }
            else if (e.KeyCode == Keys.Return)
            {
                this.ntb_mab.Focus();
                
            }
        }

        /// <summary>
        /// Accepts A–Z, a–z, codes 128–254 and 1515–1740, and codes 40–57 except '/'. That last
        /// range covers '(' through '.' and the digits. Each accepted key is appended to sstr3, and
        /// the fixed heading list is rebuilt.
        /// </summary>
        private void dg_sarfasl_kart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                (e.KeyChar > 127 && e.KeyChar < 255) ||
                (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                (e.KeyChar != '/' && (e.KeyChar > 39 && e.KeyChar < 58)))
            {

                this.sstr3 = this.sstr3 + e.KeyChar;
                refresh_dg_sarfasl();
            }
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.KeyCode == Keys.Return)
            {
                this.btn_add.Focus();
            }
        }
        /// <summary>
        /// Registers the selected card through procedure branch 10. Callers must run chk_data
        /// first, as uiButton2_Click does.
        /// </summary>
        private void sabt()
        {
            int idkartftemp = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@idsanad", idkartftemp);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "10");

            }
            finally
            {
                cn.Close();
            }

        }
        /// <summary>
        /// Returns true only when every check passes. The period permission comes first, then at
        /// least one used item and the stock check (branch 11). The 100-percent product share
        /// (branch 12) and the date limits follow. Each failure shows its own message and returns
        /// false.
        /// </summary>
        private Boolean chk_data(int idsanad)
        {
            // run_sp.chk_permis_sanad is asked first, so no database check runs when new records
            // are blocked for the period.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (this.dg_used_detail_kart.RowCount == 0)
            {
                MessageBox.Show("حداقل یک ماده اولیه لازم است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int ret = 0;
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlParameter myParameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                myParameter.Direction = System.Data.ParameterDirection.Output;
                // Branch 11 returns its result through the output parameter @err; a non-zero value
                // is the id of a goods item without enough stock.
                cmd.ExecuteNonQuery();
                ret = (int)cmd.Parameters["@err"].Value;
                


            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "11");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }
            if (ret != 0)
            {

         
                // The item id from @err is looked up in fn_prc to put the goods name into the
                // message.
                DataSet ds = mainclass.selsql("select * from fn_prc() where id=" + ret.ToString());
                MessageBox.Show(" تعداد مورد نیاز از کالای" + "   " + ds.Tables[0].Rows[0]["nam"].ToString() + "" + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد ");
                ds.Dispose();
                return false;


            }
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlParameter myParameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                myParameter.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // ret is reused. The first check has already left it at 0, so if this call fails,
                // ret stays 0 and the 100-percent check below rejects the card.
                ret = (int)cmd.Parameters["@err"].Value;



            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "12");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }
            // An empty reference box is reset to "0" before the remaining checks.
            if (string.IsNullOrEmpty(this.ntb_ref.Text)) { this.ntb_ref.Text = "0"; }
            // Branch 12 must report exactly 100. For example, product shares of 60 and 40 pass,
            // while 60 and 30 give 90 and are rejected.
            if (ret != 100)
            {
                MessageBox.Show("جمع درصد محصول باید 100 باشد");
                return false;
            }
            // The date must be inside the allowed posting range and must not lie in the future; on
            // failure focus returns to the date box.
            if (!main.Is_DateLimitOK(this.tb_date.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return false;
            }
            if (!main.Is_DateOkForFuture(this.tb_date.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and then registers the selected card. Afterwards it reloads the card list and
        /// puts the selection back on the same row index before confirming.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (this.dg_kart_tolid.Row < 0)
            { MessageBox.Show( " هیچ کارتی انتخاب نشده است"); }
            int idkartftemp = Convert.ToInt16(this.dg_kart_tolid.GetValue("idtot").ToString());
            if (chk_data(idkartftemp) == false) { return; }
            this.sabt();
            // Reloading rebinds the grid, so the old row position is saved first and applied again
            // afterwards; this keeps the same card selected only if the order is unchanged.
            int rw = this.dg_kart_tolid.Row;
            this.refresh_list_kart();
            this.dg_kart_tolid.Row =rw;

            MessageBox.Show(" ثبت شد");

        }

        /// <summary>
        /// Prints the selected card's report kart_tolid_report.mrt from procedure branch 13; the
        /// titles are filled as in the list print.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (this.dg_kart_tolid.Row < 0) { return; }
            int idkartftemp = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idsanad", idkartftemp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                



            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "13");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }
            string title1 = "";
            string title2 = "";
            RptClass r = new RptClass();
            DataTable dttitle = r.Get_title();
            if (dttitle.Rows.Count > 0)
            {
                title1 = dttitle.Rows[0]["title1"].ToString();
                title2 = dttitle.Rows[0]["title2"].ToString();
            }
            try
            {
                if (!objstimal.isReportExists("kart_tolid_report.mrt"))
                {

                    MessageBox.Show("در مسیر موجود نیست " + "kart_tolid_report.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;



                }
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "kart_tolid_report.mrt";
                rpt.Load(path);
                foreach (Stimulsoft.Report.Components.StiComponent var in rpt.GetComponents())
                {
                    if (var.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)var).Text = title1;
                    else if (var.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)var).Text = title2;


                }

                // The whole DataSet is registered here, not one table, so every table the
                // procedure returns is available to the report.
                rpt.RegData(ds);
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                frm_PrintDialog frm = new frm_PrintDialog(rpt);

                myclass.s.showf(frm);
            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }

        }

        private void dg_kart_tolid_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (this.dg_kart_tolid.SearchColumn.Key == "sel")
            {
                this.dg_kart_tolid.GetRows().SetValue("sel", 1);

            }

        }

        /// <summary>
        /// The customer-print button runs this handler. It prints the selected card through
        /// procedure branch 16 and the report kart_tolid_report_pish.mrt.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {

            if (this.dg_kart_tolid.Row < 0) { return; }
            int idkartftemp = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 16);
                cmd.Parameters.AddWithValue("@idsanad", idkartftemp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
               


            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_pish_sp", extention.setlenformsg(ex.Message), "16");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log(this.Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }
            string title1 = "";
            string title2 = "";
            RptClass r = new RptClass();
            DataTable dttitle = r.Get_title();
            if (dttitle.Rows.Count > 0)
            {
                title1 = dttitle.Rows[0]["title1"].ToString();
                title2 = dttitle.Rows[0]["title2"].ToString();
            }
            try
            {
                if (!objstimal.isReportExists("kart_tolid_report_pish.mrt"))
                {

                    MessageBox.Show("در مسیر موجود نیست " + "kart_tolid_report_pish.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;



                }
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "kart_tolid_report_pish.mrt";
                rpt.Load(path);
                foreach (Stimulsoft.Report.Components.StiComponent var in rpt.GetComponents())
                {
                    if (var.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)var).Text = title1;
                    else if (var.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)var).Text = title2;


                }
                rpt.RegData(ds);
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                frm_PrintDialog frm = new frm_PrintDialog(rpt);
                myclass.s.showf(frm);
                

            }
            catch (Exception ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_pish__Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Uses the sender as the grid, so the same right-click logic opens column settings for
        /// whichever grid raised the event.
        /// </summary>
        private void dg_kart_tolid_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgACC = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting frm = new frmgridxsetting(dgACC);
                frm.Show();
            }
        }

        private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgACC = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting frm = new frmgridxsetting(dgACC);
                frm.Show();
            }
        }

        private void dg_sarfasl_kart_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgACC = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting frm = new frmgridxsetting(dgACC);
                frm.Show();
            }
        }

        /// <summary>
        /// Converts the selected draft card into a final card in three procedure steps that share
        /// one connection. Branch 17 stops if the card was already converted, and branch 18 stops
        /// if goods are missing. Branch 19 performs the conversion and reports the new card number.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (this.dg_kart_tolid.Row < 0) { MessageBox.Show(" لطفا کارت مورد نظر را انتخاب کنید"); return; }
            // This handler keys its work on the row's id column, while the other members use
            // idtot.
            int idkartftemp = Convert.ToInt32(this.dg_kart_tolid.GetValue("id").ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd1 = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
             DataSet ds = new DataSet();
             DataSet ds1 = new DataSet();
             DataSet ds2 = new DataSet();

            try
            {

                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 1500000;
                cn.Open();
                cmd.Parameters.AddWithValue("@st", 17);
                cmd.Parameters.AddWithValue("@idkart", idkartftemp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));


            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));

            }
            finally
            {
                cn.Close();
            }
            // A non-zero nf in the first row of branch 17 is the number of the card the draft
            // already became; the handler shows it and stops.
            if (ds.Tables[0].Rows.Count > 0)
            {
                int recnf = Convert.ToInt32(ds.Tables[0].Rows[0]["nf"].ToString());
                if (recnf != 0)
                {
                    string st = " این پیش کارت قبلا به کارت تبدیل شده است  شماره کارت " + recnf.ToString() + "  است ";
                    MessageBox.Show(st);
                    return;
                }

            }
            // The grand total text on the summary tab must stay within 12 digits before the
            // conversion runs.
            if (Convert.ToDecimal(this.tb_kol.Text) > new decimal(999999999999))
            {
                MessageBox.Show(" جمع مبلغ از 12 رقم بیشتر است و قابل ثبت نیست");
                return;
            }
            try
            {

                cmd1.Connection = cn;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "kart_tolid_pish_sp";
                cmd1.CommandTimeout = 1500000;
                // Each step reopens the same connection, which the previous finally block closed.
                cn.Open();
                cmd1.Parameters.AddWithValue("@st", 18);
                cmd1.Parameters.AddWithValue("@idkart", idkartftemp);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                da.Fill(ds1);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));


            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));

            }
            finally
            {
                cn.Close();
            }
            // Any row from branch 18 blocks the conversion, and its first column is put into the
            // message.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                string recnf = ds1.Tables[0].Rows[0][0].ToString();
                recnf = " به دلیل موجود نبودن  " + recnf + "  امکان تبدیل وجود ندارد";
                MessageBox.Show(recnf);

                return;

            }

            try
            {

                cmd2.Connection = cn;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.CommandText = "kart_tolid_pish_sp";
                cmd2.CommandTimeout = 1500000;
                cn.Open();
                cmd2.Parameters.AddWithValue("@st", 19);
                cmd2.Parameters.AddWithValue("@idkart", idkartftemp);
                SqlDataAdapter da = new SqlDataAdapter(cmd2);
                da.Fill(ds2);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));


            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));

            }
            finally
            {
                cn.Close();
            }
            // The first row's nf from branch 19 is the number given to the new card, shown in the
            // confirmation.
            if (ds2.Tables[0].Rows.Count > 0)
            {
                string recnf = ds2.Tables[0].Rows[0]["nf"].ToString();
                recnf = "پیش کارت  با شماره  کارت  " + recnf + "  ذخیره شد";

                MessageBox.Show(recnf);




            }


        }

        private void tb_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tb_sharh.Focus();
            }
        }
        /// <summary>
        /// The amount is reformatted by mainclass.num_format on every change, and the caret is
        /// moved to the end. Setting Text raises TextChanged again; the chain stops once num_format
        /// returns the same text, because a TextBox does not raise the event for an identical
        /// value.
        /// </summary>
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            this.ntb_mab.Text = mainclass.num_format(this.ntb_mab.Text);
            this.ntb_mab.Select(this.ntb_mab.Text.Length, 0);
        }

        /// <summary>
        /// The count box uses the same reformat-and-caret logic as the amount box.
        /// </summary>
        private void tb_numb_TextChanged(object sender, EventArgs e)
        {
            this.tb_numb.Text= mainclass.num_format(this.tb_numb.Text);
            this.tb_numb.Select(this.tb_numb.Text.Length, 0);
        }

        private void tb_numb_Enter(object sender, EventArgs e)
        {
            this.tb_numb.SelectAll();
        }

        /// <summary>
        /// Opens the help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Each resize calls the form's ResumeLayout, which applies any pending layout.
        /// </summary>
        private void kart_tolid_pish_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer components container only when called for managed cleanup, then
		/// lets the base Form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
        /// <summary>
        /// Creates and places every control, loads the grid layouts from resources and wires the
        /// event handlers. The print button (bt_sabt) runs bt_sabt_Click, the convert button
        /// (uiButton2) runs uiButton2_Click_1, and the customer-print button (btn_print_mosh) runs
        /// uiButton4_Click. The type combo is hidden and disabled and offers three items. The
        /// search, id and quantity boxes sit hidden on the form outside the tabs.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kart_tolid_pish));
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_bed_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_kart_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_numb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dg_sarfasl_kart = new Janus.Windows.GridEX.GridEX();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.btn_add = new Janus.Windows.EditControls.UIButton();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sarfasl_bed_kart = new Janus.Windows.GridEX.GridEX();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_idtolid = new System.Windows.Forms.TextBox();
            this.tb_numb_tolid = new System.Windows.Forms.TextBox();
            this.tc = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.dg_kart_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btn_print_mosh = new Janus.Windows.EditControls.UIButton();
            this.tb_kol = new System.Windows.Forms.TextBox();
            this.tb_khadamat = new System.Windows.Forms.TextBox();
            this.tb_kala = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_search2
            // 
            this.tb_search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(45, 549);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(26, 21);
            this.tb_search2.TabIndex = 32;
            this.tb_search2.TabStop = false;
            this.tb_search2.Text = "%%";
            this.tb_search2.Visible = false;
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(13, 549);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(26, 21);
            this.tb_search.TabIndex = 31;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(634, 507);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "pr";
            this.bt_sabt.Text = "چاپ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(694, 507);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(82, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ed2";
            this.bt_exit.Text = "پیش کارت جدید";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_used_detail_kart);
            this.uiGroupBox2.Location = new System.Drawing.Point(403, 52);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(373, 468);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "لیست کالاهای استفاده شده در این تولید";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // dg_used_detail_kart
            // 
            this.dg_used_detail_kart.AllowCardSizing = false;
            this.dg_used_detail_kart.AllowColumnDrag = false;
            this.dg_used_detail_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_used_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_used_detail_kart.DesignTimeLayout = dg_used_detail_kart_DesignTimeLayout;
            this.dg_used_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail_kart.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail_kart.GroupByBoxVisible = false;
            this.dg_used_detail_kart.Location = new System.Drawing.Point(3, 17);
            this.dg_used_detail_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail_kart.Name = "dg_used_detail_kart";
            this.dg_used_detail_kart.RecordNavigator = true;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_kart.Size = new System.Drawing.Size(367, 448);
            this.dg_used_detail_kart.TabIndex = 0;
            this.dg_used_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_used_detail_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_used_detail_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_used_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_used_detail_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_free_MouseClick);
            this.dg_used_detail_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_free_KeyDown);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_list_detail_kart);
            this.uiGroupBox1.Location = new System.Drawing.Point(8, 52);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(389, 469);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "لیست کالا";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // dg_list_detail_kart
            // 
            this.dg_list_detail_kart.AllowCardSizing = false;
            this.dg_list_detail_kart.AllowColumnDrag = false;
            this.dg_list_detail_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_detail_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_list_detail_kart.DesignTimeLayout = dg_list_detail_kart_DesignTimeLayout;
            this.dg_list_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail_kart.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail_kart.GroupByBoxVisible = false;
            this.dg_list_detail_kart.Location = new System.Drawing.Point(3, 17);
            this.dg_list_detail_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail_kart.Name = "dg_list_detail_kart";
            this.dg_list_detail_kart.RecordNavigator = true;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_kart.Size = new System.Drawing.Size(383, 448);
            this.dg_list_detail_kart.TabIndex = 0;
            this.dg_list_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_list_detail_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_free_MouseClick);
            this.dg_list_detail_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_free_KeyDown);
            this.dg_list_detail_kart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_free_KeyPress);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.Controls.Add(this.tb_numb);
            this.uiGroupBox5.Controls.Add(this.label7);
            this.uiGroupBox5.Controls.Add(this.dg_sarfasl_kart);
            this.uiGroupBox5.Controls.Add(this.ntb_mab);
            this.uiGroupBox5.Controls.Add(this.btn_add);
            this.uiGroupBox5.Controls.Add(this.tb_sharh);
            this.uiGroupBox5.Controls.Add(this.label9);
            this.uiGroupBox5.Controls.Add(this.label1);
            this.uiGroupBox5.Location = new System.Drawing.Point(19, 5);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(759, 283);
            this.uiGroupBox5.TabIndex = 33;
            this.uiGroupBox5.Text = "لیست هزینه های تولید";
            this.uiGroupBox5.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // tb_numb
            // 
            this.tb_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numb.Location = new System.Drawing.Point(330, 226);
            this.tb_numb.MaxLength = 15;
            this.tb_numb.Name = "tb_numb";
            this.tb_numb.Size = new System.Drawing.Size(155, 23);
            this.tb_numb.TabIndex = 63;
            this.tb_numb.Tag = "label9,in";
            this.tb_numb.Text = "0";
            this.tb_numb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_numb.TextChanged += new System.EventHandler(this.tb_numb_TextChanged);
            this.tb_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb_KeyDown);
            this.tb_numb.Enter += new System.EventHandler(this.tb_numb_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(491, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 14);
            this.label7.TabIndex = 64;
            this.label7.Text = "تعداد:";
            // 
            // dg_sarfasl_kart
            // 
            this.dg_sarfasl_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_kart.AutomaticSort = false;
            this.dg_sarfasl_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_kart.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_kart.DesignTimeLayout = dg_sarfasl_kart_DesignTimeLayout;
            this.dg_sarfasl_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_sarfasl_kart.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_kart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_kart.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_kart.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sarfasl_kart.Location = new System.Drawing.Point(6, 20);
            this.dg_sarfasl_kart.Name = "dg_sarfasl_kart";
            this.dg_sarfasl_kart.RecordNavigator = true;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_kart.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_kart.Size = new System.Drawing.Size(747, 200);
            this.dg_sarfasl_kart.TabIndex = 62;
            this.dg_sarfasl_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sarfasl_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_kart_MouseClick);
            this.dg_sarfasl_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_kart_KeyDown);
            this.dg_sarfasl_kart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_kart_KeyPress);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_mab.Location = new System.Drawing.Point(545, 226);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(155, 23);
            this.ntb_mab.TabIndex = 2;
            this.ntb_mab.Tag = "label9,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_add.Location = new System.Drawing.Point(13, 235);
            this.btn_add.Name = "btn_add";
            this.btn_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add.ShowFocusRectangle = false;
            this.btn_add.Size = new System.Drawing.Size(64, 40);
            this.btn_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add.TabIndex = 4;
            this.btn_add.Tag = "in";
            this.btn_add.Text = "اضافه";
            this.btn_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(92, 255);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(609, 23);
            this.tb_sharh.TabIndex = 3;
            this.tb_sharh.Tag = "label9,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(710, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = " شرح:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(706, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "بدهکار:";
            // 
            // dg_sarfasl_bed_kart
            // 
            this.dg_sarfasl_bed_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_bed_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_bed_kart.AutomaticSort = false;
            this.dg_sarfasl_bed_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_bed_kart.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_bed_kart.DesignTimeLayout = dg_sarfasl_bed_kart_DesignTimeLayout;
            this.dg_sarfasl_bed_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_sarfasl_bed_kart.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed_kart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_bed_kart.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_bed_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_bed_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_bed_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_bed_kart.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sarfasl_bed_kart.Location = new System.Drawing.Point(25, 294);
            this.dg_sarfasl_bed_kart.Name = "dg_sarfasl_bed_kart";
            this.dg_sarfasl_bed_kart.RecordNavigator = true;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed_kart.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_bed_kart.Size = new System.Drawing.Size(747, 251);
            this.dg_sarfasl_bed_kart.TabIndex = 61;
            this.dg_sarfasl_bed_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_sarfasl_bed_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sarfasl_bed_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sarfasl_bed_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_bed_MouseClick);
            this.dg_sarfasl_bed_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_bed_KeyDown);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(578, 11);
            this.tb_date.Name = "tb_date";
            this.tb_date.ReadOnly = true;
            this.tb_date.Size = new System.Drawing.Size(145, 21);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label18,in";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_ref);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_yad);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 40);
            this.panel1.TabIndex = 0;
            // 
            // ntb_ref
            // 
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = System.Drawing.Color.Black;
            this.ntb_ref.Location = new System.Drawing.Point(200, 13);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(16, 21);
            this.ntb_ref.TabIndex = 253;
            this.ntb_ref.Tag = "label10,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = ((long)(0));
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.Number;
            this.ntb_ref.Visible = false;
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(200, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 254;
            this.label10.Text = "رفرنس:";
            this.label10.Visible = false;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 232;
            this.label3.Text = "نوع تبدیل";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(526, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "عنوان";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.BackColor = System.Drawing.Color.White;
            this.tb_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_yad.Location = new System.Drawing.Point(248, 13);
            this.tb_yad.MaxLength = 230;
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.ReadOnly = true;
            this.tb_yad.Size = new System.Drawing.Size(264, 24);
            this.tb_yad.TabIndex = 34;
            this.tb_yad.Tag = "label2,in";
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_type.Enabled = false;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_type.Location = new System.Drawing.Point(6, 11);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(175, 21);
            this.cmb_type.TabIndex = 231;
            this.cmb_type.Tag = "label3,in";
            this.cmb_type.Visible = false;
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(729, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 229;
            this.label18.Text = "تاريخ:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(432, 507);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 34;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_idtolid
            // 
            this.tb_idtolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtolid.Location = new System.Drawing.Point(115, 549);
            this.tb_idtolid.Name = "tb_idtolid";
            this.tb_idtolid.ReadOnly = true;
            this.tb_idtolid.Size = new System.Drawing.Size(82, 21);
            this.tb_idtolid.TabIndex = 35;
            this.tb_idtolid.Text = "0";
            this.tb_idtolid.Visible = false;
            this.tb_idtolid.Enter += new System.EventHandler(this.tb_idtolid_Enter);
            this.tb_idtolid.Leave += new System.EventHandler(this.tb_idtolid_Leave);
            // 
            // tb_numb_tolid
            // 
            this.tb_numb_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_numb_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb_tolid.Location = new System.Drawing.Point(232, 552);
            this.tb_numb_tolid.Name = "tb_numb_tolid";
            this.tb_numb_tolid.ReadOnly = true;
            this.tb_numb_tolid.Size = new System.Drawing.Size(82, 21);
            this.tb_numb_tolid.TabIndex = 36;
            this.tb_numb_tolid.Text = "0";
            this.tb_numb_tolid.Visible = false;
            this.tb_numb_tolid.Leave += new System.EventHandler(this.tb_numb_tolid_Leave);
            this.tb_numb_tolid.Enter += new System.EventHandler(this.tb_numb_tolid_Enter);
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Controls.Add(this.tabPage2);
            this.tc.Controls.Add(this.tabPage4);
            this.tc.Controls.Add(this.tabPage5);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.RightToLeftLayout = true;
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(792, 596);
            this.tc.TabIndex = 255;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_help);
            this.tabPage1.Controls.Add(this.uiButton2);
            this.tabPage1.Controls.Add(this.dg_kart_tolid);
            this.tabPage1.Controls.Add(this.bt_exit);
            this.tabPage1.Controls.Add(this.uiButton1);
            this.tabPage1.Controls.Add(this.bt_sabt);
            this.tabPage1.Controls.Add(this.bt_enseraf);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 570);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست کارتها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(3, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 256;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(492, 507);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(82, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 35;
            this.uiButton2.Tag = "at";
            this.uiButton2.Text = "تبدیل به کارت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // dg_kart_tolid
            // 
            this.dg_kart_tolid.AllowCardSizing = false;
            this.dg_kart_tolid.AllowColumnDrag = false;
            this.dg_kart_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kart_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kart_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_kart_tolid_DesignTimeLayout.LayoutString");
            this.dg_kart_tolid.DesignTimeLayout = dg_kart_tolid_DesignTimeLayout;
            this.dg_kart_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_kart_tolid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kart_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kart_tolid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_kart_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kart_tolid.GroupByBoxVisible = false;
            this.dg_kart_tolid.Location = new System.Drawing.Point(3, 7);
            this.dg_kart_tolid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kart_tolid.Name = "dg_kart_tolid";
            this.dg_kart_tolid.RecordNavigator = true;
            this.dg_kart_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kart_tolid.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.Size = new System.Drawing.Size(773, 497);
            this.dg_kart_tolid.TabIndex = 1;
            this.dg_kart_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kart_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_kart_tolid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kart_tolid_CellUpdated);
            this.dg_kart_tolid.SelectionChanged += new System.EventHandler(this.dg_kart_tolid_SelectionChanged);
            this.dg_kart_tolid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kart_tolid_MouseClick);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(574, 507);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 7;
            this.bt_enseraf.Tag = "de.di";
            this.bt_enseraf.Text = "حذف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.uiGroupBox1);
            this.tabPage2.Controls.Add(this.uiGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 570);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "محصول";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiGroupBox5);
            this.tabPage4.Controls.Add(this.dg_sarfasl_bed_kart);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(784, 570);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "خدمات";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btn_print_mosh);
            this.tabPage5.Controls.Add(this.tb_kol);
            this.tabPage5.Controls.Add(this.tb_khadamat);
            this.tabPage5.Controls.Add(this.tb_kala);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(784, 570);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خلاصه";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btn_print_mosh
            // 
            this.btn_print_mosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print_mosh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print_mosh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_print_mosh.Location = new System.Drawing.Point(586, 399);
            this.btn_print_mosh.Name = "btn_print_mosh";
            this.btn_print_mosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print_mosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print_mosh.ShowFocusRectangle = false;
            this.btn_print_mosh.Size = new System.Drawing.Size(82, 60);
            this.btn_print_mosh.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print_mosh.TabIndex = 12;
            this.btn_print_mosh.Tag = "pr";
            this.btn_print_mosh.Text = "چاپ مشتری";
            this.btn_print_mosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print_mosh.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // tb_kol
            // 
            this.tb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kol.BackColor = System.Drawing.Color.White;
            this.tb_kol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_kol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tb_kol.Location = new System.Drawing.Point(335, 183);
            this.tb_kol.Name = "tb_kol";
            this.tb_kol.ReadOnly = true;
            this.tb_kol.Size = new System.Drawing.Size(187, 23);
            this.tb_kol.TabIndex = 10;
            this.tb_kol.Tag = "label18,in";
            this.tb_kol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_khadamat
            // 
            this.tb_khadamat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_khadamat.BackColor = System.Drawing.Color.White;
            this.tb_khadamat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_khadamat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_khadamat.ForeColor = System.Drawing.Color.Red;
            this.tb_khadamat.Location = new System.Drawing.Point(335, 136);
            this.tb_khadamat.Name = "tb_khadamat";
            this.tb_khadamat.ReadOnly = true;
            this.tb_khadamat.Size = new System.Drawing.Size(187, 23);
            this.tb_khadamat.TabIndex = 9;
            this.tb_khadamat.Tag = "label18,in";
            this.tb_khadamat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_kala
            // 
            this.tb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kala.BackColor = System.Drawing.Color.White;
            this.tb_kala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_kala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_kala.ForeColor = System.Drawing.Color.Blue;
            this.tb_kala.Location = new System.Drawing.Point(335, 89);
            this.tb_kala.Name = "tb_kala";
            this.tb_kala.ReadOnly = true;
            this.tb_kala.Size = new System.Drawing.Size(187, 23);
            this.tb_kala.TabIndex = 8;
            this.tb_kala.Tag = "label18,in";
            this.tb_kala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(604, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "جمع کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(586, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "جمع خدمات:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(602, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "جمع کالا:";
            // 
            // kart_tolid_pish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 596);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.tb_numb_tolid);
            this.Controls.Add(this.tb_idtolid);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.tb_search);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "kart_tolid_pish";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "2";
            this.Text = "پیش فاکتور کارت تولید";
            this.Load += new System.EventHandler(this.free_tolid_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.free_tolid_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.free_tolid_FormClosing);
            this.Resize += new System.EventHandler(this.kart_tolid_pish_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.free_tolid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
